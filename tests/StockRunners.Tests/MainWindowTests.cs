using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StockRunnersLayout.Tests
{
    public class MainWindowTests : IDisposable
    {
        private readonly string vFolder = Path.Combine(Path.GetTempPath(), "stockrunners-" + Guid.NewGuid().ToString("N"));
        private readonly string vOldFolder = Directory.GetCurrentDirectory();
        private frmMainWindow vWindow;
        private Timer vAnswerTimer;

        public MainWindowTests()
        {
            Directory.CreateDirectory(vFolder);
            Directory.SetCurrentDirectory(vFolder);
        }

        public void Dispose()
        {
            if (vAnswerTimer != null) vAnswerTimer.Dispose();
            if (vWindow != null) vWindow.Dispose();
            Directory.SetCurrentDirectory(vOldFolder);
            Directory.Delete(vFolder, true);
        }

        private static void Write(string pPath, string pText)
        {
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
            return (T)vWindow.Controls.Find(pName, true)[0];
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
            vAnswerTimer.Tick += (pSender, pArgs) =>
            {
                Form vBox = Application.OpenForms[Application.OpenForms.Count - 1];
                if (vBox != vWindow)
                {
                    vCaptions.Add(vBox.Text);
                    vBox.DialogResult = pResult;
                }
            };
            vAnswerTimer.Start();
            return vCaptions;
        }

        [Fact]
        public void StartListsTheMarketsOfMarketsTxt()
        {
            Write("symbols/markets.txt", "TEST;1\n\nOTHER;2\n");

            Start();

            ComboBox vMarket = Find<ComboBox>("cbMarket");
            Assert.Equal(new[] { "TEST", "OTHER" }, vMarket.Items.Cast<string>());
            Assert.Equal("TEST", vMarket.Text);
        }

        [Fact]
        public void ClearAllLocalDataRemovesTheHistoryFolder()
        {
            Write("symbols/markets.txt", "TEST;1\n");
            Write("history/TEST_12-09-2026.txt", "AAA\t1\t100\n");
            Start();
            List<string> vBoxes = Answer(DialogResult.OK);

            MenuItem("toolsToolStripMenuItem", "refreshToolStripMenuItem").PerformClick();

            Assert.False(Directory.Exists("history"));
            Assert.Equal(new[] { "Clear all local data" }, vBoxes);
        }
    }
}
