/*
 * Checks StockRunner's rules on its own: rising closes for three- and five-day runners, the
 * optional rising-volume requirement, inclusive price and volume bounds where zero means no bound,
 * parsing of a quote line, and the formatted display text. Prices and volumes are given newest
 * first, as space-separated numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace StockRunnersLayout.Tests
{
    public class StockRunnerTests
    {
        private static StockRunner Runner(string pCloses, string pVolumes)
        {
            StockRunner vRunner = new StockRunner("TST");
            vRunner.ClosePrices = Numbers(pCloses);
            vRunner.Volumes = Numbers(pVolumes);
            return vRunner;
        }

        /// <summary>
        /// RemoveEmptyEntries turns an empty string into an empty list.
        /// </summary>
        private static List<decimal> Numbers(string pList)
        {
            return pList.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(decimal.Parse).ToList();
        }

        /// <summary>
        /// Row two fails rising volume because the third volume, 50, is not below 40. Row three
        /// rises only over the newest three closes. Row four fails because its two newest closes
        /// are equal.
        /// </summary>
        [Theory]
        [InlineData("5 4 3 2 1", "50 40 30 20 10", true, true, true, true)]
        [InlineData("5 4 3 2 1", "50 40 50 20 10", true, false, true, false)]
        [InlineData("3 2 1 2 1", "30 20 10 5 1", true, true, false, false)]
        [InlineData("3 3 2 1 0", "30 20 10 5 1", false, false, false, false)]
        public void RunnersNeedRisingClosesAndOnRequestRisingVolumes(string pCloses, string pVolumes, bool pThree, bool pThreeRising, bool pFive, bool pFiveRising)
        {
            StockRunner vRunner = Runner(pCloses, pVolumes);

            Assert.Equal(pThree, vRunner.IsThreeDayRunner(false));
            Assert.Equal(pThreeRising, vRunner.IsThreeDayRunner(true));
            Assert.Equal(pFive, vRunner.IsFiveDayRunner(false));
            Assert.Equal(pFiveRising, vRunner.IsFiveDayRunner(true));
        }

        /// <summary>
        /// Attribute arguments cannot be decimal, so the bounds arrive as double and are cast. The
        /// bounds are inclusive, so 5 passes with both bounds at 5, and with no closes the check
        /// fails.
        /// </summary>
        [Theory]
        [InlineData("5", 0, 0, true)]
        [InlineData("5", 5, 5, true)]
        [InlineData("5", 5.01, 0, false)]
        [InlineData("5", 0, 4.99, false)]
        [InlineData("", 0, 0, false)]
        public void HasValidPriceChecksTheLastCloseWithZeroAsNoBound(string pCloses, double pMin, double pMax, bool pExpected)
        {
            Assert.Equal(pExpected, Runner(pCloses, "").HasValidPrice((decimal)pMin, (decimal)pMax));
        }

        /// <summary>
        /// With volumes 100, 200 and 50, two days stay within 100 to 200, but three days bring in
        /// 50, which is below the minimum of 100. A maximum of 199 rejects 200.
        /// </summary>
        [Theory]
        [InlineData(0, 0, 3, true)]
        [InlineData(100, 200, 2, true)]
        [InlineData(100, 0, 3, false)]
        [InlineData(0, 199, 3, false)]
        public void HasValidVolumeChecksTheGivenNumberOfDaysWithZeroAsNoBound(double pMin, double pMax, int pAmount, bool pExpected)
        {
            Assert.Equal(pExpected, Runner("", "100 200 50").HasValidVolume((decimal)pMin, (decimal)pMax, pAmount));
        }

        /// <summary>
        /// Columns 5 and 6 hold the volume and the close. The refused line adds nothing, so each
        /// list holds one value.
        /// </summary>
        [Fact]
        public void FillFromListReadsCloseAndVolumeAndRefusesAMalformedLine()
        {
            StockRunner vRunner = new StockRunner("TST");

            Assert.True(vRunner.FillFromList("2026-12-09,1.00,1.10,0.90,1.05,440000,1.05", 5, 6));
            Assert.False(vRunner.FillFromList("2026-12-08,n/a", 5, 6));
            Assert.Equal(new[] { 1.05m }, vRunner.ClosePrices);
            Assert.Equal(new[] { 440000m }, vRunner.Volumes);
        }

        /// <summary>
        /// 10 against the third close, 10, gives +0%, and against the fifth close, 5, gives +100%.
        /// With only two closes, the percentage is left blank.
        /// </summary>
        [Fact]
        public void RefreshContentsShowsCloseIncreaseAndVolume()
        {
            StockRunner vRunner = Runner("10 9 10 7 5", "1000 900 800 700 600");
            StockRunner vShort = Runner("10 9", "1000 900");

            vRunner.RefreshContents();
            vShort.RefreshContents();

            Assert.Equal("TST           10   +0%      1000", vRunner.ToString());
            Assert.Equal("TST           10 +100%      1000", vRunner.ShownValue5);
            Assert.Equal("TST           10    +%      1000", vShort.ToString());
        }
    }
}
