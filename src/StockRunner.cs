/*
 * Holds one symbol's daily closing prices and volumes, appended row by row through FillFromList,
 * and tests whether the series strictly descends from index 0 over three or five entries.
 * RefreshContents turns the lists into percentage changes and two fixed-width display lines.
 * ToString shows the three-day line until Set5DayRunner switches it. Price and volume filters
 * treat a zero bound as no bound, and equality compares symbols only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace StockRunnersLayout {
    public class StockRunner {
        public String Symbol = "";
        public String ShownValue = "EMPTY";
        public String ShownValue3 = "EMPTY";
        public String ShownValue5 = "EMPTY";
        public String IncPercentage3 = "";
        public String IncPercentage5 = "";

        public List<decimal> ClosePrices = new List<decimal>();
        public List<decimal> Volumes = new List<decimal>();

        public StockRunner() { }

        /// <summary>
        /// ShownValue stays "EMPTY" here; only the three- and five-day lines start as the bare
        /// symbol until RefreshContents rebuilds them.
        /// </summary>
        public StockRunner(string pSymbol) {
            Symbol = pSymbol;
            ShownValue3 = Symbol;
            ShownValue5 = Symbol;
        }

        public StockRunner(StockRunner pRunner) {
            Symbol = pRunner.Symbol;
            // ShownValue takes the source's five-day line, not its current ShownValue.
            ShownValue = pRunner.ShownValue5;
            ShownValue3 = pRunner.ShownValue3;
            ShownValue5 = pRunner.ShownValue5;
            IncPercentage3 = pRunner.IncPercentage3;
            IncPercentage5 = pRunner.IncPercentage5;
            // The lists are shared references, so rows added to either runner appear in both.
            ClosePrices = pRunner.ClosePrices;
            Volumes = pRunner.Volumes;
        }

        /// <summary>
        /// Missing entries at pPos leave empty fields but keep both tabs.
        /// </summary>
        public string GetInfoString(int pPos) {
            string vString = Symbol + "\t";

            if (ClosePrices.Count > pPos) vString += ClosePrices[pPos].ToString();
            vString += "\t";
            if (Volumes.Count > pPos) vString += Volumes[pPos].ToString();

            return vString;
        }

        /// <summary>
        /// Always emits the symbol plus five price slots and five volume slots, each after a
        /// semicolon, so eleven fields; slots past the list's length stay empty.
        /// </summary>
        public string GetFullInfoString() {
            string vString = Symbol;

            for (int i = 0; i <= 4; i++) {
                vString += ";";
                if (ClosePrices.Count > i) vString += ClosePrices[i];
            }
            for (int i = 0; i <= 4; i++) {
                vString += ";";
                if (Volumes.Count > i) vString += Volumes[i];
            }

            return vString;
        }

        /// <summary>
        /// Positions are one-based columns of a comma-split line: "1.40,440000" with 1 and 2
        /// appends 1.40 and 440000. A short line or an unparsable value returns false.
        /// </summary>
        public bool FillFromList(string pList, int pPricePos, int pVolumePos) {
            try {
                //expect input like 1.40,440000                
                NumberFormatInfo vFormat = new NumberFormatInfo();
                vFormat.NumberGroupSeparator = ",";

                string[] vSplitted = pList.Split(',');
                // The new NumberFormatInfo is culture-independent, so "." is the decimal point;
                // the volume parse uses the current culture.
                ClosePrices.Add(decimal.Parse(vSplitted[pPricePos - 1], vFormat));
                Volumes.Add(decimal.Parse(vSplitted[pVolumePos - 1]));

                return true;
            } catch {
                return false;
            }
        }

        public void RefreshContents() {
            decimal vPrice = 0;
            decimal vVolume = 0;

            // Empty lists display as 0.
            if (ClosePrices.Count() > 0) vPrice = ClosePrices[0];
            if (Volumes.Count() > 0) vVolume = Volumes[0];

            //calc inc. percentages
            if (ClosePrices.Count >= 5) {
                // Prices 110, 105, 100 at indices 0 to 2 give 10, so "10". A change that rounds to
                // zero formats as "00" and trims to "", which the next line turns into "0".
                IncPercentage3 = (100 * (ClosePrices[0] - ClosePrices[2]) / ClosePrices[2]).ToString("00").TrimStart('0');
                if (IncPercentage3 == "") IncPercentage3 = "0";

                IncPercentage5 = (100 * (ClosePrices[0] - ClosePrices[4]) / ClosePrices[4]).ToString("00").TrimStart('0');
                if (IncPercentage5 == "") IncPercentage5 = "0";
            }

            // With symbol ABC, price 1.40, percentage 7 and volume 440000, this gives "ABC     ",
            // then "    1.40", then "   +7", then "%", then "    440000".
            ShownValue5 = Symbol.PadRight(8, ' ') + vPrice.ToString().PadLeft(8) + ("+" + IncPercentage5).PadLeft(5) + "%" + vVolume.ToString().PadLeft(10);
            ShownValue3 = Symbol.PadRight(8, ' ') + vPrice.ToString().PadLeft(8) + ("+" + IncPercentage3).PadLeft(5) + "%" + vVolume.ToString().PadLeft(10);

            // A later RefreshContents resets this to the three-day line, so Set5DayRunner must
            // follow it.
            ShownValue = ShownValue3;
        }

        public void Set5DayRunner() {
            ShownValue = ShownValue5;
        }

        public bool IsThreeDayRunner(bool pVolumeRising) {
            int vPriceCount = 0;
            int vVolumeCount = 0;
            // -1 marks that no previous value exists yet.
            Decimal vLast = -1;
            
            // Counts consecutive drops from index 0 and stops at the first non-drop: 12, 11, 10,
            // 13 gives 2, so true.
            foreach (Decimal vPrice in ClosePrices) {
                if (vLast != -1) {
                    if (vPrice < vLast) vPriceCount++;
                    else break;
                }

                vLast = vPrice;
            }

            if (pVolumeRising) {
                vLast = -1;
                
                foreach (Decimal vVolume in Volumes) {
                    if (vLast != -1) {
                        if (vVolume < vLast) vVolumeCount++;
                        else break;
                    }

                    vLast = vVolume;
                }

                return vPriceCount >= 2 && vVolumeCount >= 2;
            } else {
                return vPriceCount >= 2;
            }            
        }

        /// <summary>
        /// Needs four drops, so the first five entries must be strictly decreasing.
        /// </summary>
        public bool IsFiveDayRunner(bool pVolumeRising) {
            int vPriceCount = 0;
            int vVolumeCount = 0;
            Decimal vLast = -1;

            foreach (Decimal vPrice in ClosePrices) {
                if (vLast != -1) {
                    if (vPrice < vLast) vPriceCount++;
                    else break;
                }

                vLast = vPrice;
            }

            if (pVolumeRising) {
                vLast = -1;

                foreach (Decimal vVolume in Volumes) {
                    if (vLast != -1) {
                        if (vVolume < vLast) vVolumeCount++;
                        else break;
                    }

                    vLast = vVolume;
                }

                return vPriceCount >= 4 && vVolumeCount >= 4;

            } else {
                return vPriceCount >= 4;
            }
        }

        public bool HasValidPrice(decimal pMinPrice, decimal pMaxPrice) {
            if (ClosePrices.Count == 0) return false;

            // Only the price at index 0 is checked.
            return ((pMinPrice == 0 || ClosePrices[0] >= pMinPrice) && (pMaxPrice == 0 || ClosePrices[0] <= pMaxPrice));
        }

        /// <summary>
        /// Checks volumes from index 0 until pAmount have passed. A pAmount of zero or less still
        /// checks the first one. An empty list returns true.
        /// </summary>
        public bool HasValidVolume(decimal pMinVolume, decimal pMaxVolume, int pAmount) {
            int vCount = 0;

            if (pMinVolume == 0 && pMaxVolume == 0) return true;

            foreach (Decimal vVolume in Volumes) {
                if ((pMinVolume != 0 && vVolume < pMinVolume) || (pMaxVolume != 0 && vVolume > pMaxVolume)) return false;
                
                vCount++;
                if (vCount >= pAmount) break;
            }

            return true;
        }


        public override string ToString() {
            return ShownValue;
        }

        public override bool Equals(object obj) {
            try {
                if (obj == null) return false;
                // A non-StockRunner argument throws on the cast and is caught, returning false.
                if (this.Symbol == ((StockRunner)obj).Symbol) return true;
                return false;
            } catch {
                return false;
            }
        }
    }
}
