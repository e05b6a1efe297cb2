/*
 * The program's features, each through the main window as Program.Main opens it, on a stand-in
 * printer made from the sample printer (media type 5, 1500 units of stock, no error, present every
 * label).
 */
using System;
using System.Drawing;
using System.Globalization;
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
    /// <summary>
    /// Each test opens the main window through printer.OpenMainWindow on a fresh TestPrinter. It
    /// then finds controls by their designer names, drives them, and checks labels, settings, the
    /// log, the message boxes answered through Answer, and the bytes the printer received.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// These are tab indices in superTabControl1; Status is 0.
        /// </summary>
        private const int Offsets = 1, MediaSettings = 2, Preferences = 3;

        /// <summary>
        /// Setting SelectedTabIndex changes the tab control's SelectedIndex, which raises the
        /// chosen item's Click. The form works on that click (the media tab, for one, reads flash
        /// page 0), and the pause lets that finish.
        /// </summary>
        private static void SelectTab(Form1 form, int index)
        {
            Get<SuperTabControl>(form, "superTabControl1").SelectedTabIndex = index;
            Pump(50);
        }

        private static string Text(Form form, string name)
        {
            return Get<Control>(form, name).Text;
        }

        [Fact]
        public void Start_OpensTheFourTabsInTheSystemLanguageWithTheSavedPreferencesAndLogsIt()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                // The preference is saved before the window opens, so the checkbox below can be
                // checked only by loading the stored value.
                Settings.Default.ShowRemainAsLabels = true;
                Settings.Default.Save();

                Form1 form = printer.OpenMainWindow();

                // The page captions follow the order in which the items were added to Tabs.
                Assert.Equal(new[] { "Status", "Offsets", "Media Settings", "Preferences" },
                    Get<SuperTabControl>(form, "superTabControl1").TabPages.Cast<TabPage>().Select(page => page.Text));
                Assert.Equal((int)Languages.English, Settings.Default.Language);
                Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.True(Get<CheckBoxX>(form, "checkBoxX_showRemainAsLabels").Checked);
                Assert.Equal("Ready", Text(form, "labelX_PrinterMainStatus"));
                Assert.Contains("-->Starting " + ProductName, ReadLog());
            }
        }

        [Fact]
        public void SingleInstance_ShowMeRestoresAMinimizedWindow()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                Form1 form = printer.OpenMainWindow();
                // The minimize must be in effect before the window is asked to show itself, which
                // is why the Pump and the check come first.
                form.WindowState = FormWindowState.Minimized;
                Pump(100);
                Assert.Equal(FormWindowState.Minimized, form.WindowState);

                PostMessage(form, NativeMethods.WM_SHOWME);

                Assert.Equal(FormWindowState.Normal, form.WindowState);
            }
        }

        [Fact]
        public void LiveStatus_TheTimerShowsTheErrorWithItsRemedyInRed()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                Form1 form = printer.OpenMainWindow();
                // 16 is 0x10, Media Out. Only the first SysError byte is changed.
                printer.SetStatus(SysError, 16);

                // There is no refresh click: the 2.2-second wait lets the status timer read the
                // change on its own.
                Pump(2200);

                Assert.Equal("Error:  Media Out", Text(form, "labelX_PrinterMainStatus"));
                Assert.Equal(Color.Red, Get<LabelX>(form, "labelX_PrinterMainStatus").ForeColor);
                Assert.True(Get<LabelX>(form, "labelX_ErrorRemedy").Visible);
                Assert.Equal("Install label stock.", Text(form, "labelX_ErrorRemedy"));
                // The total printed count stays shown beside the error.
                Assert.Equal("12345 labels", Text(form, "labelX_TotalPrintedValue"));
            }
        }

        [Fact]
        public void LiveStatus_BusyPausedAndReadyEachSetTheMainStatusAndRemedy()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                Form1 form = printer.OpenMainWindow();
                ButtonX refresh = Get<ButtonX>(form, "buttonX_Refresh");
                LabelX remedy = Get<LabelX>(form, "labelX_ErrorRemedy");

                // A Refresh click reads the status at once, so each change can be checked without
                // waiting for the timer. BusyFlag 66 shows Busy with no remedy, 128 shows Paused
                // with a remedy, and 73 shows Ready.
                printer.SetStatus(BusyFlag, 66);
                refresh.PerformClick();
                Assert.Equal("Busy", Text(form, "labelX_PrinterMainStatus"));
                Assert.False(remedy.Visible);

                printer.SetStatus(BusyFlag, 128);
                refresh.PerformClick();
                Assert.Equal("Paused", Text(form, "labelX_PrinterMainStatus"));
                Assert.Equal("Press the Pause button to continue.", remedy.Text);
                Assert.True(remedy.Visible);

                printer.SetStatus(BusyFlag, 73);
                refresh.PerformClick();
                Assert.Equal("Ready", Text(form, "labelX_PrinterMainStatus"));
                Assert.False(remedy.Visible);
            }
        }

        [Fact]
        public void LiveStatus_StockRemainingShowsAsPercentOrLowAndIsHiddenWithoutMedia()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                // The setting is changed in memory without Save, and the window reads it on
                // opening.
                Settings.Default["ShowRemainAsPercent"] = true;
                Form1 form = printer.OpenMainWindow();
                ButtonX refresh = Get<ButtonX>(form, "buttonX_Refresh");

                // This is the same 46 % that GetStockRemainPercent(1500) gives for the sample. The
                // units panel is hidden while the stock is shown as a percent.
                Assert.Equal("46 %", Text(form, "labelX_LabelsRemainingValue"));
                Assert.False(Get<Panel>(form, "panel_StockRemainingUnits").Visible);

                // 46 falls under the new threshold of 50, so the value reads Low.
                Settings.Default["PercentLowValue"] = 50;
                refresh.PerformClick();
                Assert.Equal("Low", Text(form, "labelX_LabelsRemainingValue"));

                // Media type 255 means no media, so the remaining value is hidden while the total
                // printed stays shown.
                printer.SetStatus(MediaType, 255);
                refresh.PerformClick();
                Assert.False(Get<LabelX>(form, "labelX_LabelsRemainingValue").Visible);
                Assert.True(Get<LabelX>(form, "labelX_TotalPrintedValue").Visible);
            }
        }

        [Fact]
        public void NoStatus_ShowsTheQueuedJobsWithCancelOrNoStatusWithTheConnectRemedy()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                // With no status file no status can be read, so the main status falls back to the
                // print queue, which holds one file per queued job.
                File.Delete(printer.StatusFile);
                printer.AddJob("one.prn", 10);
                printer.AddJob("two.prn", 10);
                Form1 form = printer.OpenMainWindow();

                // The count takes a plural noun here and a singular one below.
                Assert.Equal("2 jobs printing", Text(form, "labelX_PrinterMainStatus"));
                Assert.True(Get<ButtonX>(form, "buttonX_CancelPrintJobs").Visible);

                File.Delete(Path.Combine(printer.JobsDir, "two.prn"));
                Get<ButtonX>(form, "buttonX_Refresh").PerformClick();
                Assert.Equal("1 job printing", Text(form, "labelX_PrinterMainStatus"));

                // With no status and no jobs, the window shows No Status with the connect remedy
                // and hides the cancel button.
                File.Delete(Path.Combine(printer.JobsDir, "one.prn"));
                Get<ButtonX>(form, "buttonX_Refresh").PerformClick();
                Assert.Equal("No Status", Text(form, "labelX_PrinterMainStatus"));
                Assert.Equal("Connect the printer and turn it on.", Text(form, "labelX_ErrorRemedy"));
                Assert.False(Get<ButtonX>(form, "buttonX_CancelPrintJobs").Visible);
            }
        }

        [Fact]
        public void BasicAndAdvanced_ShowTheirReportAndMarkTheActiveButton()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                Form1 form = printer.OpenMainWindow();
                // The basic report starts with the error line and then the activity line. The
                // active view's button caption is wrapped in bold and underline.
                Assert.StartsWith("No Errors\nPrinter Idle", Text(form, "labelX_StatusBasic"));
                Assert.Equal("<b><u>Basic</u></b>", Text(form, "buttonX_BasicStatus"));

                Get<ButtonX>(form, "buttonX_AdvancedStatus").PerformClick();

                string report = Text(form, "labelX_StatusAdvanced");
                Assert.StartsWith("Jun 12 2019 4.20 (3F7A)   PGA: 12   USB SERIAL: 123\n", report);
                Assert.Contains("Media Type:  5\nMedia Data:  Speed-60 Power-80 OnTime-30 CtrlBits-0x04\n", report);
                // 1500 units × 0.32 = 480 inches, given with two decimals here against one in the
                // basic view.
                Assert.Contains("Stock Remaining:     480.00 inches", report);
                Assert.Contains("Total Labels:        12345", report);
                Assert.True(Get<LabelX>(form, "labelX_StatusAdvanced").Visible);
                Assert.False(Get<LabelX>(form, "labelX_StatusBasic").Visible);
                Assert.Equal("<b><u>Advanced</u></b>", Text(form, "buttonX_AdvancedStatus"));
                Assert.Equal("Basic", Text(form, "buttonX_BasicStatus"));

                // Once the status can't be read, the advanced report falls back to No Status.
                File.Delete(printer.StatusFile);
                Get<ButtonX>(form, "buttonX_Refresh").PerformClick();
                Assert.Equal("No Status", Text(form, "labelX_StatusAdvanced"));
            }
        }

        [Fact]
        public void PrintJobGrid_ListsTheQueuedJobs()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                Form1 form = printer.OpenMainWindow();
                // The job is added after the window opens, so only a timer pass can list it.
                printer.AddJob("labels.prn", 1572864);

                Pump(2200);

                DataGridViewX grid = Get<DataGridViewX>(form, "dataGridViewX_PrintJob");
                Assert.True(grid.Visible);
                Assert.Equal(1, grid.Rows.Count);
                // 1572864 bytes is 1.5 × 1048576, so it is shown as 1.5 MB.
                Assert.Equal(new object[] { "labels.prn", "Spooling", "1 of 1", "1.5 MB" },
                    grid.Rows[0].Cells.Cast<DataGridViewCell>().Take(4).Select(cell => cell.FormattedValue));
                // PrintSystemJobInfo gives the submission time in UTC, yet the cell must equal the
                // local last-write time, so the grid holds it in local time.
                Assert.Equal(File.GetLastWriteTime(Path.Combine(printer.JobsDir, "labels.prn")), grid.Rows[0].Cells[4].Value);
            }
        }

        [Fact]
        public void CancelPrintJobs_EmptiesTheQueue()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                File.Delete(printer.StatusFile);
                printer.AddJob("one.prn", 10);
                printer.AddJob("two.prn", 10);
                Form1 form = printer.OpenMainWindow();

                // Cancelling each job deletes its file, so the jobs folder ends empty and, with no
                // status either, the window shows No Status.
                Get<ButtonX>(form, "buttonX_CancelPrintJobs").PerformClick();

                Assert.Empty(Directory.GetFiles(printer.JobsDir));
                Assert.Equal("No Status", Text(form, "labelX_PrinterMainStatus"));
            }
        }

        [Fact]
        public void Refresh_RereadsTheOffsetsAndTheMediaTabs()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                Form1 form = printer.OpenMainWindow();
                // The timer pass below leaves the offset at 0, so the timer does not reread the
                // offsets; the Refresh click does.
                printer.SetStatus(TofOffset, 7);
                printer.SetStatus(MediaType, 9);
                Pump(2200);
                Assert.Equal(0, Get<IntegerInput>(form, "integerInput_OffsetTOF").Value);

                Get<ButtonX>(form, "buttonX_Refresh").PerformClick();

                Assert.Equal(7, Get<IntegerInput>(form, "integerInput_OffsetTOF").Value);
                Assert.StartsWith("(9)", Text(form, "labelX_MediaTypeValue"));
            }
        }

        [Fact]
        public void Offsets_ShowTheStatusAndSaveSendsOnlyTheChangedOnes()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                Form1 form = printer.OpenMainWindow();
                SelectTab(form, Offsets);
                // 120 is the sample's present distance. The save button appears only once a value
                // differs from the one read.
                Assert.Equal(120, Get<IntegerInput>(form, "integerInput_PresentDistance").Value);
                Assert.False(Get<ButtonX>(form, "buttonX_SaveOffsets").Visible);

                // Only these two values change, so only they are sent. −3 goes out as FD with
                // checksum 0x1D; 200 goes out as 00 C8, since the present distance always takes
                // two bytes, with checksum 0xEB.
                Get<IntegerInput>(form, "integerInput_OffsetTOF").Text = "-3";
                Get<IntegerInput>(form, "integerInput_PresentDistance").Text = "200";
                Get<ButtonX>(form, "buttonX_SaveOffsets").PerformClick();

                Assert.Equal(new[] { "1B04000001FD001D", "1B0400020200C8EB" }, printer.Received());
                Assert.False(Get<ButtonX>(form, "buttonX_SaveOffsets").Visible);
            }
        }

        [Fact]
        public void RestoreFactoryDefaults_SendsOnYesAndAsksForThePrinterWithoutStatus()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                Form1 form = printer.OpenMainWindow();
                SelectTab(form, Offsets);
                ButtonX restore = Get<ButtonX>(form, "buttonX_restoreFactoryDefaults");

                // Each Answer gives the replies for the message boxes to come. No sends nothing,
                // and Yes sends the restore command once.
                printer.Answer("No");
                restore.PerformClick();
                printer.Answer("Yes");
                restore.PerformClick();
                Assert.Equal(new[] { "1B04150000000034" }, printer.Received());

                // With no status, Yes leads to an error box that OK closes, and no second command
                // goes out.
                File.Delete(printer.StatusFile);
                printer.Answer("Yes", "OK");
                restore.PerformClick();
                Assert.Equal("Error: Connect the printer and turn it on.", printer.Messages.Last());
                Assert.Single(printer.Received());
            }
        }

        [Fact]
        public void CalibrateTOF_WaitsForTheCoverThenSendsAndReportsComplete()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                Form1 form = printer.OpenMainWindow();
                SelectTab(form, Offsets);
                ButtonX calibrate = Get<ButtonX>(form, "buttonX_calibrateTOF");

                // With the cover open, the first OK meets the cover error, and Cancel ends the
                // calibration before anything is sent.
                printer.SetStatus(CoverFlag, 79);
                printer.Answer("OK", "Cancel");
                calibrate.PerformClick();
                Assert.Equal("Error: Cover Open", printer.Messages.Last());
                Assert.Empty(printer.Received());

                // With 67 the cover check passes, and command 0x19 is sent with checksum 27 + 4 +
                // 25 = 56 = 0x38.
                printer.SetStatus(CoverFlag, 67);
                printer.Answer("OK", "OK");
                calibrate.PerformClick();
                Assert.Equal(new[] { "1B04190000000038" }, printer.Received());
                Assert.Equal("Calibrate TOF Sensor: TOF sensor calibration is complete.", printer.Messages.Last());
                Assert.True(calibrate.Enabled);
            }
        }

        [Fact]
        public void OutputMode_ChoicesAreExclusiveAndSaveSendsTheHeaderAndTheDelay()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                Form1 form = printer.OpenMainWindow();
                SelectTab(form, MediaSettings);
                CheckBoxX present = Get<CheckBoxX>(form, "checkBoxX_OutputPresent");
                CheckBoxX delayed = Get<CheckBoxX>(form, "checkBoxX_OutputDelayedPresent");
                Assert.True(present.Checked);

                // Choosing delayed present unticks both other output choices and shows the delay
                // input.
                UserClick(delayed);
                Assert.True(delayed.Checked);
                Assert.False(present.Checked);
                Assert.False(Get<CheckBoxX>(form, "checkBoxX_OutputDoNotPresent").Checked);
                Assert.True(Get<IntegerInput>(form, "integerInput_PresentDelay").Visible);

                Get<IntegerInput>(form, "integerInput_PresentDelay").Value = 30;
                // The header differs from present-every-label only in mode 1 for mode 2, so its
                // checksum is 0x6F, one lower. The delay 30 goes out as 1E with checksum 27 + 4 +
                // 6 + 1 + 30 = 68 = 0x44.
                Get<ButtonX>(form, "buttonX_SaveOutputMode").PerformClick();

                // Opening the tab read the override record first.
                Assert.Equal(new[] { "1B04120000000031", "1B41160101FFFFFF0000000000FFFF0000000000006F", "1B040006011E0044" },
                    printer.Received());
            }
        }

        [Fact]
        public void MediaOverrides_SaveWritesTheRecordAndClearEmptiesIt()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                Form1 form = printer.OpenMainWindow();
                SelectTab(form, MediaSettings);
                IntegerInput speed = Get<IntegerInput>(form, "integerInput_PrintSpeed");
                ButtonX save = Get<ButtonX>(form, "buttonX_SaveMediaOverrides");
                ButtonX clear = Get<ButtonX>(form, "buttonX_ClearOverrides");
                // The caption is the media type in brackets, then its production data, with
                // trailing spaces trimmed.
                Assert.Equal("(5)  1000;40;Polyester 2x1", Text(form, "labelX_MediaTypeValue").TrimEnd());
                // 60 is the Speed in the sample's media data, shown while type 5 has no stored
                // override. Save and Clear stay hidden until a value changes or an override is
                // stored.
                Assert.Equal(60, speed.Value);
                Assert.False(save.Visible);
                Assert.False(clear.Visible);

                speed.Value = 100;
                Assert.True(save.Visible);
                save.PerformClick();

                // The type 5 record lands at bytes 16–19: the new speed, followed by the other
                // three fields as shown.
                Assert.Equal(new byte[] { 100, 80, 30, 4 }, File.ReadAllBytes(printer.FlashFile).Skip(16).Take(4));
                // Clear appears only after Refresh reads the stored record back.
                Get<ButtonX>(form, "buttonX_Refresh").PerformClick();
                Assert.True(clear.Visible);
                Assert.Equal(100, speed.Value);

                // Clearing writes FF to all four bytes, and the speed falls back to the media
                // data's 60.
                clear.PerformClick();
                Assert.Equal(new byte[] { 255, 255, 255, 255 }, File.ReadAllBytes(printer.FlashFile).Skip(16).Take(4));
                Assert.False(clear.Visible);
                Assert.Equal(60, speed.Value);
            }
        }

        [Fact]
        public void Language_AChoiceIsSavedItsCultureAppliedAndTheCaptionsReloaded()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                Form1 form = printer.OpenMainWindow();
                SelectTab(form, Preferences);
                ComboBoxEx languages = Get<ComboBoxEx>(form, "comboBoxEx_Language");
                Assert.Equal("English", languages.Items[0]);
                Assert.Equal("Deutsch", languages.Items[2]);

                // Choosing a language saves it, sets the UI culture and reloads the open window's
                // captions.
                languages.SelectedIndex = 2;

                Assert.Equal((int)Languages.German, Settings.Default.Language);
                Assert.Equal("de-DE", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal("Einstellungen", Get<SuperTabItem>(form, "superTabItem_Preferences").Text);
                Assert.Equal("Bereit", Text(form, "labelX_PrinterMainStatus"));

                // The thread culture is reset and the settings are reread from storage, so the new
                // window's German can come only from the saved Language.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
                Settings.Default.Reload();
                Assert.Equal("Bereit", Text(printer.OpenMainWindow(), "labelX_PrinterMainStatus"));
            }
        }

        [Fact]
        public void DisplayUnits_CmIsSavedAndTheStockAndLabelSizeFollow()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                Form1 form = printer.OpenMainWindow();
                SelectTab(form, Preferences);
                // This is the sample's 480 inches.
                Assert.Equal("480.0 inches", Text(form, "labelX_LabelsRemainingValue"));

                // Index 1 is cm. Values are then shown × 2.54: 480 inches as 1219.2 cm, and a
                // one-inch label height as 2.54.
                Get<ComboBoxEx>(form, "comboBoxEx_InchesOrCm").SelectedIndex = 1;

                Assert.False(Settings.Default.ShowRemainAsInches);
                Assert.Equal("1219.2 cm", Text(form, "labelX_LabelsRemainingValue"));
                Assert.Equal("2.54", Text(form, "textBoxX_LabelHeight"));
                Assert.Equal("Label Height (cm)", Text(form, "labelX_LabelHeightText"));
            }
        }

        [Fact]
        public void LabelSize_SetSavesAValidSizeAndRestoresAWrongOne()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                Form1 form = printer.OpenMainWindow();
                SelectTab(form, Preferences);
                Get<CheckBoxX>(form, "checkBoxX_showRemainAsLabels").Checked = true;
                Assert.Equal("427 labels", Text(form, "labelX_LabelsRemainingValue"));

                Get<TextBoxX>(form, "textBoxX_LabelHeight").Text = "2";
                Get<TextBoxX>(form, "textBoxX_SpaceBetweenLabels").Text = "0.5";
                Get<ButtonX>(form, "buttonX_SetLabelSpacing").PerformClick();
                Assert.Equal(2.0, Settings.Default.LabelHeight);
                Assert.Equal(0.5, Settings.Default.SpaceBetweenLabels);
                // 480 inches / (2 + 0.5) = 192 labels.
                Assert.Equal("192 labels", Text(form, "labelX_LabelsRemainingValue"));

                // 25 is over the allowed 24. The error box needs one OK, the text goes back to the
                // saved 2, and the setting is kept.
                Get<TextBoxX>(form, "textBoxX_LabelHeight").Text = "25";
                printer.Answer("OK");
                Get<ButtonX>(form, "buttonX_SetLabelSpacing").PerformClick();
                Assert.Equal("Error: Invalid value. Enter a value from 0 to 24.", printer.Messages.Single());
                Assert.Equal("2", Text(form, "textBoxX_LabelHeight"));
                Assert.Equal(2.0, Settings.Default.LabelHeight);

                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // Under de-DE a dot is a group separator, so reading 1.5 shows the field is parsed
                // with the dot as the decimal point. The finally block restores the old culture
                // even when the assert fails.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    Get<TextBoxX>(form, "textBoxX_SpaceBetweenLabels").Text = "1.5";
                    Get<ButtonX>(form, "buttonX_SetLabelSpacing").PerformClick();
                    Assert.Equal(1.5, Settings.Default.SpaceBetweenLabels);
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }

        [Fact]
        public void InformationDialog_ShowsTheVersionsAndCloses()
        {
            using (TestPrinter printer = new TestPrinter())
            {
                // The program's own assembly is copied to where the UI driver file is looked for,
                // so its version 1.0.0 is shown. No RIP driver file is made, so that version shows
                // ?.
                Directory.CreateDirectory(Path.Combine(printer.Dir, "drivers", "3"));
                File.Copy(typeof(Form1).Assembly.Location, Path.Combine(printer.Dir, "drivers", "3", "pt_coh_u.dll"));
                Form1 form = printer.OpenMainWindow();

                Get<ButtonX>(form, "buttonX_Info").PerformClick();
                // The pause lets the dialog open before it is looked up in Application.OpenForms.
                Pump(100);

                FormInfo info = Application.OpenForms.OfType<FormInfo>().Single();
                Assert.Equal("Product Version: 1.0.0.0", Text(info, "labelX_ProductVersion"));
                Assert.Equal("UI Driver Version =  1.0.0", Text(info, "labelX_DriverVersion_U"));
                Assert.Equal("RIP Driver Version =  ?", Text(info, "labelX_DriverVersion_K"));

                Get<ButtonX>(info, "buttonX_Close").PerformClick();
                Assert.True(info.IsDisposed);
            }
        }

        [Fact]
        public void CrashHandler_LogsAndShowsAnExceptionOnTheUIThreadAndExits()
        {
            // The test runs on its own STA thread, as Windows Forms needs. An assertion failing
            // there would not reach xUnit, so it is caught into failure and checked by Assert.Null
            // after Join.
            Exception failure = null;
            Thread uiThread = new Thread(() =>
            {
                try
                {
                    using (TestPrinter printer = new TestPrinter())
                    {
                        Form1 form = printer.OpenMainWindow();
                        // This one OK answers the crash message box.
                        printer.Answer("OK");

                        LabelX status = Get<LabelX>(form, "labelX_PrinterMainStatus");
                        // A throwing Paint handler raises an exception on the UI thread while the
                        // window is running. The crash handler must show it once, log it as
                        // Critical and hide the window.
                        status.Paint += (sender, e) => { throw new InvalidOperationException("boom"); };
                        status.Invalidate();
                        Pump(500);

                        Assert.StartsWith(ProductName + " Error: Unhandled Exception:\r\n\r\nboom", printer.Messages.Single());
                        Assert.Contains("Critical;1;\"Unhandled Exception:\r\n\r\nboom", ReadLog());
                        Assert.False(form.Visible);
                    }
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            uiThread.Join();
            Assert.Null(failure);
        }
    }
}
