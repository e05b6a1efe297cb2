/*
 * Drives the printer utility's main window. It loads the saved preferences and language, polls the
 * printer through _dl500 and the spooler, and paints status, stock, offsets, media overrides and
 * preferences from the latest status. Startup runs InitUI before any refresh, and _fLoadingForm
 * keeps the refresh methods idle while InitUI's control writes raise change events. Edits are
 * staged in the editors and reach the printer only when a Save button is clicked; change flags and
 * _fUpdatingUI tell user edits apart from programmatic writes. A timer refreshes status, print
 * jobs and stock every two seconds, while the offset and media editors refresh only on explicit
 * actions.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Media;
using System.Printing;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using PELDELIN;

namespace DL500Settings
{
    public partial class Form1 : Form
    {
        #region MemberVariables
        /// <summary>
        /// Base name of the localized string table. The same manager is handed to StringHandlerST
        /// in the constructor, so every _myString.Get call resolves against it.
        /// </summary>
        private readonly ResourceManager _resourceManager = new ResourceManager("DL500Settings.LP130Settings", Assembly.GetExecutingAssembly());
        private readonly TracerST _trace;
        private readonly LanguagesST _language;
        private readonly StringHandlerST _myString;
        private readonly ThreadExceptionHandler _crashHandler;
        /// <summary>
        /// Holds the printer connection and its last status. Each refresh first calls UpdateStatus
        /// on it and then reads GotStatus and Status.
        /// </summary>
        private readonly DL500 _dl500;
        /// <summary>
        /// Override record last read from printer flash for the current media type.
        /// GetMediaOverrideFromFlash replaces it through its out parameter.
        /// </summary>
        private MediaFlashRecord _mediaOverride;
        /// <summary>
        /// True only when the last media-tab refresh read an override record. It is forced false
        /// while print jobs are pending, because the status is then treated as out of date.
        /// </summary>
        private bool _fGotMediaRecord;
        /// <summary>
        /// Display units. Only comboBoxEx_InchesOrCm_SelectedIndexChanged sets them, and
        /// UpdateStrings triggers that handler when it selects the saved unit. Every length
        /// conversion below reads this field.
        /// </summary>
        private Units _units;
        /// <summary>
        /// Mirrors checkBoxX_showRemainAsLabels and is set in its CheckedChanged handler. A saved
        /// false therefore leaves it at its default false.
        /// </summary>
        private bool _fShowAsLabels;
        /// <summary>
        /// Set by the Basic and Advanced buttons. The labels' visibility can't hold the choice,
        /// because the print-job grid hides both labels while jobs are queued.
        /// </summary>
        private bool _fShowAdvanced;
        /// <summary>
        /// Set by the offset editors' ValueChanged handlers, so buttonX_SaveOffsets_Click sends
        /// only the values that changed. The flags are cleared after saving and when the Offsets
        /// tab is clicked.
        /// </summary>
        private bool _fChangedOffsetTOF;
        private bool _fChangedOffsetLeft;
        private bool _fChangedPresentDistance;
        /// <summary>
        /// Raised for the whole of UpdateUI_MediaSettingsTab, so the change events caused by its
        /// own writes do not reveal the Save Changes button.
        /// </summary>
        private bool _fUpdatingUI;
        /// <summary>
        /// Starts true, so UpdateUI and UpdateUI_Limited return at once while InitUI's control
        /// writes fire change handlers. InitUI clears it at its end.
        /// </summary>
        private bool _fLoadingForm = true;
        #endregion

        #region FormFunctions
        /// <summary>
        /// Only wires up services and logging; no printer query happens here, because InitUI and
        /// UpdateUI run later from Form1_Load.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            _trace = TracerST.Instance;
            _language = LanguagesST.Instance;
            _myString = StringHandlerST.Instance;
            _myString.ResManager = _resourceManager;

            // Crash dumps and the trace log both live under the common application-data folder, in
            // a subfolder named after the product.
            var appConfigFullPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\PELDELIN\" + Application.ProductName;

            _crashHandler = new ThreadExceptionHandler(appConfigFullPath + "\\Crashes");
            // Subscribed before the form is shown, so unhandled exceptions from any later UI event
            // handler reach the crash handler.
            Application.ThreadException += _crashHandler.Application_ThreadException;

            string path = appConfigFullPath + "\\Log\\";

            _trace.SetupTraceSource("LP130Settings", path, Application.ProductName + ".log");
            _trace.LogMsg(string.Format("\n\n-->Starting {0} version {1}", Application.ProductName, Application.ProductVersion));
            _dl500 = new DL500();
            _mediaOverride = new MediaFlashRecord();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Order matters: InitUI clears _fLoadingForm, so the UpdateUI call that follows is the
            // first one that actually queries the printer.
            InitUI();
            UpdateUI();
            // Clicking Basic shows and fills the basic status label, so the Status tab opens in
            // basic mode.
            buttonX_BasicStatus.PerformClick();

            // Move the form as far forward on the display as possible to start
            TopMost = true;
            TopMost = false;

            // The designer sets the timer interval to 1 ms, so the first tick follows almost at
            // once; each tick then sets the interval to 2000 ms.
            timer1.Start();
        }
        #endregion

        #region GeneralUI
        /// <summary>
        /// Puts language to culture language for first time installs, or puts to last selected language
        /// </summary>
        private void SetInitialLanguage()
        {
            // The saved value stays notSet until comboBoxEx_Language_SelectedIndexChanged writes
            // it.
            if (Properties.Settings.Default.Language == (int)Languages.notSet)
            {
                _trace.LogMsg("Setting Language for first time - based on culture.");

                _language.SetCurrentCultureLanguage();
            }
            else
            {
                _trace.LogMsg("Setting Language according to last setting");
                _language.SetLanguage((Languages)Properties.Settings.Default.Language);
            }
        }

        private void InitUI()
        {
            try
            {
                Text = Properties.Settings.Default.AppTitle;

                SetInitialLanguage();

                // add languages to combobox
                foreach (Languages language in Utility.EnumToList<Languages>())
                {
                    comboBoxEx_Language.Items.Add(Utility.GetEnumDescription(language));
                }
                // Setting the index raises comboBoxEx_Language_SelectedIndexChanged, which saves
                // and applies the language and calls UpdateStrings. Its UpdateUI call returns
                // early because _fLoadingForm is still true. Example: a saved Language of 3
                // selects index 2.
                comboBoxEx_Language.SelectedIndex = Properties.Settings.Default.Language - 1;   // Languages enum is 1 based

                // Runs after the language is applied, so every caption comes in the chosen
                // language. It also selects the saved display unit, which sets _units.
                UpdateStrings();

                // Setting Checked to true raises CheckedChanged, which sets _fShowAsLabels and
                // enables the spacing panel. A saved false raises no event.
                checkBoxX_showRemainAsLabels.Checked = Properties.Settings.Default.ShowRemainAsLabels;

                // The left-offset limits from settings replace the designer's -127 to 127 range.
                // Values reach the printer cast to sbyte in buttonX_SaveOffsets_Click.
                integerInput_OffsetLeft.MaxValue = Properties.Settings.Default.LeftMarginMax;
                integerInput_OffsetLeft.MinValue = Properties.Settings.Default.LeftMarginMin;

                integerInput_PrintSpeed.MaxValue = Properties.Settings.Default.MaxOverrideSpeed;

                // Percent display takes precedence in UpdateUI_LabelsRemain, so the units and
                // show-as-labels options have no effect in that mode and their panel is hidden.
                if (Properties.Settings.Default.ShowRemainAsPercent == true)
                {
                    panel_StockRemainingUnits.Visible = false;
                }
                else
                {
                    panel_StockRemainingUnits.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so a failure partway through still lets
                // the form open with whatever was already set up.
                _trace.LogException(ex, true);
            }

            // This sits outside the try, so the flag is cleared even after an exception and
            // refreshes can run.
            _fLoadingForm = false;
        }

        private void buttonX_SaveOffsets_Click(object sender, EventArgs e)
        {
            // Each value is sent only if its editor changed since the last save or Offsets tab
            // click. TOF and left offsets go as sbyte; present distance goes as ushort.
            if (_fChangedOffsetTOF)
            {
                _dl500.SetOffsetTOF((sbyte)integerInput_OffsetTOF.Value);
            }

            if (_fChangedOffsetLeft)
            {
                _dl500.SetOffsetLeft((sbyte)integerInput_OffsetLeft.Value);
            }

            if (_fChangedPresentDistance)
            {
                _dl500.SetPresentDistance((ushort)integerInput_PresentDistance.Value);
            }

            // Clearing the flags and hiding the button marks the editors as matching the printer
            // until the next edit.
            _fChangedOffsetTOF = false;
            _fChangedOffsetLeft = false;
            _fChangedPresentDistance = false;
            buttonX_SaveOffsets.Visible = false;
        }

        private void buttonX_Refresh_Click(object sender, EventArgs e)
        {
            // Unlike the timer tick, this also re-reads offsets and media overrides, which
            // overwrites unsaved edits in those tabs.
            UpdateUI();
        }

        private void buttonX_AdvancedStatus_Click(object sender, EventArgs e)
        {
            // Switching views flips which label is visible and keeps the choice for
            // UpdateUI_StatusTab, which picks the text by it.
            _fShowAdvanced = true;
            labelX_StatusBasic.Visible = false;
            labelX_StatusAdvanced.Visible = true;
            UpdateUI_StatusTab();
        }

        private void buttonX_BasicStatus_Click(object sender, EventArgs e)
        {
            _fShowAdvanced = false;
            labelX_StatusBasic.Visible = true;
            labelX_StatusAdvanced.Visible = false;
            UpdateUI_StatusTab();
        }
        #endregion

        #region UpdateUI
        /// <summary>
        /// Full refresh: one UpdateStatus call, then every panel is repainted from that single
        /// status snapshot. This includes the media tab, which also reads the override record from
        /// flash.
        /// </summary>
        private void UpdateUI()
        {
            if (_fLoadingForm)
            {
                // Not ready to run yet, and can't get the status anyways
                return;
            }

            _dl500.UpdateStatus();
            UpdateUI_StatusLabel();
            UpdateUI_LabelsRemain();
            UpdateUI_StatusTab();
            UpdateUI_OffsetsTab();
            UpdateUI_MediaSettingsTab();
            UpdateUI_PreferencesTab();
        }

        /// <summary>
        /// Same as UpdateUI but skips UpdateUI_MediaSettingsTab, so preference changes neither
        /// re-read the override record nor overwrite unsaved override edits.
        /// </summary>
        private void UpdateUI_Limited()
        {
            if (_fLoadingForm)
            {
                // Not ready to run yet, and can't get the status anyways
                return;
            }

            _dl500.UpdateStatus();
            UpdateUI_StatusLabel();
            UpdateUI_LabelsRemain();
            UpdateUI_StatusTab();
            UpdateUI_OffsetsTab();
            UpdateUI_PreferencesTab();
        }

        private void UpdateUI_StatusLabel()
        {            
            // Checks run in order: error, then busy, paused and ready. The first match sets the
            // main text, its colour and the remedy line.
            if (_dl500.GotStatus == true) // got status
            {
                //  deal with error now first because printer blocks communication, so you still get the status even while in error
                // show the error message instead
                if (_dl500.IsErrorCondition(false))
                {
                    string errorRemedy = "";
                    // GetErrorString returns the message and fills errorRemedy through ref; that
                    // text becomes the second line under the status.
                    labelX_PrinterMainStatus.Text = _myString.Get("DL500_Error") + ":  " + _dl500.GetErrorString(ref errorRemedy);
                    labelX_PrinterMainStatus.ForeColor = Color.Red;
                    labelX_ErrorRemedy.Text = errorRemedy;
                    labelX_ErrorRemedy.Visible = true;
                }
                else if (_dl500.IsBusy() == true)
                {
                    labelX_PrinterMainStatus.Text = _myString.Get("Busy");
                    labelX_PrinterMainStatus.ForeColor = Color.Brown;
                    labelX_ErrorRemedy.Visible = false;
                }
                else if (_dl500.IsPaused() == true)
                {
                    labelX_PrinterMainStatus.Text = _myString.Get("ERR_Paused");
                    labelX_PrinterMainStatus.ForeColor = Color.DarkOrange;
                    labelX_ErrorRemedy.Text = _myString.Get("PressPause");
                    labelX_ErrorRemedy.Visible = true;
                }
                else
                {
                    labelX_PrinterMainStatus.Text = _myString.Get("Ready");
                    labelX_PrinterMainStatus.ForeColor = Color.Black;
                    labelX_ErrorRemedy.Visible = false;
                }

                // show stock remaining and lifetime
                labelX_LabelsRemainingText.Visible = true;
                labelX_LabelsRemainingValue.Visible = true;
                labelX_TotalPrintedLabel.Visible = true;
                labelX_TotalPrintedValue.Visible = true;
                // With live status, the stock and lifetime labels are shown and the cancel button
                // is hidden. The method returns before the spooler is consulted.
                buttonX_CancelPrintJobs.Visible = false;
                return;
            }

            // Otherwise, we don't have any status - check for print jobs pending
            int numJobs = Printer.GetNumberOfPrintJobs(_dl500.PrinterName);

            if (numJobs > 0)
            {
                // Singular and plural use separate strings: 1 gives "1 " plus JobPrinting, and 3
                // gives "3 " plus JobsPrinting.
                labelX_PrinterMainStatus.Text = numJobs == 1 ?
                  string.Format("{0} {1}", 1, _myString.Get("JobPrinting")) :
                  string.Format("{0} {1}", numJobs, _myString.Get("JobsPrinting"));
                labelX_PrinterMainStatus.ForeColor = Color.Orange;
                labelX_ErrorRemedy.Visible = false;
                buttonX_CancelPrintJobs.Visible = true;
                return;
            }
            else
            {
                // no current print jobs, not printer status - all bets are off
                labelX_PrinterMainStatus.Text = _myString.Get("NoStatus");
                labelX_PrinterMainStatus.ForeColor = Color.Red;
                labelX_ErrorRemedy.Text = _myString.Get("ERR_FIX_ConnectPrinter");
                labelX_ErrorRemedy.Visible = true;
            }

            buttonX_CancelPrintJobs.Visible = false;
        }

        private void UpdateUI_MediaSettingsTab()
        {
            // The change events of the override editors are routed to UpdateUI_SaveOverrideButton,
            // which ignores them while this flag is set.
            _fUpdatingUI = true;

            if (_dl500.GotStatus == true)
            {
                // Output Mode
                // ----------------------------------------------
                if (_dl500.Status.OutputDestination == (byte)OutputMode.DoNotPresent)
                {
                    checkBoxX_OutputDoNotPresent.Checked = true;
                    integerInput_PresentDelay.Visible = false;
                    labelX_PresentDelay.Visible = false;
                    labelX_DelayUnits.Visible = false;
                }
                else if (_dl500.Status.OutputDestination == (byte)OutputMode.PresentAfterDelay)
                {
                    checkBoxX_OutputDelayedPresent.Checked = true;
                    integerInput_PresentDelay.Visible = true;
                    labelX_PresentDelay.Visible = true;
                    labelX_DelayUnits.Visible = true;
                }
                else
                {
                    checkBoxX_OutputPresent.Checked = true;
                    integerInput_PresentDelay.Visible = false;
                    labelX_PresentDelay.Visible = false;
                    labelX_DelayUnits.Visible = false;
                }

                // Media Settings
                // ----------------------------------------------
                labelX_MediaTypeValue.Text = string.Format("({0})  {1}", _dl500.Status.MediaType, new string(_dl500.Status.MediaCoreInfo.ProductionData));
                labelX_CoreSensorType.Text = _dl500.GetSensorModeText(_dl500.Status.MediaCoreInfo.ControlBits);
                labelX_CoreLaserPower.Text = _dl500.Status.MediaCoreInfo.Power.ToString(CultureInfo.InvariantCulture);
                labelX_CorePrintSpeed.Text = _dl500.Status.MediaCoreInfo.Speed.ToString(CultureInfo.InvariantCulture);
                labelX_CoreLaserOn.Text = _dl500.Status.MediaCoreInfo.OnTime.ToString(CultureInfo.InvariantCulture);
                checkBoxX_CoreVacuum.Checked = _dl500.IsVacuumRequired(_dl500.Status.MediaCoreInfo.ControlBits);
                checkBoxX_Core2Pass.Checked = _dl500.Is2Pass(_dl500.Status.MediaCoreInfo.ControlBits);

                // check for pending print jobs - if there are some, then this status that was just received must be out of date
                if (Printer.GetNumberOfPrintJobs(_dl500.PrinterName) > 0)
                {
                    // not sure if this is actually showing the right values when the printer has just powered on and has no status
                    // maybe need to be able to differentiate between uninint status from disconnected and initialized status from connected
                    _fGotMediaRecord = false;
                }
                else
                {
                    // Reads the override for the current media type; the result decides which
                    // branch below fills the editors.
                    _fGotMediaRecord = _dl500.GetMediaOverrideFromFlash(_dl500.Status.MediaType, out _mediaOverride);
                }                

                // With no record, the editors are blanked and disabled and both override buttons
                // are hidden, so nothing can be saved from this state.
                if (!_fGotMediaRecord)
                {
                    comboBoxEx_OverrideSensorType.SelectedIndex = 0;    // = None, need this to be a non-value since it will default to Through if core or override doesn't say
                    integerInput_MaxLaserPower.IsEmpty = true;
                    integerInput_PrintSpeed.IsEmpty = true;
                    integerInput_LaserOnTime.IsEmpty = true;
                    checkBoxX_Vacuum.Checked = false;
                    checkBoxX_2Pass.Checked = false;
                    MediaOverrideEnable(false);
                    buttonX_ClearOverrides.Visible = false;
                    buttonX_SaveMediaOverrides.Visible = false;

                }
                else
                {
                    // Power 0xFF means no override is stored. The editors then start from the core
                    // values, and Clear Overrides stays hidden because there is nothing to clear.
                    if (_mediaOverride.Power == 0xFF)   // if first value is FF the rest are also FF
                    {
                        // combo box IndexSelect off by 1
                        comboBoxEx_OverrideSensorType.SelectedIndex = (int)_dl500.GetSensorMode(_dl500.Status.MediaCoreInfo.ControlBits);
                        integerInput_MaxLaserPower.Value = _dl500.Status.MediaCoreInfo.Power;
                        integerInput_PrintSpeed.Value = _dl500.Status.MediaCoreInfo.Speed;
                        integerInput_LaserOnTime.Value = _dl500.Status.MediaCoreInfo.OnTime;
                        checkBoxX_2Pass.Checked = _dl500.Is2Pass(_dl500.Status.MediaCoreInfo.ControlBits);

                        // Enabling has to come before SetVacuumOverrideCheckbox, because that call
                        // may disable the vacuum box again when the core requires vacuum.
                        MediaOverrideEnable(true);
                        // Passing 0xFF tells SetVacuumOverrideCheckbox to take the vacuum state
                        // from the core bits.
                        SetVacuumOverrideCheckbox(_dl500.Status.MediaCoreInfo.ControlBits, 0xFF);
                        buttonX_ClearOverrides.Visible = false;
                    }
                    else // got an override
                    {
                        // combo box IndexSelect off by 1
                        comboBoxEx_OverrideSensorType.SelectedIndex = (int)_dl500.GetSensorMode(_mediaOverride.ControlBits);
                        integerInput_MaxLaserPower.Value = _mediaOverride.Power;
                        integerInput_PrintSpeed.Value = _mediaOverride.Speed;
                        integerInput_LaserOnTime.Value = _mediaOverride.OnTime;
                        checkBoxX_2Pass.Checked = _dl500.Is2Pass(_mediaOverride.ControlBits);

                        MediaOverrideEnable(true);
                        // Core bits are still passed, so vacuum that the core media requires stays
                        // checked and locked even when the override clears it.
                        SetVacuumOverrideCheckbox(_dl500.Status.MediaCoreInfo.ControlBits, _mediaOverride.ControlBits);
                        buttonX_ClearOverrides.Visible = true;
                    }
                }

                // Both groups are usable only while status exists; the else branch disables them
                // and shows "?" as the media type.
                groupPanel_MediaOverride.Enabled = true;
                groupPanel_OutputMode.Enabled = true;
            }
            else
            {
                labelX_MediaTypeValue.Text = "?";
                groupPanel_MediaOverride.Enabled = false;
                groupPanel_OutputMode.Enabled = false;
            }
            _fUpdatingUI = false;
        }

        /// <summary>
        /// override mode of 0xFF means default mode from core is used. enable the checkbox if the mode doesn't come from core
        /// </summary>
        /// <param name="coreBits"></param>
        /// <param name="overrideBits"></param>
        private void SetVacuumOverrideCheckbox(byte coreBits, byte overrideBits)
        {
            // An override cannot switch off vacuum that the core requires, so the box is forced on
            // and locked. Otherwise the override bit wins unless overrideBits is 0xFF. Example:
            // the core bit is clear and the override bits have vacuum set, so the box is checked
            // and enabled.
            if (_dl500.IsVacuumRequired(coreBits))
            {
                checkBoxX_Vacuum.Checked = true;
                checkBoxX_Vacuum.Enabled = false;
            }
            else
            {
                if (overrideBits != 0xFF)
                {
                    checkBoxX_Vacuum.Checked = _dl500.IsVacuumRequired(overrideBits);
                    checkBoxX_Vacuum.Enabled = true;
                }
                else
                {
                    checkBoxX_Vacuum.Checked = _dl500.IsVacuumRequired(coreBits);
                    checkBoxX_Vacuum.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Toggles all override editors together; SetVacuumOverrideCheckbox may afterwards change
        /// the vacuum box's Enabled state again.
        /// </summary>
        private void MediaOverrideEnable(bool fEnabled)
        {
            comboBoxEx_OverrideSensorType.Enabled = fEnabled;
            integerInput_MaxLaserPower.Enabled = fEnabled;
            integerInput_PrintSpeed.Enabled = fEnabled;
            integerInput_LaserOnTime.Enabled = fEnabled;
            checkBoxX_Vacuum.Enabled = fEnabled;
            checkBoxX_2Pass.Enabled = fEnabled;
        }

        private void UpdateUI_OffsetsTab()
        {
            if (_dl500.GotStatus == true)
            {
                // These writes raise ValueChanged, which sets the changed flags and shows Save;
                // superTabItem_Offsets_Click resets both when the tab is opened.
                integerInput_OffsetTOF.Value = _dl500.Status.TofOffset;
                integerInput_OffsetLeft.Value = _dl500.Status.HorizontalOffset;
                integerInput_PresentDistance.Value = _dl500.Status.PresentDistance;
                integerInput_PresentDelay.Value = _dl500.Status.PresentDelay;

                // Calibration and factory reset are offered only while the printer reports status.
                groupPanel_Offsets.Enabled = true;
                buttonX_restoreFactoryDefaults.Enabled = true;
                buttonX_calibrateTOF.Enabled = true;
            }
            else
            {
                groupPanel_Offsets.Enabled = false;
                buttonX_restoreFactoryDefaults.Enabled = false;
                buttonX_calibrateTOF.Enabled = false;
            }
        }

        /// <summary>
        /// Reads persisted settings only, so it works without printer status.
        /// </summary>
        private void UpdateUI_PreferencesTab()
        {
            // Settings store inches and ParseForUnits converts them for display. Example: a stored
            // height of 1 shows as "2.54" in cm mode.
            textBoxX_LabelHeight.Text = ParseForUnits(Properties.Settings.Default.LabelHeight);
            textBoxX_SpaceBetweenLabels.Text = ParseForUnits(Properties.Settings.Default.SpaceBetweenLabels);

            string units = string.Format(" ({0})", _units == Units.Cm ? _myString.Get("DL500_cm") : _myString.Get("DL500_Inches"));

            labelX_LabelHeightText.Text = _myString.Get("LabelHeight") + units;
            labelX_SpaceBetweenLabelsText.Text = _myString.Get("SpaceBetween") + units;
        }

        private void UpdateUI_LabelsRemain()
        {
            if (_dl500.GotStatus)
            {
                // The lifetime count is shown whenever status exists; remaining stock is shown
                // only when media is installed.
                labelX_TotalPrintedValue.Text = string.Format("{0} {1}", _dl500.Status.TotalPrinted, _myString.Get("Labels"));

                if (!_dl500.IsMediaInstalled())
                {
                    labelX_LabelsRemainingText.Visible = false;
                    labelX_LabelsRemainingValue.Visible = false;
                }
                else
                {
                    labelX_LabelsRemainingText.Visible = true;
                    labelX_LabelsRemainingValue.Visible = true;

                    // Three display modes, in this precedence: percent (a setting), whole labels
                    // (the preference checkbox), otherwise length in the chosen units.
                    if (Properties.Settings.Default.ShowRemainAsPercent)
                    {
                        int percentRemain = _dl500.GetStockRemainPercent(_dl500.Status.MediaLengthRemain);

                        // Below the configured threshold, the text "Low" replaces the number.
                        if (percentRemain < Properties.Settings.Default.PercentLowValue)
                        {
                            labelX_LabelsRemainingValue.Text = _myString.Get("Low");
                        }
                        else
                        {
                            labelX_LabelsRemainingValue.Text = string.Format("{0} %", percentRemain);
                        }
                    }
                    else if (_fShowAsLabels)
                    {
                        // Inches per label plus gap. Example: 10 in remaining, height 1.0 and
                        // spacing 0.125 give 10 / 1.125 = 8.89; adding 0.5 makes 9.39, which
                        // truncates to 9 labels.
                        double labelUnits = Properties.Settings.Default.LabelHeight + Properties.Settings.Default.SpaceBetweenLabels;

                        // Round to nearest whole labels
                        labelX_LabelsRemainingValue.Text = string.Format("{0} {1}", (int)((_dl500.GetStockRemainInches(_dl500.Status.MediaLengthRemain) / labelUnits) + 0.5),
                            _myString.Get("Labels"));
                    }
                    else
                    {
                        labelX_LabelsRemainingValue.Text = StockLengthString(_dl500.Status.MediaLengthRemain);
                    }
                }
                labelX_TotalPrintedLabel.Visible = true;
                labelX_TotalPrintedValue.Visible = true;
            }
            else
            {
                labelX_LabelsRemainingText.Visible = false;
                labelX_LabelsRemainingValue.Visible = false;
                labelX_TotalPrintedLabel.Visible = false;
                labelX_TotalPrintedValue.Visible = false;
            }
        }

        private string StockLengthString(int stockLength)
        {
            if (_units == Units.Cm)
            {
                // _dl500 converts the stock to inches, which are multiplied by 2.54 for cm.
                // Example: 5 in gives "12.7" plus the cm unit, and F1 keeps one decimal.
                return string.Format("{0:F1} {1}", _dl500.GetStockRemainInches(stockLength) * 2.54, _myString.Get("DL500_cm"));
            }
            else
            {
                return string.Format("{0:F1} {1}", _dl500.GetStockRemainInches(stockLength), _myString.Get("DL500_Inches"));
            }

        }

        /// <summary>
        /// Print-job view of the Status tab, used by the timer when jobs are queued; the job grid
        /// replaces both status labels.
        /// </summary>
        private void UpdateUI_StatusTab(IEnumerable<PrintSystemJobInfo> printJobs)
        {
            if (!superTabItem_Status.Visible) // only update if this tab is visible
            {
                return;
            }

            // The grid is rebuilt from scratch on every call, one row per job, in the order the
            // collection returns them.
            dataGridViewX_PrintJob.Rows.Clear();            

            string sizeStr;
            string pages;
            foreach (var job in printJobs)
            {
                // Sizes use 1024-based thresholds: at least 1024 * 1024 bytes shows MB, at least
                // 1024 bytes shows KB, and smaller sizes show raw bytes.
                if (job.JobSize >= 1024 * 1024)
                {
                    sizeStr = string.Format("{0:F1} MB", job.JobSize / (1024.0 * 1024));
                }
                else if (job.JobSize >= 1024)
		        {
                    sizeStr = string.Format("{0:F1} KB", job.JobSize / 1024.0);
                }
		        else
		        {
                    sizeStr = string.Format("{0} B", job.JobSize);
                }

                // Built from the job's printed and remaining page counts. Example: 2 printed and
                // NumberOfPages 3 give "3 of 5".
                pages = string.Format("{0} of {1}", job.NumberOfPagesPrinted + 1, job.NumberOfPagesPrinted + job.NumberOfPages);

                // Cell order must match the five designer columns: name, status, pages, size,
                // submitted. The submission time is converted to local time.
                dataGridViewX_PrintJob.Rows.Add(new object[] { job.JobName, job.JobStatus, pages, sizeStr, job.TimeJobSubmitted.ToLocalTime() });
            }

			// Clearing the selection and the current cell keeps the read-only grid from
			// highlighting a row.
			dataGridViewX_PrintJob.ClearSelection();
			dataGridViewX_PrintJob.CurrentCell = null;
			dataGridViewX_PrintJob.Visible = true;
            labelX_StatusAdvanced.Visible = false;   // no matter whether advanced was chosen, show the print jobs
            labelX_StatusBasic.Visible = false;   // no matter whether basic was chosen, show the print jobs
        }

        /// <summary>
        /// Status-text view. The timer calls it when no jobs are queued, and the Basic and Advanced
        /// buttons call it after switching labels.
        /// </summary>
        private void UpdateUI_StatusTab()
        {
            if (!superTabItem_Status.Visible) // only update if this tab is visible
            {
                return;
            }

            // The job grid is hidden here; the jobs overload shows it again on the next tick that
            // finds pending jobs.
            dataGridViewX_PrintJob.Visible = false;

            // The active view is the one the Basic and Advanced buttons last chose. The active
            // button's caption gets DotNetBar bold-underline markup.
            if (_fShowAdvanced)
            {
                labelX_StatusAdvanced.Visible = true;
                labelX_StatusBasic.Visible = false;
                buttonX_AdvancedStatus.Text = string.Format("<b><u>{0}</u></b>", _myString.Get("Advanced"));
                buttonX_BasicStatus.Text = _myString.Get("Basic");
                // Without status, both views show the NoStatus string instead of printer text.
                labelX_StatusAdvanced.Text = _dl500.GotStatus ? _dl500.GetStatusStringDetailed() : _myString.Get("NoStatus");
            }
            else
            {
                labelX_StatusBasic.Visible = true;
                buttonX_AdvancedStatus.Text = _myString.Get("Advanced");
                buttonX_BasicStatus.Text = string.Format("<b><u>{0}</u></b>", _myString.Get("Basic"));
                labelX_StatusBasic.Text = _dl500.GotStatus ? _dl500.GetStatusStringBasic() : _myString.Get("NoStatus");
            }
        }
        #endregion

        #region Preferences
        private void checkBoxX_showRemainAsLabels_CheckedChanged(object sender, EventArgs e)
        {
            // Saved at once, so the choice survives a restart; the refresh that follows skips the
            // media tab.
            Properties.Settings.Default.ShowRemainAsLabels = checkBoxX_showRemainAsLabels.Checked;
            Properties.Settings.Default.Save();
            _fShowAsLabels = checkBoxX_showRemainAsLabels.Checked;
            panelEx_LabelSpacing.Enabled = checkBoxX_showRemainAsLabels.Checked;
            UpdateUI_Limited();
        }

        private void comboBoxEx_InchesOrCm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is cm because UpdateStrings adds Inches first and then cm; the setting is
            // stored as ShowRemainAsInches.
            if (comboBoxEx_InchesOrCm.SelectedIndex == 1) // cm selected
            {
                _units = Units.Cm;
                Properties.Settings.Default.ShowRemainAsInches = false;
            }
            else // inches selected
            {
                _units = Units.Inches;
                Properties.Settings.Default.ShowRemainAsInches = true;
            }

            Properties.Settings.Default.Save();
            _dl500.Units = _units;
            
            UpdateUI_Limited();
        }

        private void buttonX_SetLabelSpacing_Click(object sender, EventArgs e)
        {
            // Upper bound for the error message only, in display units: 24 in or 60.96 cm. The
            // checks below run in inches.
            double maxValue = 24;

            if (_units == Units.Cm)
            {
                maxValue *= 2.54;
            }

            try
            {
                // Convert doubles from whatever the UI units are to inches
                // Read in the invariant culture that ParseForUnits writes them in.
                double labelHeight = ConvertToInches(Convert.ToDouble(textBoxX_LabelHeight.Text, CultureInfo.InvariantCulture));
                double labelSpacing = ConvertToInches(Convert.ToDouble(textBoxX_SpaceBetweenLabels.Text, CultureInfo.InvariantCulture));

                // Height must be positive, while spacing may be zero. Throwing reuses the catch
                // block's restore-and-warn path.
                if (labelHeight <= 0.0 || labelHeight > 24.0)
                {
                    throw new ArgumentException("Label Height Parameter must be > 0 and <= 24.");
                }

                if (labelSpacing < 0.0 || labelSpacing > 24.0)
                {
                    throw new ArgumentException("Label Spacing Parameter must be 0 to 24.");
                }

                Properties.Settings.Default.LabelHeight = labelHeight;
                Properties.Settings.Default.SpaceBetweenLabels = labelSpacing;
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
                // restore previous settings if invalid inputs were made
                textBoxX_LabelHeight.Text = ParseForUnits(Properties.Settings.Default.LabelHeight);
                textBoxX_SpaceBetweenLabels.Text = ParseForUnits(Properties.Settings.Default.SpaceBetweenLabels);
                // The message shows the allowed range, 0 to maxValue, in the current units.
                MessageBox.Show(string.Format(_myString.Get("InvalidValue"), 0, maxValue), _myString.Get("DL500_Error"));
            }

            // Refreshes so that a new label size changes the labels-remaining count at once.
            UpdateUI_Limited();
        }

        /// <summary>
        /// Divides by 2.54 only in cm mode; inches pass through unchanged. Example: 2.54 cm becomes
        /// 1.0 in.
        /// </summary>
        private double ConvertToInches(double value)
        {
            if (_units == Units.Cm)
            {
                value /= 2.54;
            }

            return (value);
        }

        private string ParseForUnits(double value)
        {
            if (_units == Units.Cm)
            {
                value *= 2.54;
            }

            // Invariant culture always writes a period as the decimal separator.
            return value.ToString(CultureInfo.InvariantCulture);
        }
        #endregion

        private void buttonX_restoreFactoryDefaults_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(_myString.Get("RestoreQuestion"), _myString.Get("RestoreFactoryDefaults"), MessageBoxButtons.YesNoCancel);

            // Only Yes proceeds. A fresh status read must succeed before the reset is sent;
            // otherwise the user is told to connect the printer.
            if (result == DialogResult.Yes)
            {
                if (_dl500.UpdateStatus())
                {
                    _dl500.RestoreFactoryDefaults();
                }
                else
                {
                    MessageBox.Show(_myString.Get("ERR_FIX_ConnectPrinter"), _myString.Get("DL500_Error"));
                }
            }
        }

        private void integerInput_OffsetTOF_ValueChanged(object sender, EventArgs e)
        {
            _fChangedOffsetTOF = true;
            buttonX_SaveOffsets.Visible = true;
        }

        private void integerInput_OffsetLeft_ValueChanged(object sender, EventArgs e)
        {
            _fChangedOffsetLeft = true;
            buttonX_SaveOffsets.Visible = true;
        }

        private void integerInput_PresentDistance_ValueChanged(object sender, EventArgs e)
        {
            _fChangedPresentDistance = true;
            buttonX_SaveOffsets.Visible = true;
        }

        private void integerInput_PresentDelay_ValueChanged(object sender, EventArgs e)
        {
            // Changing the delay only reveals the output-mode Save button; nothing reaches the
            // printer until it is clicked.
            buttonX_SaveOutputMode.Visible = true;
        }

        private void superTabItem_Offsets_Click(object sender, EventArgs e)
        {
            // Opening the tab discards the flags, so Save sends only edits made after this click.
            _fChangedOffsetTOF = false;
            _fChangedOffsetLeft = false;
            _fChangedPresentDistance = false;
            buttonX_SaveOffsets.Visible = false;
        }

        private void buttonX_SaveMediaOverrides_Click(object sender, EventArgs e)
        {
            // Each editor value is cast to byte; the designer ranges are power 1 to 100 and on
            // time 1 to 255, and the speed maximum comes from MaxOverrideSpeed. GetControlByte
            // packs the sensor index and the two checkboxes into one control byte.
            MediaFlashRecord newMediaOverride = new MediaFlashRecord
            {
                Speed = (byte)integerInput_PrintSpeed.Value,
                Power = (byte)integerInput_MaxLaserPower.Value,
                OnTime = (byte)integerInput_LaserOnTime.Value,
                ControlBits = _dl500.GetControlByte(comboBoxEx_OverrideSensorType.SelectedIndex, 
                checkBoxX_Vacuum.Checked, checkBoxX_2Pass.Checked)
            };

            // On failure both buttons keep their state, so Save stays available for another try.
            if (_dl500.SetMediaOverride(newMediaOverride))
            {
                buttonX_SaveMediaOverrides.Visible = false;
                buttonX_ClearOverrides.Visible = true;
            }
        }

        private void buttonX_SaveOutputMode_Click(object sender, EventArgs e)
        {
            // The three radio buttons map to the three output modes. Only delayed present also
            // sends the delay, as a byte from the 0 to 100 editor; its unit label reads 0.1
            // seconds, so 25 means 2.5 s.
            if (checkBoxX_OutputPresent.Checked) // Present Each Label
            {
                _dl500.SetOutputMode(OutputMode.PresentEveryLabel);
            }
            else if (checkBoxX_OutputDelayedPresent.Checked) // Present After Delay
            {
                _dl500.SetOutputMode(OutputMode.PresentAfterDelay);
                _dl500.SetPresentDelay((byte)integerInput_PresentDelay.Value);
            }
            else // Do Not Present
            {
                _dl500.SetOutputMode(OutputMode.DoNotPresent);
            }

            buttonX_SaveOutputMode.Visible = false;
        }

        private void superTabItem_MediaSettings_Click(object sender, EventArgs e)
        {
            // Opening the tab hides both Save buttons and re-reads the printer, which drops any
            // unsaved edits.
            buttonX_SaveOutputMode.Visible = false;
            buttonX_SaveMediaOverrides.Visible = false;
            UpdateUI_MediaSettingsTab();
        }

        private void checkBoxX_OutputDelayedPresent_Click(object sender, EventArgs e)
        {
            // Radio clicks only stage the change: they reveal Save and show the delay editor only
            // for delayed present.
            buttonX_SaveOutputMode.Visible = true;

            integerInput_PresentDelay.Visible = true;
            labelX_PresentDelay.Visible = true;
            labelX_DelayUnits.Visible = true;
        }

        private void checkBoxX_OutputPresent_Click(object sender, EventArgs e)
        {
            buttonX_SaveOutputMode.Visible = true;

            integerInput_PresentDelay.Visible = false;
            labelX_PresentDelay.Visible = false;
            labelX_DelayUnits.Visible = false;
        }

        private void checkBoxX_OutputDoNotPresent_Click(object sender, EventArgs e)
        {
            buttonX_SaveOutputMode.Visible = true;

            integerInput_PresentDelay.Visible = false;
            labelX_PresentDelay.Visible = false;
            labelX_DelayUnits.Visible = false;
        }

        private void buttonX_ClearOverrides_Click(object sender, EventArgs e)
        {
            // The media tab is re-read afterwards. If the record then reads back with Power 0xFF,
            // the editors show the core values and Clear Overrides hides itself.
            _dl500.ClearMediaOverride();
            Cursor = Cursors.WaitCursor;
            Thread.Sleep(100);
            UpdateUI_MediaSettingsTab();
            buttonX_SaveMediaOverrides.Visible = false;
            Cursor = Cursors.Default;            
        }

        private void UpdateUI_SaveOverrideButton(object sender, EventArgs e)
        {
            // Wired to every override editor's change event. Writes made under _fUpdatingUI are
            // ignored, so Save appears only after a user edit.
            if (_fUpdatingUI)
            {
                return;
            }

            buttonX_SaveMediaOverrides.Visible = true;
        }

        /// <summary>
        /// Cancel the current Print Job
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX_CancelPrintJobs_Click(object sender, EventArgs e)
        {
            _trace.LogMsg("User clicked button to cancel print jobs");

            // stop the timer, because after 2 seconds it will recheck the print jobs
            timer1.Stop();
            Cursor.Current = Cursors.WaitCursor;
            // Stays disabled while the UI thread is blocked in the cancel and in the sleep below.
            buttonX_CancelPrintJobs.Enabled = false;

            Printer.CancelPrintJobs(_dl500.PrinterName);

            // add 1.5 second delay to give the indicator plugin enough time to change the outstanding print job count before we refresh the UI
            Thread.Sleep(1500);
            UpdateUI_Limited();

            Cursor.Current = Cursors.Default;

            timer1.Start();
            _trace.LogMsg("Returning from button click to cancel print jobs");
        }

        /// <summary>
        /// Handle the Single Instance Notification by sending WM_ShowMe: must override WndProc in the Form Window
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // WM_ShowMe is sent from the WB Label Application if an instance of this is already running and it's attempting to start up again
            // 1. Need to bring the current instance to the top
            // 2. Need to terminate the new instance
            if (m.Msg == NativeMethods.WM_SHOWME)
            {
                ShowMe();
            }

            // Every message, WM_SHOWME included, still goes to the base handler.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Move this application to the front.  This is used when another instance checks and sees if it is running.  
        /// There should only be one instance, so the currently running instance is moved to the front and the new instance is terminated.
        /// </summary>
        private void ShowMe()
        {
            // Restores a minimized window, then raises it by toggling TopMost on and back to its
            // previous value.
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }

            bool top = TopMost;
            TopMost = true;
            TopMost = top;
        }

        #region Timer
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick makes one status read and one spooler query, then repaints only the status
            // label, the status tab and the stock. Offsets and media editors are left untouched,
            // so edits in progress survive.
            _dl500.UpdateStatus();
            
            PrintJobInfoCollection printJobs = null;
            int numJobs = Printer.GetNumberOfPrintJobs(_dl500.PrinterName, ref printJobs);

            UpdateUI_StatusLabel();

            // With no jobs, the tab shows the basic or advanced text; with jobs, the grid replaces
            // it.
            if (numJobs == 0)
            {
                UpdateUI_StatusTab();
            }
            else
            {
                UpdateUI_StatusTab(printJobs);
            }

            UpdateUI_LabelsRemain();

            // The collection and its jobs hold spooler handles; disposing it releases them all.
            if (printJobs != null)
            {
                printJobs.Dispose();
            }

            timer1.Interval = 2000;
        }
        #endregion

        #region Language
        private void comboBoxEx_Language_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: index 2 becomes enum value 3, which is saved and applied before captions
            // and panels are redrawn.
            Languages newLanguage = (Languages)comboBoxEx_Language.SelectedIndex + 1;   // Languages enum is 1 based
            Properties.Settings.Default.Language = (int)newLanguage;
            Properties.Settings.Default.Save();
            _language.SetLanguage(newLanguage);
            UpdateStrings();
            UpdateUI();
        }

        private void UpdateStrings()
        {
            // Re-fetches every caption from the string table; it runs once at startup and again
            // after each language change.
            Cursor.Current = Cursors.WaitCursor;

            // Tab Labels
            superTabItem_Status.Text = _myString.Get("Status");
            superTabItem_Offsets.Text = _myString.Get("Offsets");
            superTabItem_MediaSettings.Text = _myString.Get("MediaSettings");
            superTabItem_Preferences.Text = _myString.Get("Preferences");

            // Status Tab
            buttonX_BasicStatus.Text = _myString.Get("Basic");
            buttonX_AdvancedStatus.Text = _myString.Get("Advanced");
            buttonX_Refresh.Tooltip = _myString.Get("RefreshStatus");
            // Indices follow the designer column order: name, status, pages, size, submitted.
            dataGridViewX_PrintJob.Columns[0].HeaderText = _myString.Get("Document");
            dataGridViewX_PrintJob.Columns[1].HeaderText = _myString.Get("Status");
            dataGridViewX_PrintJob.Columns[2].HeaderText = _myString.Get("Pages");
            dataGridViewX_PrintJob.Columns[3].HeaderText = _myString.Get("Size");
            dataGridViewX_PrintJob.Columns[4].HeaderText = _myString.Get("Submitted");

            // Offsets Tab
            labelX_topOfForm.Text = _myString.Get("TopOfForm");
            labelX_leftMargin.Text = _myString.Get("LeftMargin");
            labelX_TearOff.Text = _myString.Get("TearOff");
            buttonX_SaveOffsets.Text = _myString.Get("SaveToPrinter");
            buttonX_restoreFactoryDefaults.Text = _myString.Get("RestoreFactoryDefaults");

            // Media Settings Tab
            groupPanel_OutputMode.Text = _myString.Get("OutputMode");
            labelX_PresentImmediately.Text = _myString.Get("PresentEachLabel");
            labelX_PresentAfterDelay.Text = _myString.Get("PresentAfterDelay");
            labelX_PressPause.Text = _myString.Get("PressPause");
            labelX_PresentDelay.Text = _myString.Get("Delay");
            labelX_DoNotPresent.Text = _myString.Get("DoNotPresent");
            buttonX_SaveOutputMode.Text = _myString.Get("SaveChanges");

            groupPanel_MediaOverride.Text = _myString.Get("MediaSettings");
            labelX_MediaTypeText.Text = _myString.Get("MediaType") + " =";
            labelX_MediaOverrideStatus.Text = _myString.Get("Overrides");
            labelX_CoreValues.Text = _myString.Get("Default");

            labelX_SensorType.Text = _myString.Get("SensorType");
            labelX_MaxLaserPower.Text = _myString.Get("MaxLaserPower");
            labelX_PrintSpeed.Text = _myString.Get("PrintSpeed");
            labelX_LaserOnTime.Text = _myString.Get("LaserOnTime");
            labelX_UseVacuum.Text = _myString.Get("UseVacuum");
            labelX_2Pass.Text = _myString.Get("TwoPass");

            buttonX_SaveMediaOverrides.Text = _myString.Get("SaveChanges");
            buttonX_ClearOverrides.Text = _myString.Get("ClearOverrides");

            // Item order must match the sensor index used by GetSensorMode and GetControlByte:
            // through, reflective, continuous. Clearing drops the selection, and the UpdateUI
            // after a language change selects it again.
            comboBoxEx_OverrideSensorType.Items.Clear();
            comboBoxEx_OverrideSensorType.Items.Add(_myString.Get("DL500_Through"));
            comboBoxEx_OverrideSensorType.Items.Add(_myString.Get("DL500_Reflective"));
            comboBoxEx_OverrideSensorType.Items.Add(_myString.Get("DL500_Continuous"));

            // Preferences Tab
            checkBoxX_showRemainAsLabels.Text = _myString.Get("ShowAsLabels");
            buttonX_SetLabelSpacing.Text = _myString.Get("Set");
            labelX_DisplayUnits.Text = _myString.Get("DisplayUnits");

            // Rebuilt for the new language. Selecting the saved unit below raises
            // comboBoxEx_InchesOrCm_SelectedIndexChanged, which sets _units and saves the
            // preference again.
            comboBoxEx_InchesOrCm.Items.Clear();
            comboBoxEx_InchesOrCm.Items.Add(_myString.Get("DL500_Inches"));
            comboBoxEx_InchesOrCm.Items.Add(_myString.Get("DL500_cm"));

            if (Properties.Settings.Default.ShowRemainAsInches == false)
            {
                comboBoxEx_InchesOrCm.SelectedIndex = 1; // cm selected
            }
            else
            {
                comboBoxEx_InchesOrCm.SelectedIndex = 0; // inches selected
            }

            buttonX_Info.Tooltip = _myString.Get("Information");

            // Main Window
            labelX_TotalPrintedLabel.Text = _myString.Get("LifetimeTotal") + ":";
            labelX_LabelsRemainingText.Text = _myString.Get("MediaRemaining") + ":";

            Cursor.Current = Cursors.Default;
        }
        #endregion

        private void buttonX_Info_Click(object sender, EventArgs e)
        {
            FormInfo infoForm = new FormInfo();
            // Show is modeless, so the main window keeps updating while the info form is open.
            infoForm.Show();
        }

        /// <summary>
        /// Per doc 24516_Offsets.docx, request the status and also listen for feedback. This is at least compatible with 16.000 firmware
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX_calibrateTOF_Click(object sender, EventArgs e)
        {
            ((Control) (sender)).Enabled = false;
            // The button stays disabled for the whole flow and is re-enabled at the end, whichever
            // path is taken.
            DialogResult result = MessageBox.Show(_myString.Get("CalibrateTOF_Verify"), _myString.Get("CalibrateTOF_Title"), MessageBoxButtons.OKCancel);

            if (result == DialogResult.OK)
            {
                // A fresh status read must succeed first; without it, the user is told to connect
                // the printer.
                if (_dl500.UpdateStatus())
                {
                    // Repeats while the cover reads open and the user chooses Retry; Cancel ends
                    // without calibrating.
                    while (true)
                    {
                        if (!_dl500.IsCoverOpen)
                        {
                            // Could not have done the status request if the cover was open. The calibration process will not run with it open either.
                            Cursor = Cursors.WaitCursor;
                            bool success = _dl500.CalibrateTOF();
                            Cursor = Cursors.Default;

                            // Success needs both a true return and a zero SysError in
                            // _dl500.Status.
                            if (success && _dl500.Status.SysError == 0)
                            {
                                MessageBox.Show(_myString.Get("CalibrateComplete"), _myString.Get("CalibrateTOF_Title"), MessageBoxButtons.OK);
                            }
                            else
                            {
                                MessageBox.Show(_myString.Get("CalibrateFail"), _myString.Get("DL500_Error"), MessageBoxButtons.OK);
                            }
                            break;
                        }

                        result = MessageBox.Show(_myString.Get("ERR_CoverOpen"),
                                                 _myString.Get("DL500_Error"), MessageBoxButtons.RetryCancel);

                        // cancel the calibration
                        if (result == DialogResult.Cancel)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    MessageBox.Show(_myString.Get("ERR_FIX_ConnectPrinter"), _myString.Get("DL500_Error"));
                }
            }
            ((Control) (sender)).Enabled = true;
        }
    }
}
