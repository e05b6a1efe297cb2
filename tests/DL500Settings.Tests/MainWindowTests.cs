/*
 * One test a job, through the main window as Program.Main opens it, on a stand-in printer.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DL500Settings.Properties;
using Xunit;
using static DL500Settings.Tests.TestPrinter;

namespace DL500Settings.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Start_OpensTheFourTabsInTheSystemLanguageWithTheSavedPreferencesAndLogsIt()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                Settings.Default.ShowRemainAsLabels = true;
                Settings.Default.Save();

                Form1 form = printer.OpenMainWindow();

                Assert.Equal(new[] { "Status", "Offsets", "Media Settings", "Preferences" },
                    Get<SuperTabControl>(form, "superTabControl1").TabPages.Cast<TabPage>().Select(page => page.Text));
                Assert.Equal((int)Languages.English, Settings.Default.Language);
                Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.True(Get<CheckBoxX>(form, "checkBoxX_showRemainAsLabels").Checked);
                Assert.Equal("Ready", Get<LabelX>(form, "labelX_PrinterMainStatus").Text);
                Assert.Contains("-->Starting " + TestPrinter.ProductName, ReadLog());
            }
        }
    }
}
