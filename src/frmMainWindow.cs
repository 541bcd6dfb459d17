/*
 * Downloads recent daily price and volume history for every symbol of a chosen market, caches it
 * per trading day in local text files, and lists the symbols that qualify as three- or five-day
 * runners. Show Runners sets vSelectedMarket, then RefreshStockList either rebuilds all runners
 * from the day files or downloads each symbol and writes new day files, after which the click
 * handler sorts runners into vThreeDayRunners and vFiveDayRunners. FilterRunners copies from those
 * two lists into the list boxes according to the price and volume boxes, and reruns whenever a
 * range combo or box changes. Market definitions live in symbols/markets.txt and per-market symbol
 * files, which CheckMarketUpdates compares with a remote copy and UpdateMarkets replaces. All work
 * runs on the UI thread, with Application.DoEvents letting the progress bar and labels repaint
 * between steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace StockRunnersLayout
{
    public partial class frmMainWindow : Form
    {

        /// <summary>
        /// Market captured when Show Runners is clicked; every history file name is built from this
        /// field rather than from the combo, so it must be set before RefreshStockList runs.
        /// </summary>
        private string vSelectedMarket = "";

        List<StockRunner> vStockRunnerList = new List<StockRunner>();        //this is all runners present in the market
        /// <summary>
        /// Holds the same instances as vStockRunnerList, while vFiveDayRunners holds new
        /// StockRunner objects built from them.
        /// </summary>
        List<StockRunner> vThreeDayRunners = new List<StockRunner>();        //this are the 3 day runners
        List<StockRunner> vFiveDayRunners = new List<StockRunner>();         //this are the 5 day runners

        /// <summary>
        /// Trading dates taken from the reference symbol's first five data rows, slot 0 being the
        /// first row of the feed; each slot names one history file and is the position passed to
        /// GetInfoString when saving. Slots never filled stay DateTime.MinValue.
        /// </summary>
        DateTime[] vDateList = new DateTime[5];
        /// <summary>
        /// Runner picked last in either list box; used by the two online buttons and reset to null
        /// on each Show Runners.
        /// </summary>
        StockRunner vLastSelected = null;

        public frmMainWindow()
        {
            InitializeComponent();
            // LoadMarkets replaces the designer's fixed market items only when symbols/markets.txt
            // exists; otherwise those built-in items stay.
            LoadMarkets();
            if (cbMarket.Items.Count > 0) cbMarket.Text = cbMarket.Items[0].ToString();
            cbPriceRange.Text = "All prices";
            cbVolumeRange.Text = "min 30.000";
            // Called directly so the volume boxes hold the preset's values ("min 30.000" gives
            // 30000 and 0) without depending on the selection event.
            cbVolumeRange_SelectedIndexChanged(null, null);
            cbOrder.Text = "Price difference";

            gbGeneralSettings.ForeColor = System.Drawing.Color.Gold;
            gbOverview.ForeColor = System.Drawing.Color.Gold;
            msToolBar.ForeColor = System.Drawing.Color.Gold;

            // The button appears for any difference from the remote list; with a local list but a
            // failed download, every local market counts as changed, so it also appears then.
            if (CheckMarketUpdates() != "") btnDLUpdates.Visible = true;
        }

        private void LoadMarkets()
        {
            // Each line is a market name followed by ';' and more text; only the part before the
            // first semicolon becomes a combo item, and blank lines are skipped.
            if (File.Exists("symbols/markets.txt"))
            {
                StreamReader vMarketReader = File.OpenText("symbols/markets.txt");
                cbMarket.Items.Clear();
                string Market;
                while (vMarketReader.Peek() >= 0)
                {
                    Market = vMarketReader.ReadLine();
                    if (Market != "") cbMarket.Items.Add(Market.Split(';')[0]);
                }
                vMarketReader.Close();
            }
        }

        /// <summary>
        /// Returns a comma-separated list of market names whose line differs between the remote
        /// markets.txt and the local one, or "" when they match. Lines are compared whole, so a
        /// market whose text after the semicolon changed counts as changed; e.g. local "NYSE;a"
        /// against remote "NYSE;b" yields "NYSE" once.
        /// </summary>
        private string CheckMarketUpdates()
        {
            // Check for market updates
            List<string> dlList = new List<string>();
            List<string> fsList = new List<string>();
            string retstring = "";
            string vLocation = "http://vallalia.example/stockrunners/symbols/markets.txt";
            string vRead = "";
            Stream fileStream = null;

            // Try download
            try
            {
                WebClient client = new WebClient();
                // Any exception leaves fileStream null, which the code below treats as an empty
                // remote list.
                fileStream = client.OpenRead(vLocation);
            }
            catch
            {
            }

            // Create dl markets list
            if (fileStream != null)
            {
                StreamReader sr = new StreamReader(fileStream);
                while (vRead != null)
                {
                    vRead = sr.ReadLine();
                    if (vRead != null && vRead != "") dlList.Add(vRead);
                }
                sr.Close();
            }

            // Create own markets list, check for changed markets while processing
            if (File.Exists("symbols/markets.txt"))
            {
                StreamReader vMarketReader = File.OpenText("symbols/markets.txt");
                string Market;
                while (vMarketReader.Peek() >= 0)
                {
                    Market = vMarketReader.ReadLine();
                    if (Market != "") fsList.Add(Market);
                }
                vMarketReader.Close();

                foreach (string vMarket in fsList)
                {
                    // If the download failed, dlList is empty and every local market is reported
                    // here.
                    if (!dlList.Contains(vMarket))
                    {
                        // Market removed or changed
                        retstring = retstring + "," + vMarket.Split(';')[0];
                    }
                }

                foreach (string vMarket in dlList)
                {
                    // The name check stops a market already reported as changed by the first pass
                    // from being listed a second time.
                    if (!fsList.Contains(vMarket) && !retstring.Split(',').Contains(vMarket.Split(';')[0]))
                    {
                        // New market found
                        retstring = retstring + "," + vMarket.Split(';')[0];
                    }
                }
            }
            // No markets.txt yet, download them automatically
            else
            {
                // With no local list, every remote market is reported so that all of them get
                // fetched.
                foreach (string vMarket in dlList)
                {
                    retstring = retstring + "," + vMarket.Split(';')[0];
                }
            }

            // Each append adds a leading comma, so ",AMEX,NYSE" becomes "AMEX,NYSE" here.
            return retstring.Trim(',');
        }

        /// <summary>
        /// Fetches each named market's symbol file and then the market list; markets.txt is written
        /// last, so a later CheckMarketUpdates compares against the new list only after every
        /// symbol file was attempted. Files go under symbols/, which must already exist because
        /// StreamWriter does not create folders.
        /// </summary>
        private void UpdateMarkets(string[] pMarketList)
        {
            // Loop symbols
            foreach (string vMarket in pMarketList)
            {
                DownloadFile("http://www.vallalia.example/stockrunners/symbols/" + vMarket + "_symbols.txt", "symbols/" + vMarket + "_symbols.txt");
            }
            DownloadFile("http://www.vallalia.example/stockrunners/symbols/markets.txt", "symbols/markets.txt");
        }

        /// <summary>
        /// Copies a remote text file line by line into pDestLoc, replacing its contents. If the
        /// request fails, a message box names the address and the destination file is left as it
        /// was; WriteLine rewrites each line ending with the platform newline.
        /// </summary>
        private void DownloadFile(string pDLLoc, string pDestLoc)
        {
            Stream fileStream = null;
            StreamReader sr;

            // Try download
            try
            {
                WebClient client = new WebClient();
                fileStream = client.OpenRead(pDLLoc);
            }
            catch
            {
                MessageBox.Show("Error downloading " + pDLLoc);
            }

            if (fileStream != null)
            {
                sr = new StreamReader(fileStream);

                string vRead = "";
                using (TextWriter writer = new StreamWriter(pDestLoc, false))
                {
                    while (vRead != null)
                    {
                        vRead = sr.ReadLine();
                        if (vRead != null) writer.WriteLine(vRead);
                    }
                    sr.Close();
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Requests daily CSV rows for pSymbol from ten days ago to yesterday and returns the data
        /// rows, skipping the "Date" header and blank lines. With pSaveDates true it records the
        /// first five row dates into vDateList; with false it returns an empty array unless the
        /// first row's date equals vDateList[0], which keeps every symbol aligned to the reference
        /// symbol's latest day. Any network or parse error also yields an empty array.
        /// </summary>
        private string[] DownloadHistoryInfo(string pSymbol, bool pSaveDates)
        {
            //read from internet
            DateTime vBeginDate = DateTime.Now.AddDays(-1);
            DateTime vCurrent = DateTime.Now.AddDays(-10);
            // The query takes zero-based months, hence Month - 1; a start date in March sends a=2
            // with the day of month in b.
            string vSource = "http://ichart.finance.yahoo.com/table.csv?s=" + pSymbol + "&a=" + (vCurrent.Month - 1).ToString() + "&b=" + (vCurrent.Day).ToString() + "&c=" + (vCurrent.Year).ToString() +
                                                                                              "&d=" + (vBeginDate.Month - 1).ToString() + "&e=" + (vBeginDate.Day).ToString() + "&f=" + (vBeginDate.Year).ToString() + "&g=d&ignore=.csv";
            List<string> vResult = new List<string>();
            Stream fileStream = null;

            try
            {
                WebClient client = new WebClient();
                fileStream = client.OpenRead(vSource);
            }
            catch
            {
            }

            if (fileStream != null)
            {
                StreamReader sr = new StreamReader(fileStream);

                //SaveDates
                string vLine = "";
                int vDay = 0;
                string[] vDateParts;

                try
                {
                    while (vLine != null)
                    {
                        vLine = sr.ReadLine();
                        if (vLine != null)
                        {
                            if (vLine != "" && !vLine.StartsWith("Date"))
                            {
                                vResult.Add(vLine);
                                if (pSaveDates && vDay < 5)
                                {
                                    // The first column holds year-month-day, so splitting on '-'
                                    // gives year, month and day in that order.
                                    vDateParts = vLine.Split(',')[0].Split('-');
                                    vDateList[vDay] = new DateTime(int.Parse(vDateParts[0]), int.Parse(vDateParts[1]), int.Parse(vDateParts[2]));
                                }
                                else
                                {
                                    // Only the first row is checked against vDateList[0]; later
                                    // rows are accepted without a date check. With pSaveDates true
                                    // this branch is reached only from the sixth row on, where
                                    // vDay is non-zero, so it does nothing.
                                    if (vDay == 0)
                                    {
                                        vDateParts = vLine.Split(',')[0].Split('-');
                                        if (vDateList[0] != new DateTime(int.Parse(vDateParts[0]), int.Parse(vDateParts[1]), int.Parse(vDateParts[2])))
                                        {
                                            fileStream.Close();
                                            vResult.Clear();
                                            return vResult.ToArray();
                                        }
                                    }
                                }
                                vDay++;
                            }
                        }
                    }
                }
                catch
                {
                    // A malformed date or number throws inside the loop, and the partial result is
                    // discarded.
                    vResult.Clear();
                }
                fileStream.Close();
            }
            return vResult.ToArray();
        }

        private void DownloadCurrentInfo()
        {
        }

        /// <summary>
        /// Rebuilds vStockRunnerList for the selected market. It refreshes vDateList from a fixed
        /// reference symbol, then loads all five days from history files when they exist, and
        /// otherwise downloads every symbol and saves new day files.
        /// </summary>
        private void RefreshStockList()
        {
            List<string> vSymbolList = GetSymbolList(cbMarket.Text);
            vStockRunnerList.Clear();
            lbRunners3days.Items.Clear();
            lbRunners5days.Items.Clear();
            vThreeDayRunners.Clear();
            vFiveDayRunners.Clear();

            StockRunner vStockRunner;

            // With no symbols, the runner lists and list boxes stay empty.
            if (vSymbolList.Count == 0) return;

            // Called for its side effect of filling vDateList; the returned rows are overwritten
            // later.
            string[] vHistory = DownloadHistoryInfo("YHOO", true);

            // Scans from slot 4 down and stops at the first missing day file. All present leaves i
            // at -1; only slot 0 missing leaves i at 0; a gap elsewhere leaves i at that slot,
            // e.g. no file for slot 2 gives i = 2 and goes straight to downloading.
            int i = 4;
            while (i >= 0)
            {
                //loop through all datelist to see if history files exist
                //if one is missing, then break
                if (vDateList.Count() > i)
                {
                    if (!CheckHistoryExists(vDateList[i])) break;
                }
                i--;
            }

            bool vResult = false;

            // i of 0 or -1 means files for slots 1 to 4 exist; only -1 means all five do.
            if (i < 1)
            {
                lblStatus.Text = "Loading from files";
                lblStatusPerc.Text = "0%";
                pbDownload.Value = 0;
                Application.DoEvents();

                //No new data available
                //fill all in from history files

                foreach (string vSymbol in vSymbolList)
                {
                    vStockRunnerList.Add(new StockRunner(vSymbol));
                }

                // With the latest day missing, the files are not used: vResult stays false and the
                // download path below runs, clearing the runners just created.
                if (i == 0)
                {
                    vResult = false;
                }
                else vResult = LoadHistory(vDateList[0]);

                // Each load runs only if every earlier one succeeded, and the bar advances 20
                // points per step; the first failing LoadHistory skips the rest and forces a full
                // download.
                if (vResult)
                {
                    pbDownload.Value = 20;
                    lblStatusPerc.Text = "20%";
                    Application.DoEvents();
                }
                if (vResult)
                {
                    vResult = LoadHistory(vDateList[1]);
                    pbDownload.Value = 40;
                    lblStatusPerc.Text = "40%";
                    Application.DoEvents();
                }
                if (vResult)
                {
                    vResult = LoadHistory(vDateList[2]);
                    pbDownload.Value = 60;
                    lblStatusPerc.Text = "60%";
                    Application.DoEvents();
                }
                if (vResult)
                {
                    vResult = LoadHistory(vDateList[3]);
                    pbDownload.Value = 80;
                    lblStatusPerc.Text = "80%";
                    Application.DoEvents();
                }
                if (vResult)
                {
                    vResult = LoadHistory(vDateList[4]);
                    pbDownload.Value = 100;
                    lblStatusPerc.Text = "100%";
                    Application.DoEvents();
                }
            }

            // vResult is true only when all five files loaded, and each runner is then refreshed
            // from the loaded values.
            if (vResult)
            {
                foreach (StockRunner vRunner in vStockRunnerList)
                {
                    vRunner.RefreshContents();
                }
            }
            else
            {
                vStockRunnerList.Clear();
                lblStatus.Text = "Downloading stock information";
                lblStatusPerc.Text = "0%";
                pbDownload.Value = 0;
                Application.DoEvents();

                int j = 0;
                foreach (string vSymbol in vSymbolList)
                {
                    vHistory = DownloadHistoryInfo(vSymbol, false);
                    vStockRunner = new StockRunner(vSymbol);
                    // A failed or misaligned download gives an empty array, so that symbol is
                    // still added to the list but never filled.
                    if (vHistory != null)
                    {
                        if (vHistory.Count() > 0)
                        {
                            foreach (string vLine in vHistory)
                            {
                                vStockRunner.FillFromList(vLine, 5, 6);
                            }
                            vStockRunner.RefreshContents();
                        }
                    }
                    vStockRunnerList.Add(vStockRunner);
                    j++;
                    // Integer percentage of symbols done, e.g. 3 of 8 gives 300 / 8 = 37.
                    pbDownload.Value = (100 * j) / vSymbolList.Count;
                    lblStatus.Text = "Downloading stock information (" + j + " of " + vSymbolList.Count + ")";
                    lblStatusPerc.Text = pbDownload.Value.ToString() + "%";
                    Application.DoEvents();
                }

                // One file per day slot with the matching position; SaveHistory leaves existing
                // files alone, so only missing days are created.
                SaveHistory(vDateList[0], 0);
                SaveHistory(vDateList[1], 1);
                SaveHistory(vDateList[2], 2);
                SaveHistory(vDateList[3], 3);
                SaveHistory(vDateList[4], 4);
            }
        }

        /// <summary>
        /// Reads one symbol per non-blank line from symbols/&lt;market&gt;_symbols.txt; this order
        /// is the order of every history file, which LoadHistory depends on. A missing file shows a
        /// message and returns an empty list.
        /// </summary>
        private List<string> GetSymbolList(string pMarket)
        {

            List<string> vResult = new List<string>();
            string vSymbol;

            if (File.Exists("symbols/" + pMarket + "_symbols.txt"))
            {
                StreamReader vMarketReader = File.OpenText("symbols/" + pMarket + "_symbols.txt");
                while (vMarketReader.Peek() >= 0)
                {
                    vSymbol = vMarketReader.ReadLine();
                    if (vSymbol != "") vResult.Add(vSymbol);
                }
                vMarketReader.Close();
            }
            else MessageBox.Show("No symbols found for market \"" + pMarket + "\"");
            return vResult;
        }

        /// <summary>
        /// Writes one line per runner, in vStockRunnerList order, from that runner's values at
        /// pPosition. The history folder is created on first use, and an existing file for the same
        /// market and day is never overwritten.
        /// </summary>
        private void SaveHistory(DateTime pPeriod, int pPosition)
        {
            string vFile = GetHistoryFile(vSelectedMarket, pPeriod);
            if (!Directory.Exists("history")) Directory.CreateDirectory("history");
            if (!File.Exists(vFile))
            {
                using (TextWriter writer = new StreamWriter(vFile, false))
                {
                    foreach (StockRunner vRunner in vStockRunnerList)
                    {
                        writer.WriteLine(vRunner.GetInfoString(pPosition));
                    }
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Builds history/&lt;market&gt;_MM-DD-YYYY.txt with month and day padded to two digits, so
        /// saving and loading agree on the name for a given market and day.
        /// </summary>
        private string GetHistoryFile(string pMarket, DateTime pPeriod)
        {
            return "history/" + pMarket + "_" + pPeriod.Month.ToString().PadLeft(2, '0') + "-" + pPeriod.Day.ToString().PadLeft(2, '0') + "-" + pPeriod.Year.ToString() + ".txt";
        }

        private bool CheckHistoryExists(DateTime pPeriod)
        {
            //checks if a history file of that time exists
            string vFile = GetHistoryFile(vSelectedMarket, pPeriod);
            return (File.Exists(vFile));
        }

        /// <summary>
        /// Fills each runner from a day file whose lines are tab-separated symbol, price and
        /// volume. Line n must belong to runner n, and the first symbol mismatch returns false so
        /// RefreshStockList falls back to downloading. A missing file returns true, though
        /// RefreshStockList calls this only after confirming all five exist.
        /// </summary>
        private bool LoadHistory(DateTime pPeriod)
        {
            string vFile = GetHistoryFile(vSelectedMarket, pPeriod);
            string vLine;
            string[] vSplit;
            int i = 0;

            if (CheckHistoryExists(pPeriod))
            {
                StreamReader reader = File.OpenText(vFile);
                while (reader.Peek() >= 0)
                {
                    vLine = reader.ReadLine();
                    if (vLine != "")
                    {
                        vSplit = vLine.Split('\t');
                        if (vSplit[0] == vStockRunnerList[i].Symbol)
                        {
                            // A comma decimal separator in the price becomes a dot, so the price
                            // stays a single field of the comma-joined line handed to
                            // FillFromList.
                            vStockRunnerList[i].FillFromList(vSplit[1].Replace(',', '.') + "," + vSplit[2], 1, 2);
                        }
                        else return false;
                        i++;
                    }
                }
                reader.Close();
            }
            return true;
        }

        /// <summary>
        /// Rebuilds both list boxes from vThreeDayRunners and vFiveDayRunners using the current box
        /// values; it never downloads or reloads data.
        /// </summary>
        private void FilterRunners()
        {
            var vVolumeRising = (cbVolumeRange.Text == "Rising");
            decimal vPriceLow, vPriceHigh;
            decimal vVolumeLow, vVolumeHigh;
            //will add runners to the listboxes depending on the combobox values

            try
            {
                // If either price box fails to parse, both bounds fall back to 0; the volume pair
                // below behaves the same way.
                vPriceLow = decimal.Parse(tbBottomRange.Text);
                vPriceHigh = decimal.Parse(tbTopRange.Text);
            }
            catch
            {
                vPriceLow = 0;
                vPriceHigh = 0;
            }

            try
            {
                vVolumeLow = decimal.Parse(tbBottomVolume.Text);
                vVolumeHigh = decimal.Parse(tbTopVolume.Text);
            }
            catch
            {
                vVolumeLow = 0;
                vVolumeHigh = 0;
            }

            lbRunners3days.Items.Clear();
            lbRunners5days.Items.Clear();

            // In Rising mode the volume bounds are not used and the runner tests are called with
            // true; otherwise volume is checked against the bounds with the list's day count, 3 or
            // 5.
            if (vVolumeRising) // Volume rising
            {
                foreach (StockRunner vRunner in vThreeDayRunners)
                {
                    if (vRunner.IsThreeDayRunner(true))
                    {
                        if (vRunner.HasValidPrice(vPriceLow, vPriceHigh)) lbRunners3days.Items.Add(vRunner);
                    }
                }
                foreach (StockRunner vRunner in vFiveDayRunners)
                {
                    if (vRunner.IsFiveDayRunner(true))
                    {
                        if (vRunner.HasValidPrice(vPriceLow, vPriceHigh)) lbRunners5days.Items.Add(vRunner);
                    }
                }
            }
            else //Normal
            {
                foreach (StockRunner vRunner in vThreeDayRunners)
                {
                    if (vRunner.HasValidPrice(vPriceLow, vPriceHigh) && vRunner.HasValidVolume(vVolumeLow, vVolumeHigh, 3)) lbRunners3days.Items.Add(vRunner);
                }
                foreach (StockRunner vRunner in vFiveDayRunners)
                {
                    if (vRunner.HasValidPrice(vPriceLow, vPriceHigh) && vRunner.HasValidVolume(vVolumeLow, vVolumeHigh, 5)) lbRunners5days.Items.Add(vRunner);
                }
            }
        }

        /// <summary>
        /// Writes a semicolon-separated file in three sections, the three-day runners, the five-day
        /// runners and every loaded stock, each under the same column header. It uses the lists
        /// built by the last Show Runners, so before any run it writes only the headings.
        /// </summary>
        private void SaveAllRunners(string pPath)
        {
            string header = "Key;Close Price 1 day ago;Close Price 2 days ago;Close Price 3 days ago;Close Price 4 days ago;Close Price 5 days ago;Volume 1 day ago;Volume 2 days ago;Volume 3 days ago;Volume 4 days ago;Volume 5 days ago";
            TextWriter writer = new StreamWriter(pPath, false);
            writer.WriteLine("3 Day Runners");
            writer.WriteLine(header);
            foreach (StockRunner vRunner in vThreeDayRunners)
            {
                writer.WriteLine(vRunner.GetFullInfoString());
            }
            writer.WriteLine("");
            writer.WriteLine("5 Day Runners");
            writer.WriteLine(header);
            foreach (StockRunner vRunner in vFiveDayRunners)
            {
                writer.WriteLine(vRunner.GetFullInfoString());
            }
            writer.WriteLine("");
            writer.WriteLine("");
            writer.WriteLine("All stock history info");
            writer.WriteLine(header);
            foreach (StockRunner vRunner in vStockRunnerList)
            {
                writer.WriteLine(vRunner.GetFullInfoString());
            }
            writer.Close();
        }

        #region EventHandlers

        /// <summary>
        /// Custom enables the boxes with 0 and 30 and does not filter, since filtering then happens
        /// on leaving a box or pressing Enter. A preset such as "5 to 10" splits on spaces into
        /// "5", "to", "10", giving bounds 5 and 10; "All prices" sets both to 0.
        /// </summary>
        private void cbPriceRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool vCustom = (cbPriceRange.Text == "Custom...");

            tbBottomRange.Enabled = vCustom;
            tbTopRange.Enabled = vCustom;

            if (vCustom)
            {
                tbBottomRange.Text = "0";
                tbTopRange.Text = "30";
            }
            else
            {
                if (cbPriceRange.Text == "All prices")
                {
                    tbBottomRange.Text = "0";
                    tbTopRange.Text = "0";
                }
                else
                {
                    tbBottomRange.Text = cbPriceRange.Text.Split(' ')[0];
                    tbTopRange.Text = cbPriceRange.Text.Split(' ')[2];
                }

                FilterRunners();
            }
        }

        /// <summary>
        /// Opens the address with the system's default handler; nothing happens until a runner has
        /// been selected since the last Show Runners.
        /// </summary>
        private void btnShowChart_Click(object sender, EventArgs e)
        {
            //launch chart url
            if (vLastSelected != null) System.Diagnostics.Process.Start("http://finance.yahoo.com/q/bc?s=" + vLastSelected.Symbol);
        }

        private void btnShowDetails_Click(object sender, EventArgs e)
        {
            //launch details url
            if (vLastSelected != null) System.Diagnostics.Process.Start("http://finance.yahoo.com/q/hp?s=" + vLastSelected.Symbol);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wraps the long synchronous refresh: Application.DoEvents processes pending input, so
        /// these controls are disabled to stop a second refresh or a menu action from starting
        /// midway.
        /// </summary>
        private void setButtonsSensitive(bool pActivate)
        {
            btnShowRunners.Enabled = pActivate;
            btnShowDetails.Enabled = pActivate;
            btnShowChart.Enabled = pActivate;
            cbMarket.Enabled = pActivate;
            cbPriceRange.Enabled = pActivate;
            cbVolumeRange.Enabled = pActivate;
            fileToolStripMenuItem.Enabled = pActivate;
            toolsToolStripMenuItem.Enabled = pActivate;
            aboutToolStripMenuItem.Enabled = pActivate;
        }

        /// <summary>
        /// vSelectedMarket must be set before RefreshStockList, because every history file name is
        /// built from it. RefreshStockList clears both runner lists, so repeated clicks do not
        /// accumulate entries.
        /// </summary>
        private void btnShowRunners_Click(object sender, EventArgs e)
        {
            setButtonsSensitive(false);
            Cursor.Current = Cursors.WaitCursor;
            vLastSelected = null;
            lbRunners3days.SelectedIndex = -1;
            lbRunners5days.SelectedIndex = -1;
            vSelectedMarket = cbMarket.Text;
            RefreshStockList();
            lblStatus.Text = "Filtering runners";
            lblStatusPerc.Text = "0%";
            pbDownload.Value = 0;
            Application.DoEvents();
            foreach (StockRunner vRunner in vStockRunnerList)
            {
                // A runner can land in both lists; the three-day list keeps the instance from
                // vStockRunnerList, while the five-day list gets a new StockRunner built from it.
                if (vRunner.IsThreeDayRunner(false)) vThreeDayRunners.Add(vRunner);
                if (vRunner.IsFiveDayRunner(false))
                {
                    vFiveDayRunners.Add(new StockRunner(vRunner));
                }
            }
            FilterRunners();
            lblStatus.Text = "Ready";
            lblStatusPerc.Text = "100%";
            pbDownload.Value = 100;
            setButtonsSensitive(true);
            Cursor.Current = Cursors.Default;
        }

        private void cbMarket_Leave(object sender, EventArgs e)
        {
            // Falls back to the first market when the text matches no item.
            if (cbMarket.Items.Count > 0 && !cbMarket.Items.Contains(cbMarket.Text)) cbMarket.Text = cbMarket.Items[0].ToString();
        }

        private void lbRunners3days_Enter(object sender, EventArgs e)
        {
            // Clearing the other list's selection keeps a single highlighted runner; vLastSelected
            // follows whichever list was picked from most recently.
            lbRunners5days.SelectedIndex = -1;
        }

        private void lbRunners5days_Enter(object sender, EventArgs e)
        {
            lbRunners3days.SelectedIndex = -1;
        }

        private void lbRunners3days_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection leaves vLastSelected on the previous runner.
            if (lbRunners3days.SelectedItem != null)
            {
                vLastSelected = (StockRunner)lbRunners3days.SelectedItem;
            }
        }

        private void lbRunners5days_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbRunners5days.SelectedItem != null)
            {
                vLastSelected = (StockRunner)lbRunners5days.SelectedItem;
            }
        }

        /// <summary>
        /// Custom enables the boxes with a lower bound of 30000 and an upper bound of 0 and does
        /// not filter yet. Presets drop the thousands dot: "min 50.000" splits to "50.000" and
        /// becomes "50000". Ignore and Rising set both bounds to 0.
        /// </summary>
        private void cbVolumeRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool vCustom = (cbVolumeRange.Text == "Custom...");

            tbBottomVolume.Enabled = vCustom;
            tbTopVolume.Enabled = vCustom;

            if (vCustom)
            {
                tbBottomVolume.Text = "30000";
                tbTopVolume.Text = "0";
            }
            else
            {
                if (cbVolumeRange.Text == "Ignore" || cbVolumeRange.Text == "Rising")
                {
                    tbBottomVolume.Text = "0";
                    tbTopVolume.Text = "0";
                }
                else
                {
                    tbBottomVolume.Text = cbVolumeRange.Text.Split(' ')[1].Replace(".", "");
                    tbTopVolume.Text = "0";
                }
                FilterRunners();
            }
        }

        private void tbLeave(object sender, EventArgs e)
        {
            FilterRunners();
        }

        private void tbEnterPressed(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return, character 13, which equals Keys.Enter cast to
            // char.
            if (e.KeyChar == (char)Keys.Enter) FilterRunners();
        }

        /// <summary>
        /// Deletes each file in the history folder separately, ignoring failures, then removes the
        /// folder; Directory.Delete throws if any file was left behind, which ends in the error
        /// message. Without these files the next Show Runners downloads everything again.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //delete all files in Directory "history"
            if (Directory.Exists("history"))
            {
                try
                {
                    string[] files = Directory.GetFiles(@"history");
                    foreach (string file in files)
                    {
                        try
                        {
                            File.Delete(file);
                        }
                        catch
                        {
                        }
                    }
                    Directory.Delete("history");
                    MessageBox.Show("The history data has been cleared.", "Clear all local data");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error deleting the history folder: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// The chosen name goes straight to SaveAllRunners, which replaces any existing file of
        /// that name.
        /// </summary>
        private void exportToExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "Excel csv (*.csv)|*.csv|All files (*.*)|*.*";
            fileDialog.CheckFileExists = false;
            fileDialog.InitialDirectory = Application.StartupPath;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                SaveAllRunners(fileDialog.FileName);
            }
        }

        #region hover events

        /// <summary>
        /// Shared by the three top-level menus, so the item to recolor comes from sender.
        /// </summary>
        private void fileToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            ToolStripMenuItem vTsitem = (ToolStripMenuItem)sender;
            vTsitem.ForeColor = System.Drawing.Color.Black;
        }

        private void fileToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            ToolStripMenuItem vTsitem = (ToolStripMenuItem)sender;
            vTsitem.ForeColor = System.Drawing.Color.Gold;
        }

        /// <summary>
        /// Keeps the File menu drawn in its highlight color while the pointer is over one of its
        /// entries; the Tools and Help pairs below do the same for their menus.
        /// </summary>
        private void file_MouseEnter(object sender, EventArgs e)
        {
            fileToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
        }

        private void file_MouseLeave(object sender, EventArgs e)
        {
            fileToolStripMenuItem.ForeColor = System.Drawing.Color.Gold;
        }

        private void tools_MouseEnter(object sender, EventArgs e)
        {
            toolsToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
        }

        private void tools_MouseLeave(object sender, EventArgs e)
        {
            toolsToolStripMenuItem.ForeColor = System.Drawing.Color.Gold;
        }

        private void about_MouseEnter(object sender, EventArgs e)
        {
            aboutToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
        }

        private void about_MouseLeave(object sender, EventArgs e)
        {
            aboutToolStripMenuItem.ForeColor = System.Drawing.Color.Gold;
        }
        #endregion

        private void stockInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Online help
            System.Diagnostics.Process.Start("http://www.vallalia.example/stockrunners/index.php?p=help");
        }

        private void goToHomepageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Homepage
            System.Diagnostics.Process.Start("http://stockrunners.vallalia.example");
        }

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // About
            MessageBox.Show("Stock Runners v1.0\nCopyright 2010\nVallalia & Sam\n\nStock Runners is a freeware product.", "About Stock Runners", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Also wired to the update button. After the user confirms, the changed markets are
        /// downloaded, cached history is cleared because its line order follows the old symbol
        /// files, markets reload, and the previous selection is kept when that market still exists.
        /// </summary>
        private void updateMarketsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Update the markets
            var vUpdates = CheckMarketUpdates();
            var vOldMarket = cbMarket.Text;

            // Mark up updates
            if (vUpdates != "")
            {
                // vUpdates is shown as the comma list, e.g. "AMEX,NYSE", and the same string is
                // split to name the markets to download.
                if (MessageBox.Show("There are updates concerning the following markets:\n" + vUpdates + "\n\nWould you like to update now?", "Market update", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // Update markets
                    UpdateMarkets(vUpdates.Split(','));

                    // Refresh market lists
                    refreshToolStripMenuItem_Click(null, null);
                    LoadMarkets();
                    if (cbMarket.Items.Contains(vOldMarket)) cbMarket.Text = vOldMarket;
                    else if (cbMarket.Items.Count > 0) cbMarket.SelectedIndex = 0;

                    MessageBox.Show("Markets updated.");
                    btnDLUpdates.Visible = false;
                }
            }
            else MessageBox.Show("There are no updates available.", "Market update");
        }

        #endregion


    }
}
