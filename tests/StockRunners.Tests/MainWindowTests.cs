/*
 * Drives the main window end to end inside a new temporary working folder. Each test writes market
 * lists, quote files or history files, opens the window, then clicks its buttons and menu items or
 * calls its private handlers by reflection, and checks the lists, combo boxes and files that
 * result. A Python stock server started for each test serves the site/ and quotes/ folders, and
 * web requests that use the default proxy are routed to it. Test parallelization is off because
 * the current directory and the default proxy are process-wide.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StockRunnersLayout.Tests
{
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets its own unique folder.
        /// </summary>
        private readonly string vFolder = Path.Combine(Path.GetTempPath(), "stockrunners-" + Guid.NewGuid().ToString("N"));
        private readonly string vOldFolder = Directory.GetCurrentDirectory();
        private frmMainWindow vWindow;
        /// <summary>
        /// Set by Answer and kept here so Dispose can stop it after the test.
        /// </summary>
        private Timer vAnswerTimer;
        private readonly Process vStockServer;

        /// <summary>
        /// Expected rows are symbol, newest close, rise and newest volume. The three-day rise
        /// compares the newest close with the close two days earlier: for UP5, 4.5 against 3.5
        /// gives 28.6%, shown as +29%. The five-day rise uses the fifth close: 4.5 against 2.5
        /// gives +80%.
        /// </summary>
        private static readonly string[] vThreeDayRunners = { "UP5          4.5  +29%     60000", "UP3           12  +20%     45000", "LOW            7  +40%     20000" };
        private static readonly string[] vFiveDayRunners = { "UP5          4.5  +80%     60000" };

        // Every test runs in its own working folder, with the stand-in serving its site/ and quotes/ folders.
        public MainWindowTests()
        {
            Directory.CreateDirectory(Path.Combine(vFolder, "site"));
            Directory.CreateDirectory(Path.Combine(vFolder, "quotes"));
            Directory.SetCurrentDirectory(vFolder);
            // The folder arguments are relative, so they resolve inside the test folder made
            // current just above.
            ProcessStartInfo vStart = new ProcessStartInfo("python3", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stockserver.py") + "\" 0 site quotes");
            vStart.UseShellExecute = false;
            vStart.RedirectStandardOutput = true;
            vStockServer = Process.Start(vStart);
            // ReadLine blocks until the server prints its first line, which is read as its port,
            // so the server is listening before any window starts.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + vStockServer.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            if (vAnswerTimer != null) vAnswerTimer.Dispose();
            if (vWindow != null) vWindow.Dispose();
            vStockServer.Kill();
            vStockServer.WaitForExit();
            // The folder is still the current directory, so it is left before it is deleted.
            Directory.SetCurrentDirectory(vOldFolder);
            Directory.Delete(vFolder, true);
        }

        // Closes and volumes are given newest first; the stand-in serves them for the last trading days.
        private static void WriteQuotes(string pSymbol, string pCloses, string pVolumes)
        {
            string[] vCloses = pCloses.Split(' ');
            string[] vVolumes = pVolumes.Split(' ');
            // Every row is the close four times, then the volume, then the close again. For
            // example, closes "2 1" with volumes "10 20" give "2,2,2,2,10,2" and "1,1,1,1,20,1".
            // There must be at least as many volumes as closes.
            Write("quotes/" + pSymbol + ".csv", string.Concat(vCloses.Select((pClose, pDay) => pClose + "," + pClose + "," + pClose + "," + pClose + "," + vVolumes[pDay] + "," + pClose + "\n")));
        }

        // Market TEST: a 5-day runner, two 3-day runners (one under the default minimum volume), a falling stock and one the quote server does not know.
        private static void WriteMarket()
        {
            Write("symbols/markets.txt", "TEST;1\n");
            Write("symbols/TEST_symbols.txt", "UP5\nUP3\nLOW\nFLAT\nGONE\n");
            WriteQuotes("YHOO", "1 1 1 1 1", "1 1 1 1 1");
            // Read oldest to newest, UP5 climbs every day with rising volume, UP3 climbs only over
            // the last three days, LOW has the same shape as UP3 with flat volume, and FLAT falls.
            WriteQuotes("UP5", "4.5 4 3.5 3 2.5", "60000 55000 52000 51000 50500");
            WriteQuotes("UP3", "12 11 10 11 12", "45000 44000 43000 42000 41000");
            WriteQuotes("LOW", "7 6 5 6 7", "20000 20000 20000 20000 20000");
            WriteQuotes("FLAT", "8 9 10 11 12", "90000 90000 90000 90000 90000");
        }

        private static void Write(string pPath, string pText)
        {
            // GetFullPath lets a bare file name such as runners.csv resolve to the working folder
            // instead of an empty directory name.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(pPath)));
            File.WriteAllText(pPath, pText);
        }

        private void Start()
        {
            vWindow = new frmMainWindow();
            vWindow.Show();
        }

        private T Find<T>(string pName) where T : Control
        {
            // Searches nested controls too; a missing name throws at [0], and a control of another
            // type throws at the cast.
            return (T)vWindow.Controls.Find(pName, true)[0];
        }

        private string[] Shown(string pListBox)
        {
            return Find<ListBox>(pListBox).Items.Cast<object>().Select(pItem => pItem.ToString()).ToArray();
        }

        private string[] Symbols(string pListBox)
        {
            // Symbols assumes the list items are StockRunner objects, while Shown compares their
            // displayed text.
            return Find<ListBox>(pListBox).Items.Cast<StockRunner>().Select(pRunner => pRunner.Symbol).ToArray();
        }

        private void ShowRunners()
        {
            Find<Button>("btnShowRunners").PerformClick();
        }

        private void Call(string pMethod, params object[] pArguments)
        {
            // Reaches private instance handlers; a wrong name makes GetMethod return null, and
            // exceptions from the handler arrive wrapped in TargetInvocationException.
            typeof(frmMainWindow).GetMethod(pMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(vWindow, pArguments);
        }

        private ToolStripItem MenuItem(string pMenu, string pItem)
        {
            return ((ToolStripMenuItem)vWindow.MainMenuStrip.Items[pMenu]).DropDownItems[pItem];
        }

        // Answers every message box that opens from now on, and lists their captions.
        private List<string> Answer(DialogResult pResult)
        {
            List<string> vCaptions = new List<string>();
            vAnswerTimer = new Timer();
            vAnswerTimer.Interval = 50;
            // The Windows Forms timer ticks on the UI thread, so it keeps firing while a modal
            // form runs its own message loop.
            vAnswerTimer.Tick += (pSender, pArgs) =>
            {
                // The newest open form is taken to be the dialog; when only the main window is
                // open, the tick does nothing.
                Form vBox = Application.OpenForms[Application.OpenForms.Count - 1];
                if (vBox != vWindow)
                {
                    vCaptions.Add(vBox.Text);
                    // Setting DialogResult on a modal form closes it with that answer.
                    vBox.DialogResult = pResult;
                }
            };
            vAnswerTimer.Start();
            return vCaptions;
        }

        [Fact]
        public void StartListsTheMarketsOfMarketsTxt()
        {
            // The blank line yields no entry, and the first market is preselected.
            Write("symbols/markets.txt", "TEST;1\n\nOTHER;2\n");

            Start();

            ComboBox vMarket = Find<ComboBox>("cbMarket");
            Assert.Equal(new[] { "TEST", "OTHER" }, vMarket.Items.Cast<string>());
            Assert.Equal("TEST", vMarket.Text);
        }

        [Fact]
        public void AnEmptyMarketListFromTheSiteLeavesTheMarketComboEmpty()
        {
            Write("symbols/markets.txt", "TEST;1\n");
            Write("site/stockrunners/symbols/markets.txt", "");
            Start();
            Answer(DialogResult.OK);

            MenuItem("toolsToolStripMenuItem", "updateMarketsToolStripMenuItem").PerformClick();
            // Leaving the combo box is simulated so that it reloads the market list that the
            // update has just emptied.
            Call("cbMarket_Leave", null, null);

            Assert.Empty(Find<ComboBox>("cbMarket").Items);
        }

        [Fact]
        public void ClearAllLocalDataRemovesTheHistoryFolder()
        {
            Write("symbols/markets.txt", "TEST;1\n");
            Write("history/TEST_12-09-2026.txt", "AAA\t1\t100\n");
            Start();
            List<string> vBoxes = Answer(DialogResult.OK);

            // Expects exactly one confirmation, answered OK, and then the history folder gone.
            MenuItem("toolsToolStripMenuItem", "refreshToolStripMenuItem").PerformClick();

            Assert.False(Directory.Exists("history"));
            Assert.Equal(new[] { "Clear all local data" }, vBoxes);
        }
    
        [Fact]
        public void ShowRunnersListsThreeAndFiveDayRunnersAndLoadsThemAgainFromHistory()
        {
            WriteMarket();
            Start();
            // Ignoring volume keeps LOW, whose volume is under the default minimum.
            Find<ComboBox>("cbVolumeRange").SelectedItem = "Ignore";

            ShowRunners();

            Assert.Equal(vThreeDayRunners, Shown("lbRunners3days"));
            Assert.Equal(vFiveDayRunners, Shown("lbRunners5days"));
            // The five quote rows give five trading days, and one history file is expected for
            // each.
            Assert.Equal(5, Directory.GetFiles("history", "TEST_*.txt").Length);

            // With the UP quotes gone, the second run can only rebuild those runners from the
            // history files.
            foreach (string vFile in Directory.GetFiles("quotes", "UP*.csv")) File.Delete(vFile);
            ShowRunners();

            Assert.Equal(vThreeDayRunners, Shown("lbRunners3days"));
            Assert.Equal(vFiveDayRunners, Shown("lbRunners5days"));
        }

        [Fact]
        public void PriceAndVolumeRangesNarrowTheLists()
        {
            WriteMarket();
            Start();
            ComboBox vPriceRange = Find<ComboBox>("cbPriceRange");
            ComboBox vVolumeRange = Find<ComboBox>("cbVolumeRange");
            ShowRunners();
            // Under the default volume setting, LOW drops out of the list.
            Assert.Equal(new[] { "UP5", "UP3" }, Symbols("lbRunners3days"));

            vPriceRange.SelectedItem = "0 to 5";
            Assert.Equal(new[] { "UP5" }, Symbols("lbRunners3days"));

            vPriceRange.SelectedItem = "Custom...";
            Find<TextBox>("tbBottomRange").Text = "10";
            Find<TextBox>("tbTopRange").Text = "20";
            // Character 13 is Enter; the test expects it to apply the custom bounds 10 to 20,
            // leaving only UP3 at 12. No five-day runner falls inside those bounds.
            Call("tbEnterPressed", null, new KeyPressEventArgs((char)13));
            Assert.Equal(new[] { "UP3" }, Symbols("lbRunners3days"));
            Assert.Empty(Symbols("lbRunners5days"));

            vPriceRange.SelectedItem = "All prices";
            vVolumeRange.SelectedItem = "Ignore";
            Assert.Equal(new[] { "UP5", "UP3", "LOW" }, Symbols("lbRunners3days"));
            // Rising volume drops LOW, whose volume is constant; UP5 still qualifies for five days
            // because all five of its volumes rise.
            vVolumeRange.SelectedItem = "Rising";
            Assert.Equal(new[] { "UP5", "UP3" }, Symbols("lbRunners3days"));
            Assert.Equal(new[] { "UP5" }, Symbols("lbRunners5days"));
            // UP3's newest volume, 45000, falls under 50000.
            vVolumeRange.SelectedItem = "min 50.000";
            Assert.Equal(new[] { "UP5" }, Symbols("lbRunners3days"));
        }

        [Fact]
        public void ExportWritesThreeDayFiveDayAndAllRunners()
        {
            string vHeader = "Key;Close Price 1 day ago;Close Price 2 days ago;Close Price 3 days ago;Close Price 4 days ago;Close Price 5 days ago;Volume 1 day ago;Volume 2 days ago;Volume 3 days ago;Volume 4 days ago;Volume 5 days ago";
            string vUp5 = "UP5;4.5;4;3.5;3;2.5;60000;55000;52000;51000;50500";
            string vUp3 = "UP3;12;11;10;11;12;45000;44000;43000;42000;41000";
            string vLow = "LOW;7;6;5;6;7;20000;20000;20000;20000;20000";
            WriteMarket();
            Start();
            ShowRunners();

            Call("SaveAllRunners", "runners.csv");

            // Sections are separated by blank lines. Closes and volumes are listed newest first,
            // and GONE, which has no quotes, keeps its symbol with every field empty.
            Assert.Equal(new[] { "3 Day Runners", vHeader, vUp5, vUp3, vLow, "", "5 Day Runners", vHeader, vUp5, "", "",
                                 "All stock history info", vHeader, vUp5, vUp3, vLow, "FLAT;8;9;10;11;12;90000;90000;90000;90000;90000", "GONE;;;;;;;;;;" },
                         File.ReadAllLines("runners.csv"));
        }

        [Fact]
        public void UpdateMarketsFetchesChangedMarketsOnlyWhenTheSiteDiffers()
        {
            Write("symbols/markets.txt", "TEST;1\nOTHER;1\n");
            Write("symbols/OTHER_symbols.txt", "AAA\n");
            Write("site/stockrunners/symbols/markets.txt", "TEST;1\nOTHER;2\nNEW;1\n");
            Write("site/stockrunners/symbols/OTHER_symbols.txt", "AAA\nBBB\n");
            Write("site/stockrunners/symbols/NEW_symbols.txt", "CCC\n");
            Start();
            // At startup the window already shows the download button, because the site's market
            // list differs from the local one.
            Assert.True(Find<Button>("btnDLUpdates").Visible);
            List<string> vBoxes = Answer(DialogResult.OK);

            MenuItem("toolsToolStripMenuItem", "updateMarketsToolStripMenuItem").PerformClick();

            // OTHER is fetched again because its site number differs, NEW is fetched because it is
            // absent locally, and markets.txt is replaced by the site's list.
            Assert.Equal(new[] { "AAA", "BBB" }, File.ReadAllLines("symbols/OTHER_symbols.txt"));
            Assert.Equal(new[] { "CCC" }, File.ReadAllLines("symbols/NEW_symbols.txt"));
            Assert.Equal(new[] { "TEST;1", "OTHER;2", "NEW;1" }, File.ReadAllLines("symbols/markets.txt"));
            Assert.Equal(new[] { "TEST", "OTHER", "NEW" }, Find<ComboBox>("cbMarket").Items.Cast<string>());
            Assert.False(Find<Button>("btnDLUpdates").Visible);
            Assert.Equal(new[] { "Market update", "" }, vBoxes);

            vBoxes.Clear();
            MenuItem("toolsToolStripMenuItem", "updateMarketsToolStripMenuItem").PerformClick();
            // When the lists already match, only the one "Market update" dialog appears.
            Assert.Equal(new[] { "Market update" }, vBoxes);

            vWindow.Dispose();
            // A restarted window compares the lists again and keeps the button hidden.
            Start();
            Assert.False(Find<Button>("btnDLUpdates").Visible);
        }

        [Fact]
        public void ShowRunnersOnTheNextTradingDayWritesTheNewestHistoryOnce()
        {
            WriteMarket();
            Start();
            Find<ComboBox>("cbVolumeRange").SelectedItem = "Ignore";
            ShowRunners();
            // Reads the window's private date list; its first entry is taken as the newest trading
            // day.
            DateTime vNewest = ((DateTime[])typeof(frmMainWindow).GetField("vDateList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(vWindow))[0];
            string vNewestFile = "history/TEST_" + vNewest.ToString("MM-dd-yyyy", CultureInfo.InvariantCulture) + ".txt";
            File.Delete(vNewestFile);

            ShowRunners();
            // The missing file is rewritten as tab-separated symbol, close and volume in
            // symbols-file order, with empty fields for GONE.
            Assert.Equal(new[] { "UP5\t4.5\t60000", "UP3\t12\t45000", "LOW\t7\t20000", "FLAT\t8\t90000", "GONE\t\t" }, File.ReadAllLines(vNewestFile));

            // A third run, with every history file present, must still give the same lists.
            ShowRunners();
            Assert.Equal(vThreeDayRunners, Shown("lbRunners3days"));
            Assert.Equal(vFiveDayRunners, Shown("lbRunners5days"));
        }
    }
}
