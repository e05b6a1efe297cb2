namespace DL500Settings
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.LabelX labelX_StatusAdvanced;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_Status;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_Offsets;
        private DevComponents.DotNetBar.LabelX labelX_topOfForm;
        private DevComponents.Editors.IntegerInput integerInput_OffsetTOF;
        private DevComponents.DotNetBar.LabelX labelX_leftMargin;
        private DevComponents.Editors.IntegerInput integerInput_OffsetLeft;
        private DevComponents.DotNetBar.LabelX labelX_TearOff;
        private DevComponents.Editors.IntegerInput integerInput_PresentDistance;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_Offsets;
        private DevComponents.DotNetBar.LabelX labelX_PrinterMainStatus;
        private DevComponents.DotNetBar.ButtonX buttonX_SaveOffsets;
        private DevComponents.DotNetBar.LabelX labelX_LabelsRemainingText;
        private DevComponents.DotNetBar.LabelX labelX_LabelsRemainingValue;
        private DevComponents.DotNetBar.LabelX labelX_TotalPrintedValue;
        private DevComponents.DotNetBar.LabelX labelX_TotalPrintedLabel;
        private DevComponents.DotNetBar.ButtonX buttonX_ResetPrintCounter;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage_Offsets;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_MediaSettings;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_OutputMode;
        private DevComponents.DotNetBar.LabelX labelX_DoNotPresent;
        private DevComponents.DotNetBar.LabelX labelX_PresentImmediately;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_OutputDoNotPresent;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_OutputPresent;
        private DevComponents.DotNetBar.ButtonX buttonX_Refresh;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage8;
        private DevComponents.DotNetBar.ButtonX buttonX_AdvancedStatus;
        private DevComponents.DotNetBar.ButtonX buttonX_BasicStatus;
        private DevComponents.DotNetBar.LabelX labelX_StatusBasic;
        private DevComponents.DotNetBar.LabelX labelX_PresentAfterDelay;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_OutputDelayedPresent;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem superTabItem_Preferences;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_InchesOrCm;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_SpaceBetweenLabels;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX_LabelHeight;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_showRemainAsLabels;
        private DevComponents.DotNetBar.LabelX labelX_DisplayUnits;
        private DevComponents.DotNetBar.LabelX labelX_SpaceBetweenLabelsText;
        private DevComponents.DotNetBar.LabelX labelX_LabelHeightText;
        private DevComponents.DotNetBar.ButtonX buttonX_SetLabelSpacing;
        private DevComponents.DotNetBar.PanelEx panelEx_LabelSpacing;
        private DevComponents.DotNetBar.LabelX labelX_TearOffUnits;
        private DevComponents.DotNetBar.LabelX labelX_leftMarginUnits;
        private DevComponents.DotNetBar.LabelX labelX_TopOfFormUnits;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_Vacuum;
        private DevComponents.DotNetBar.ButtonX buttonX_SaveMediaOverrides;
        private DevComponents.DotNetBar.LabelX labelX_MaxLaserPower;
        private DevComponents.Editors.IntegerInput integerInput_MaxLaserPower;
        private DevComponents.DotNetBar.LabelX labelX_PrintSpeed;
        private DevComponents.Editors.IntegerInput integerInput_PrintSpeed;
        private DevComponents.DotNetBar.ButtonX buttonX_restoreFactoryDefaults;
        private DevComponents.DotNetBar.LabelX labelX_UseVacuum;
        private DevComponents.DotNetBar.LabelX labelX_LaserOnTime;
        private DevComponents.Editors.IntegerInput integerInput_LaserOnTime;
        private DevComponents.DotNetBar.LabelX labelX_2Pass;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_2Pass;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_MediaOverride;
        private DevComponents.DotNetBar.LabelX labelX_MediaTypeText;
        private DevComponents.DotNetBar.ButtonX buttonX_SaveOutputMode;
        private DevComponents.DotNetBar.LabelX labelX_PresentDelay;
        private DevComponents.Editors.IntegerInput integerInput_PresentDelay;
        private DevComponents.DotNetBar.LabelX labelX_MediaTypeValue;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_Core2Pass;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX_CoreVacuum;
        private DevComponents.DotNetBar.LabelX labelX_CoreLaserOn;
        private DevComponents.DotNetBar.LabelX labelX_CorePrintSpeed;
        private DevComponents.DotNetBar.LabelX labelX_CoreLaserPower;
        private DevComponents.DotNetBar.LabelX labelX_CoreValues;
        private DevComponents.DotNetBar.ButtonX buttonX_ClearOverrides;
        private DevComponents.DotNetBar.LabelX labelX_MediaOverrideStatus;
        private DevComponents.DotNetBar.LabelX labelX_CoreSensorType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_OverrideSensorType;
        private DevComponents.DotNetBar.LabelX labelX_SensorType;
        private DevComponents.DotNetBar.ButtonX buttonX_CancelPrintJobs;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX_PrintJob;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx_Language;
        private DevComponents.DotNetBar.LabelX labelX_ErrorRemedy;
        private DevComponents.DotNetBar.LabelX labelX_DelayUnits;
        private DevComponents.DotNetBar.ButtonX buttonX_Info;
        private DevComponents.DotNetBar.LabelX labelX_PressPause;
        private DevComponents.DotNetBar.ButtonX buttonX_calibrateTOF;
        private System.Windows.Forms.Panel panel_StockRemainingUnits;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelX_PrinterMainStatus = new DevComponents.DotNetBar.LabelX();
            this.labelX_LabelsRemainingText = new DevComponents.DotNetBar.LabelX();
            this.labelX_LabelsRemainingValue = new DevComponents.DotNetBar.LabelX();
            this.labelX_TotalPrintedValue = new DevComponents.DotNetBar.LabelX();
            this.labelX_TotalPrintedLabel = new DevComponents.DotNetBar.LabelX();
            this.buttonX_ResetPrintCounter = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_CancelPrintJobs = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelX_ErrorRemedy = new DevComponents.DotNetBar.LabelX();
            this.buttonX_Refresh = new DevComponents.DotNetBar.ButtonX();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.buttonX_calibrateTOF = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_restoreFactoryDefaults = new DevComponents.DotNetBar.ButtonX();
            this.reflectionImage_Offsets = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.groupPanel_Offsets = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX_SaveOffsets = new DevComponents.DotNetBar.ButtonX();
            this.labelX_leftMarginUnits = new DevComponents.DotNetBar.LabelX();
            this.labelX_topOfForm = new DevComponents.DotNetBar.LabelX();
            this.integerInput_OffsetTOF = new DevComponents.Editors.IntegerInput();
            this.integerInput_PresentDistance = new DevComponents.Editors.IntegerInput();
            this.labelX_leftMargin = new DevComponents.DotNetBar.LabelX();
            this.labelX_TearOff = new DevComponents.DotNetBar.LabelX();
            this.integerInput_OffsetLeft = new DevComponents.Editors.IntegerInput();
            this.labelX_TearOffUnits = new DevComponents.DotNetBar.LabelX();
            this.labelX_TopOfFormUnits = new DevComponents.DotNetBar.LabelX();
            this.superTabItem_Offsets = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupPanel_MediaOverride = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX_CoreSensorType = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx_OverrideSensorType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX_SensorType = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX_Core2Pass = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX_CoreVacuum = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX_CoreLaserOn = new DevComponents.DotNetBar.LabelX();
            this.labelX_CorePrintSpeed = new DevComponents.DotNetBar.LabelX();
            this.labelX_CoreLaserPower = new DevComponents.DotNetBar.LabelX();
            this.labelX_CoreValues = new DevComponents.DotNetBar.LabelX();
            this.buttonX_ClearOverrides = new DevComponents.DotNetBar.ButtonX();
            this.labelX_MediaOverrideStatus = new DevComponents.DotNetBar.LabelX();
            this.labelX_MediaTypeValue = new DevComponents.DotNetBar.LabelX();
            this.labelX_MediaTypeText = new DevComponents.DotNetBar.LabelX();
            this.labelX_LaserOnTime = new DevComponents.DotNetBar.LabelX();
            this.buttonX_SaveMediaOverrides = new DevComponents.DotNetBar.ButtonX();
            this.labelX_2Pass = new DevComponents.DotNetBar.LabelX();
            this.integerInput_MaxLaserPower = new DevComponents.Editors.IntegerInput();
            this.checkBoxX_2Pass = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX_MaxLaserPower = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX_Vacuum = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX_UseVacuum = new DevComponents.DotNetBar.LabelX();
            this.integerInput_PrintSpeed = new DevComponents.Editors.IntegerInput();
            this.labelX_PrintSpeed = new DevComponents.DotNetBar.LabelX();
            this.integerInput_LaserOnTime = new DevComponents.Editors.IntegerInput();
            this.groupPanel_OutputMode = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX_PressPause = new DevComponents.DotNetBar.LabelX();
            this.labelX_DelayUnits = new DevComponents.DotNetBar.LabelX();
            this.buttonX_SaveOutputMode = new DevComponents.DotNetBar.ButtonX();
            this.labelX_PresentDelay = new DevComponents.DotNetBar.LabelX();
            this.integerInput_PresentDelay = new DevComponents.Editors.IntegerInput();
            this.labelX_PresentAfterDelay = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX_OutputDelayedPresent = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX_DoNotPresent = new DevComponents.DotNetBar.LabelX();
            this.labelX_PresentImmediately = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX_OutputDoNotPresent = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX_OutputPresent = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabItem_MediaSettings = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.comboBoxEx_Language = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelEx_LabelSpacing = new DevComponents.DotNetBar.PanelEx();
            this.textBoxX_LabelHeight = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX_SetLabelSpacing = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX_SpaceBetweenLabels = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX_LabelHeightText = new DevComponents.DotNetBar.LabelX();
            this.labelX_SpaceBetweenLabelsText = new DevComponents.DotNetBar.LabelX();
            this.labelX_DisplayUnits = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx_InchesOrCm = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.checkBoxX_showRemainAsLabels = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.superTabItem_Preferences = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.reflectionImage8 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.labelX_StatusBasic = new DevComponents.DotNetBar.LabelX();
            this.buttonX_AdvancedStatus = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_BasicStatus = new DevComponents.DotNetBar.ButtonX();
            this.labelX_StatusAdvanced = new DevComponents.DotNetBar.LabelX();
            this.dataGridViewX_PrintJob = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.superTabItem_Status = new DevComponents.DotNetBar.SuperTabItem();
            this.buttonX_Info = new DevComponents.DotNetBar.ButtonX();
            this.panel_StockRemainingUnits = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.groupPanel_Offsets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_OffsetTOF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_PresentDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_OffsetLeft)).BeginInit();
            this.superTabControlPanel3.SuspendLayout();
            this.groupPanel_MediaOverride.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_MaxLaserPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_PrintSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_LaserOnTime)).BeginInit();
            this.groupPanel_OutputMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_PresentDelay)).BeginInit();
            this.superTabControlPanel5.SuspendLayout();
            this.panelEx_LabelSpacing.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX_PrintJob)).BeginInit();
            this.panel_StockRemainingUnits.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX_PrinterMainStatus
            // 
            this.labelX_PrinterMainStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_PrinterMainStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_PrinterMainStatus.ForeColor = System.Drawing.Color.Red;
            this.labelX_PrinterMainStatus.Location = new System.Drawing.Point(84, 503);
            this.labelX_PrinterMainStatus.Name = "labelX_PrinterMainStatus";
            this.labelX_PrinterMainStatus.Size = new System.Drawing.Size(494, 62);
            this.labelX_PrinterMainStatus.TabIndex = 1;
            this.labelX_PrinterMainStatus.Text = "No Status";
            this.labelX_PrinterMainStatus.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX_PrinterMainStatus.WordWrap = true;
            // 
            // labelX_LabelsRemainingText
            // 
            this.labelX_LabelsRemainingText.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_LabelsRemainingText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_LabelsRemainingText.Location = new System.Drawing.Point(583, 515);
            this.labelX_LabelsRemainingText.Name = "labelX_LabelsRemainingText";
            this.labelX_LabelsRemainingText.Size = new System.Drawing.Size(165, 23);
            this.labelX_LabelsRemainingText.TabIndex = 7;
            this.labelX_LabelsRemainingText.Text = "Labels Remaining: ";
            this.labelX_LabelsRemainingText.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX_LabelsRemainingValue
            // 
            this.labelX_LabelsRemainingValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_LabelsRemainingValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_LabelsRemainingValue.Location = new System.Drawing.Point(754, 515);
            this.labelX_LabelsRemainingValue.Name = "labelX_LabelsRemainingValue";
            this.labelX_LabelsRemainingValue.Size = new System.Drawing.Size(127, 23);
            this.labelX_LabelsRemainingValue.TabIndex = 8;
            this.labelX_LabelsRemainingValue.Text = "xxxxx inches";
            this.labelX_LabelsRemainingValue.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX_TotalPrintedValue
            // 
            this.labelX_TotalPrintedValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_TotalPrintedValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_TotalPrintedValue.Location = new System.Drawing.Point(754, 542);
            this.labelX_TotalPrintedValue.Name = "labelX_TotalPrintedValue";
            this.labelX_TotalPrintedValue.Size = new System.Drawing.Size(127, 23);
            this.labelX_TotalPrintedValue.TabIndex = 10;
            this.labelX_TotalPrintedValue.Text = "yyyyy labels";
            this.labelX_TotalPrintedValue.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX_TotalPrintedLabel
            // 
            this.labelX_TotalPrintedLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_TotalPrintedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_TotalPrintedLabel.Location = new System.Drawing.Point(588, 542);
            this.labelX_TotalPrintedLabel.Name = "labelX_TotalPrintedLabel";
            this.labelX_TotalPrintedLabel.Size = new System.Drawing.Size(160, 23);
            this.labelX_TotalPrintedLabel.TabIndex = 9;
            this.labelX_TotalPrintedLabel.Text = "Lifetime Total: ";
            this.labelX_TotalPrintedLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX_ResetPrintCounter
            // 
            this.buttonX_ResetPrintCounter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_ResetPrintCounter.Location = new System.Drawing.Point(0, 0);
            this.buttonX_ResetPrintCounter.Name = "buttonX_ResetPrintCounter";
            this.buttonX_ResetPrintCounter.Size = new System.Drawing.Size(0, 0);
            this.buttonX_ResetPrintCounter.TabIndex = 14;
            // 
            // buttonX_CancelPrintJobs
            // 
            this.buttonX_CancelPrintJobs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_CancelPrintJobs.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX_CancelPrintJobs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_CancelPrintJobs.Location = new System.Drawing.Point(633, 520);
            this.buttonX_CancelPrintJobs.Name = "buttonX_CancelPrintJobs";
            this.buttonX_CancelPrintJobs.Size = new System.Drawing.Size(155, 49);
            this.buttonX_CancelPrintJobs.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_CancelPrintJobs.TabIndex = 12;
            this.buttonX_CancelPrintJobs.Text = "Cancel Print Jobs";
            this.buttonX_CancelPrintJobs.Visible = false;
            this.buttonX_CancelPrintJobs.Click += new System.EventHandler(this.buttonX_CancelPrintJobs_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labelX_ErrorRemedy
            // 
            this.labelX_ErrorRemedy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_ErrorRemedy.Location = new System.Drawing.Point(82, 569);
            this.labelX_ErrorRemedy.Name = "labelX_ErrorRemedy";
            this.labelX_ErrorRemedy.Size = new System.Drawing.Size(518, 27);
            this.labelX_ErrorRemedy.TabIndex = 13;
            this.labelX_ErrorRemedy.Text = "Extended Error Details";
            this.labelX_ErrorRemedy.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX_ErrorRemedy.Visible = false;
            this.labelX_ErrorRemedy.WordWrap = true;
            // 
            // buttonX_Refresh
            // 
            this.buttonX_Refresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_Refresh.BackColor = System.Drawing.Color.Transparent;
            this.buttonX_Refresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_Refresh.FocusCuesEnabled = false;
            this.buttonX_Refresh.Image = global::DL500Settings.Properties.Resources.Symbol_Refresh;
            this.buttonX_Refresh.ImageFixedSize = new System.Drawing.Size(50, 50);
            this.buttonX_Refresh.Location = new System.Drawing.Point(14, 513);
            this.buttonX_Refresh.Name = "buttonX_Refresh";
            this.buttonX_Refresh.Size = new System.Drawing.Size(64, 64);
            this.buttonX_Refresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_Refresh.TabIndex = 1;
            this.buttonX_Refresh.Tooltip = "Refresh Printer Status";
            this.buttonX_Refresh.Click += new System.EventHandler(this.buttonX_Refresh_Click);
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackgroundImage = global::DL500Settings.Properties.Resources.Symbol_Information_32x32;
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel5);
            this.superTabControl1.FixedTabSize = new System.Drawing.Size(0, 40);
            this.superTabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.HorizontalText = false;
            this.superTabControl1.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.TopLeft;
            this.superTabControl1.Location = new System.Drawing.Point(12, 12);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = false;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(869, 485);
            this.superTabControl1.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabIndex = 0;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem_Status,
            this.superTabItem_Offsets,
            this.superTabItem_MediaSettings,
            this.superTabItem_Preferences});
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.buttonX_calibrateTOF);
            this.superTabControlPanel2.Controls.Add(this.buttonX_restoreFactoryDefaults);
            this.superTabControlPanel2.Controls.Add(this.reflectionImage_Offsets);
            this.superTabControlPanel2.Controls.Add(this.groupPanel_Offsets);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 42);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(869, 443);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem_Offsets;
            // 
            // buttonX_calibrateTOF
            // 
            this.buttonX_calibrateTOF.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_calibrateTOF.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX_calibrateTOF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_calibrateTOF.Location = new System.Drawing.Point(554, 375);
            this.buttonX_calibrateTOF.Name = "buttonX_calibrateTOF";
            this.buttonX_calibrateTOF.Size = new System.Drawing.Size(130, 49);
            this.buttonX_calibrateTOF.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_calibrateTOF.TabIndex = 12;
            this.buttonX_calibrateTOF.Text = "Calibrate TOF     Sensor";
            this.buttonX_calibrateTOF.Click += new System.EventHandler(this.buttonX_calibrateTOF_Click);
            // 
            // buttonX_restoreFactoryDefaults
            // 
            this.buttonX_restoreFactoryDefaults.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_restoreFactoryDefaults.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX_restoreFactoryDefaults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_restoreFactoryDefaults.Location = new System.Drawing.Point(719, 375);
            this.buttonX_restoreFactoryDefaults.Name = "buttonX_restoreFactoryDefaults";
            this.buttonX_restoreFactoryDefaults.Size = new System.Drawing.Size(130, 49);
            this.buttonX_restoreFactoryDefaults.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_restoreFactoryDefaults.TabIndex = 11;
            this.buttonX_restoreFactoryDefaults.Text = "Restore Printer Defaults";
            this.buttonX_restoreFactoryDefaults.Click += new System.EventHandler(this.buttonX_restoreFactoryDefaults_Click);
            // 
            // reflectionImage_Offsets
            // 
            this.reflectionImage_Offsets.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.reflectionImage_Offsets.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage_Offsets.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage_Offsets.Image = global::DL500Settings.Properties.Resources.offsetsSmall;
            this.reflectionImage_Offsets.Location = new System.Drawing.Point(391, 24);
            this.reflectionImage_Offsets.Name = "reflectionImage_Offsets";
            this.reflectionImage_Offsets.ReflectionEnabled = false;
            this.reflectionImage_Offsets.Size = new System.Drawing.Size(458, 325);
            this.reflectionImage_Offsets.TabIndex = 9;
            // 
            // groupPanel_Offsets
            // 
            // 
            // 
            // 
            this.groupPanel_Offsets.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel_Offsets.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel_Offsets.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_Offsets.Controls.Add(this.buttonX_SaveOffsets);
            this.groupPanel_Offsets.Controls.Add(this.labelX_leftMarginUnits);
            this.groupPanel_Offsets.Controls.Add(this.labelX_topOfForm);
            this.groupPanel_Offsets.Controls.Add(this.integerInput_OffsetTOF);
            this.groupPanel_Offsets.Controls.Add(this.integerInput_PresentDistance);
            this.groupPanel_Offsets.Controls.Add(this.labelX_leftMargin);
            this.groupPanel_Offsets.Controls.Add(this.labelX_TearOff);
            this.groupPanel_Offsets.Controls.Add(this.integerInput_OffsetLeft);
            this.groupPanel_Offsets.Controls.Add(this.labelX_TearOffUnits);
            this.groupPanel_Offsets.Controls.Add(this.labelX_TopOfFormUnits);
            this.groupPanel_Offsets.Location = new System.Drawing.Point(28, 24);
            this.groupPanel_Offsets.Name = "groupPanel_Offsets";
            this.groupPanel_Offsets.Size = new System.Drawing.Size(343, 264);
            // 
            // 
            // 
            this.groupPanel_Offsets.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel_Offsets.Style.BackColorGradientAngle = 90;
            this.groupPanel_Offsets.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel_Offsets.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Offsets.Style.BorderBottomWidth = 1;
            this.groupPanel_Offsets.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel_Offsets.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Offsets.Style.BorderLeftWidth = 1;
            this.groupPanel_Offsets.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Offsets.Style.BorderRightWidth = 1;
            this.groupPanel_Offsets.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_Offsets.Style.BorderTopWidth = 1;
            this.groupPanel_Offsets.Style.CornerDiameter = 4;
            this.groupPanel_Offsets.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_Offsets.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel_Offsets.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel_Offsets.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel_Offsets.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel_Offsets.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_Offsets.TabIndex = 0;
            // 
            // buttonX_SaveOffsets
            // 
            this.buttonX_SaveOffsets.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_SaveOffsets.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX_SaveOffsets.Location = new System.Drawing.Point(90, 200);
            this.buttonX_SaveOffsets.Name = "buttonX_SaveOffsets";
            this.buttonX_SaveOffsets.Size = new System.Drawing.Size(165, 44);
            this.buttonX_SaveOffsets.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_SaveOffsets.TabIndex = 7;
            this.buttonX_SaveOffsets.Text = "Save to Printer";
            this.buttonX_SaveOffsets.Click += new System.EventHandler(this.buttonX_SaveOffsets_Click);
            // 
            // labelX_leftMarginUnits
            // 
            this.labelX_leftMarginUnits.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_leftMarginUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_leftMarginUnits.Location = new System.Drawing.Point(282, 66);
            this.labelX_leftMarginUnits.Name = "labelX_leftMarginUnits";
            this.labelX_leftMarginUnits.Size = new System.Drawing.Size(52, 18);
            this.labelX_leftMarginUnits.TabIndex = 9;
            this.labelX_leftMarginUnits.Text = "(600 dpi)";
            this.labelX_leftMarginUnits.WordWrap = true;
            // 
            // labelX_topOfForm
            // 
            this.labelX_topOfForm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_topOfForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_topOfForm.Location = new System.Drawing.Point(-3, 20);
            this.labelX_topOfForm.Name = "labelX_topOfForm";
            this.labelX_topOfForm.Size = new System.Drawing.Size(191, 37);
            this.labelX_topOfForm.TabIndex = 6;
            this.labelX_topOfForm.Text = "Top of Form (TOF)";
            this.labelX_topOfForm.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX_topOfForm.WordWrap = true;
            // 
            // 
            // 
            // 
            // 
            // 
            this.integerInput_OffsetTOF.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_OffsetTOF.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_OffsetTOF.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_OffsetTOF.Location = new System.Drawing.Point(194, 25);
            this.integerInput_OffsetTOF.MaxValue = 127;
            this.integerInput_OffsetTOF.MinValue = -127;
            this.integerInput_OffsetTOF.Name = "integerInput_OffsetTOF";
            this.integerInput_OffsetTOF.ShowUpDown = true;
            this.integerInput_OffsetTOF.Size = new System.Drawing.Size(78, 26);
            this.integerInput_OffsetTOF.TabIndex = 5;
            this.integerInput_OffsetTOF.ValueChanged += new System.EventHandler(this.integerInput_OffsetTOF_ValueChanged);
            // 
            // 
            // 
            // 
            // 
            // 
            this.integerInput_PresentDistance.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_PresentDistance.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_PresentDistance.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_PresentDistance.Location = new System.Drawing.Point(194, 99);
            this.integerInput_PresentDistance.MinValue = 0;
            this.integerInput_PresentDistance.Name = "integerInput_PresentDistance";
            this.integerInput_PresentDistance.ShowUpDown = true;
            this.integerInput_PresentDistance.Size = new System.Drawing.Size(78, 26);
            this.integerInput_PresentDistance.TabIndex = 0;
            this.integerInput_PresentDistance.ValueChanged += new System.EventHandler(this.integerInput_PresentDistance_ValueChanged);
            // 
            // labelX_leftMargin
            // 
            this.labelX_leftMargin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_leftMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_leftMargin.Location = new System.Drawing.Point(-3, 63);
            this.labelX_leftMargin.Name = "labelX_leftMargin";
            this.labelX_leftMargin.Size = new System.Drawing.Size(191, 23);
            this.labelX_leftMargin.TabIndex = 4;
            this.labelX_leftMargin.Text = "Left Margin Offset";
            this.labelX_leftMargin.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX_TearOff
            // 
            this.labelX_TearOff.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_TearOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_TearOff.Location = new System.Drawing.Point(-3, 101);
            this.labelX_TearOff.Name = "labelX_TearOff";
            this.labelX_TearOff.Size = new System.Drawing.Size(191, 23);
            this.labelX_TearOff.TabIndex = 1;
            this.labelX_TearOff.Text = "Tear Off Position";
            this.labelX_TearOff.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // 
            // 
            // 
            // 
            // 
            this.integerInput_OffsetLeft.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_OffsetLeft.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_OffsetLeft.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_OffsetLeft.Location = new System.Drawing.Point(194, 60);
            this.integerInput_OffsetLeft.MaxValue = 127;
            this.integerInput_OffsetLeft.MinValue = -127;
            this.integerInput_OffsetLeft.Name = "integerInput_OffsetLeft";
            this.integerInput_OffsetLeft.ShowUpDown = true;
            this.integerInput_OffsetLeft.Size = new System.Drawing.Size(78, 26);
            this.integerInput_OffsetLeft.TabIndex = 3;
            this.integerInput_OffsetLeft.ValueChanged += new System.EventHandler(this.integerInput_OffsetLeft_ValueChanged);
            // 
            // labelX_TearOffUnits
            // 
            this.labelX_TearOffUnits.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_TearOffUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_TearOffUnits.Location = new System.Drawing.Point(282, 102);
            this.labelX_TearOffUnits.Name = "labelX_TearOffUnits";
            this.labelX_TearOffUnits.Size = new System.Drawing.Size(52, 18);
            this.labelX_TearOffUnits.TabIndex = 2;
            this.labelX_TearOffUnits.Text = "(1200 dpi)";
            this.labelX_TearOffUnits.WordWrap = true;
            // 
            // labelX_TopOfFormUnits
            // 
            this.labelX_TopOfFormUnits.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_TopOfFormUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_TopOfFormUnits.Location = new System.Drawing.Point(282, 31);
            this.labelX_TopOfFormUnits.Name = "labelX_TopOfFormUnits";
            this.labelX_TopOfFormUnits.Size = new System.Drawing.Size(52, 18);
            this.labelX_TopOfFormUnits.TabIndex = 2;
            this.labelX_TopOfFormUnits.Text = "(300 dpi)";
            this.labelX_TopOfFormUnits.WordWrap = true;
            // 
            // superTabItem_Offsets
            // 
            this.superTabItem_Offsets.AttachedControl = this.superTabControlPanel2;
            this.superTabItem_Offsets.GlobalItem = false;
            this.superTabItem_Offsets.Name = "superTabItem_Offsets";
            this.superTabItem_Offsets.Text = "Offsets";
            this.superTabItem_Offsets.Click += new System.EventHandler(this.superTabItem_Offsets_Click);
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.groupPanel_MediaOverride);
            this.superTabControlPanel3.Controls.Add(this.groupPanel_OutputMode);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 42);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(869, 443);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabItem_MediaSettings;
            // 
            // groupPanel_MediaOverride
            // 
            // 
            // 
            // 
            this.groupPanel_MediaOverride.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel_MediaOverride.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel_MediaOverride.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_MediaOverride.Controls.Add(this.labelX_CoreSensorType);
            this.groupPanel_MediaOverride.Controls.Add(this.comboBoxEx_OverrideSensorType);
            this.groupPanel_MediaOverride.Controls.Add(this.labelX_SensorType);
            this.groupPanel_MediaOverride.Controls.Add(this.checkBoxX_Core2Pass);
            this.groupPanel_MediaOverride.Controls.Add(this.checkBoxX_CoreVacuum);
            this.groupPanel_MediaOverride.Controls.Add(this.labelX_CoreLaserOn);
            this.groupPanel_MediaOverride.Controls.Add(this.labelX_CorePrintSpeed);
            this.groupPanel_MediaOverride.Controls.Add(this.labelX_CoreLaserPower);
            this.groupPanel_MediaOverride.Controls.Add(this.labelX_CoreValues);
            this.groupPanel_MediaOverride.Controls.Add(this.buttonX_ClearOverrides);
            this.groupPanel_MediaOverride.Controls.Add(this.labelX_MediaOverrideStatus);
            this.groupPanel_MediaOverride.Controls.Add(this.labelX_MediaTypeValue);
            this.groupPanel_MediaOverride.Controls.Add(this.labelX_MediaTypeText);
            this.groupPanel_MediaOverride.Controls.Add(this.labelX_LaserOnTime);
            this.groupPanel_MediaOverride.Controls.Add(this.buttonX_SaveMediaOverrides);
            this.groupPanel_MediaOverride.Controls.Add(this.labelX_2Pass);
            this.groupPanel_MediaOverride.Controls.Add(this.integerInput_MaxLaserPower);
            this.groupPanel_MediaOverride.Controls.Add(this.checkBoxX_2Pass);
            this.groupPanel_MediaOverride.Controls.Add(this.labelX_MaxLaserPower);
            this.groupPanel_MediaOverride.Controls.Add(this.checkBoxX_Vacuum);
            this.groupPanel_MediaOverride.Controls.Add(this.labelX_UseVacuum);
            this.groupPanel_MediaOverride.Controls.Add(this.integerInput_PrintSpeed);
            this.groupPanel_MediaOverride.Controls.Add(this.labelX_PrintSpeed);
            this.groupPanel_MediaOverride.Controls.Add(this.integerInput_LaserOnTime);
            this.groupPanel_MediaOverride.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanel_MediaOverride.Location = new System.Drawing.Point(358, 29);
            this.groupPanel_MediaOverride.Name = "groupPanel_MediaOverride";
            this.groupPanel_MediaOverride.Size = new System.Drawing.Size(462, 374);
            // 
            // 
            // 
            this.groupPanel_MediaOverride.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel_MediaOverride.Style.BackColorGradientAngle = 90;
            this.groupPanel_MediaOverride.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel_MediaOverride.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_MediaOverride.Style.BorderBottomWidth = 1;
            this.groupPanel_MediaOverride.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel_MediaOverride.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_MediaOverride.Style.BorderLeftWidth = 1;
            this.groupPanel_MediaOverride.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_MediaOverride.Style.BorderRightWidth = 1;
            this.groupPanel_MediaOverride.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_MediaOverride.Style.BorderTopWidth = 1;
            this.groupPanel_MediaOverride.Style.CornerDiameter = 4;
            this.groupPanel_MediaOverride.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_MediaOverride.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel_MediaOverride.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel_MediaOverride.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel_MediaOverride.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel_MediaOverride.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_MediaOverride.TabIndex = 8;
            this.groupPanel_MediaOverride.Text = "Media Settings";
            // 
            // labelX_CoreSensorType
            // 
            // 
            // 
            // 
            this.labelX_CoreSensorType.BackColor = System.Drawing.Color.Transparent;
            this.labelX_CoreSensorType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_CoreSensorType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.labelX_CoreSensorType.Location = new System.Drawing.Point(289, 83);
            this.labelX_CoreSensorType.Name = "labelX_CoreSensorType";
            this.labelX_CoreSensorType.Size = new System.Drawing.Size(164, 23);
            this.labelX_CoreSensorType.TabIndex = 31;
            this.labelX_CoreSensorType.Text = "Sensor Type";
            this.labelX_CoreSensorType.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // comboBoxEx_OverrideSensorType
            // 
            this.comboBoxEx_OverrideSensorType.DisplayMember = "Text";
            this.comboBoxEx_OverrideSensorType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_OverrideSensorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_OverrideSensorType.FormattingEnabled = true;
            this.comboBoxEx_OverrideSensorType.ItemHeight = 18;
            this.comboBoxEx_OverrideSensorType.Location = new System.Drawing.Point(163, 82);
            this.comboBoxEx_OverrideSensorType.Name = "comboBoxEx_OverrideSensorType";
            this.comboBoxEx_OverrideSensorType.Size = new System.Drawing.Size(120, 24);
            this.comboBoxEx_OverrideSensorType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx_OverrideSensorType.TabIndex = 30;
            this.comboBoxEx_OverrideSensorType.SelectedIndexChanged += new System.EventHandler(this.UpdateUI_SaveOverrideButton);
            // 
            // labelX_SensorType
            // 
            // 
            // 
            // 
            this.labelX_SensorType.BackColor = System.Drawing.Color.Transparent;
            this.labelX_SensorType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_SensorType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_SensorType.Location = new System.Drawing.Point(3, 82);
            this.labelX_SensorType.Name = "labelX_SensorType";
            this.labelX_SensorType.Size = new System.Drawing.Size(153, 23);
            this.labelX_SensorType.TabIndex = 29;
            this.labelX_SensorType.Text = "Sensor Type";
            this.labelX_SensorType.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // checkBoxX_Core2Pass
            // 
            this.checkBoxX_Core2Pass.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX_Core2Pass.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.checkBoxX_Core2Pass.CheckSignSize = new System.Drawing.Size(18, 18);
            this.checkBoxX_Core2Pass.Enabled = false;
            this.checkBoxX_Core2Pass.FocusCuesEnabled = false;
            this.checkBoxX_Core2Pass.Location = new System.Drawing.Point(354, 253);
            this.checkBoxX_Core2Pass.Name = "checkBoxX_Core2Pass";
            this.checkBoxX_Core2Pass.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxX_Core2Pass.Size = new System.Drawing.Size(28, 23);
            this.checkBoxX_Core2Pass.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_Core2Pass.TabIndex = 28;
            // 
            // checkBoxX_CoreVacuum
            // 
            this.checkBoxX_CoreVacuum.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX_CoreVacuum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.checkBoxX_CoreVacuum.CheckSignSize = new System.Drawing.Size(18, 18);
            this.checkBoxX_CoreVacuum.Enabled = false;
            this.checkBoxX_CoreVacuum.FocusCuesEnabled = false;
            this.checkBoxX_CoreVacuum.Location = new System.Drawing.Point(354, 228);
            this.checkBoxX_CoreVacuum.Name = "checkBoxX_CoreVacuum";
            this.checkBoxX_CoreVacuum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxX_CoreVacuum.Size = new System.Drawing.Size(28, 23);
            this.checkBoxX_CoreVacuum.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_CoreVacuum.TabIndex = 27;
            // 
            // labelX_CoreLaserOn
            // 
            this.labelX_CoreLaserOn.BackColor = System.Drawing.Color.Transparent;
            this.labelX_CoreLaserOn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_CoreLaserOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_CoreLaserOn.Location = new System.Drawing.Point(335, 193);
            this.labelX_CoreLaserOn.Name = "labelX_CoreLaserOn";
            this.labelX_CoreLaserOn.Size = new System.Drawing.Size(62, 23);
            this.labelX_CoreLaserOn.TabIndex = 26;
            this.labelX_CoreLaserOn.Text = "xxx";
            this.labelX_CoreLaserOn.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX_CorePrintSpeed
            // 
            this.labelX_CorePrintSpeed.BackColor = System.Drawing.Color.Transparent;
            this.labelX_CorePrintSpeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_CorePrintSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_CorePrintSpeed.Location = new System.Drawing.Point(335, 154);
            this.labelX_CorePrintSpeed.Name = "labelX_CorePrintSpeed";
            this.labelX_CorePrintSpeed.Size = new System.Drawing.Size(62, 23);
            this.labelX_CorePrintSpeed.TabIndex = 25;
            this.labelX_CorePrintSpeed.Text = "xxx";
            this.labelX_CorePrintSpeed.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX_CoreLaserPower
            // 
            this.labelX_CoreLaserPower.BackColor = System.Drawing.Color.Transparent;
            this.labelX_CoreLaserPower.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_CoreLaserPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_CoreLaserPower.Location = new System.Drawing.Point(335, 117);
            this.labelX_CoreLaserPower.Name = "labelX_CoreLaserPower";
            this.labelX_CoreLaserPower.Size = new System.Drawing.Size(62, 23);
            this.labelX_CoreLaserPower.TabIndex = 24;
            this.labelX_CoreLaserPower.Text = "xxx";
            this.labelX_CoreLaserPower.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX_CoreValues
            // 
            this.labelX_CoreValues.BackColor = System.Drawing.Color.Transparent;
            this.labelX_CoreValues.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_CoreValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_CoreValues.Location = new System.Drawing.Point(295, 48);
            this.labelX_CoreValues.Name = "labelX_CoreValues";
            this.labelX_CoreValues.Size = new System.Drawing.Size(140, 23);
            this.labelX_CoreValues.TabIndex = 23;
            this.labelX_CoreValues.Text = "Default";
            this.labelX_CoreValues.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // buttonX_ClearOverrides
            // 
            this.buttonX_ClearOverrides.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_ClearOverrides.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX_ClearOverrides.Location = new System.Drawing.Point(187, 295);
            this.buttonX_ClearOverrides.Name = "buttonX_ClearOverrides";
            this.buttonX_ClearOverrides.Size = new System.Drawing.Size(140, 41);
            this.buttonX_ClearOverrides.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_ClearOverrides.TabIndex = 22;
            this.buttonX_ClearOverrides.Text = "Clear Overrides";
            this.buttonX_ClearOverrides.Click += new System.EventHandler(this.buttonX_ClearOverrides_Click);
            // 
            // labelX_MediaOverrideStatus
            // 
            this.labelX_MediaOverrideStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelX_MediaOverrideStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_MediaOverrideStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_MediaOverrideStatus.Location = new System.Drawing.Point(23, 48);
            this.labelX_MediaOverrideStatus.Name = "labelX_MediaOverrideStatus";
            this.labelX_MediaOverrideStatus.Size = new System.Drawing.Size(218, 23);
            this.labelX_MediaOverrideStatus.TabIndex = 21;
            this.labelX_MediaOverrideStatus.Text = "Overrides";
            this.labelX_MediaOverrideStatus.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX_MediaTypeValue
            // 
            this.labelX_MediaTypeValue.BackColor = System.Drawing.Color.Transparent;
            this.labelX_MediaTypeValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_MediaTypeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_MediaTypeValue.Location = new System.Drawing.Point(148, 6);
            this.labelX_MediaTypeValue.Name = "labelX_MediaTypeValue";
            this.labelX_MediaTypeValue.Size = new System.Drawing.Size(267, 37);
            this.labelX_MediaTypeValue.TabIndex = 20;
            this.labelX_MediaTypeValue.Text = "XX";
            this.labelX_MediaTypeValue.WordWrap = true;
            // 
            // labelX_MediaTypeText
            // 
            this.labelX_MediaTypeText.BackColor = System.Drawing.Color.Transparent;
            this.labelX_MediaTypeText.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_MediaTypeText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_MediaTypeText.Location = new System.Drawing.Point(10, 12);
            this.labelX_MediaTypeText.Name = "labelX_MediaTypeText";
            this.labelX_MediaTypeText.Size = new System.Drawing.Size(132, 23);
            this.labelX_MediaTypeText.TabIndex = 19;
            this.labelX_MediaTypeText.Text = "Media Type = ";
            this.labelX_MediaTypeText.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX_LaserOnTime
            // 
            this.labelX_LaserOnTime.BackColor = System.Drawing.Color.Transparent;
            this.labelX_LaserOnTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_LaserOnTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.labelX_LaserOnTime.Location = new System.Drawing.Point(3, 192);
            this.labelX_LaserOnTime.Name = "labelX_LaserOnTime";
            this.labelX_LaserOnTime.Size = new System.Drawing.Size(192, 23);
            this.labelX_LaserOnTime.TabIndex = 13;
            this.labelX_LaserOnTime.Text = "Laser On Time";
            this.labelX_LaserOnTime.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX_SaveMediaOverrides
            // 
            this.buttonX_SaveMediaOverrides.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_SaveMediaOverrides.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX_SaveMediaOverrides.Location = new System.Drawing.Point(32, 295);
            this.buttonX_SaveMediaOverrides.Name = "buttonX_SaveMediaOverrides";
            this.buttonX_SaveMediaOverrides.Size = new System.Drawing.Size(140, 41);
            this.buttonX_SaveMediaOverrides.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_SaveMediaOverrides.TabIndex = 7;
            this.buttonX_SaveMediaOverrides.Text = "Save Changes";
            this.buttonX_SaveMediaOverrides.Click += new System.EventHandler(this.buttonX_SaveMediaOverrides_Click);
            // 
            // labelX_2Pass
            // 
            this.labelX_2Pass.BackColor = System.Drawing.Color.Transparent;
            this.labelX_2Pass.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_2Pass.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.labelX_2Pass.Location = new System.Drawing.Point(3, 253);
            this.labelX_2Pass.Name = "labelX_2Pass";
            this.labelX_2Pass.Size = new System.Drawing.Size(192, 23);
            this.labelX_2Pass.TabIndex = 18;
            this.labelX_2Pass.Text = "2-Pass";
            this.labelX_2Pass.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // 
            // 
            // 
            // 
            // 
            this.integerInput_MaxLaserPower.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_MaxLaserPower.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_MaxLaserPower.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_MaxLaserPower.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.integerInput_MaxLaserPower.Location = new System.Drawing.Point(204, 117);
            this.integerInput_MaxLaserPower.MaxValue = 100;
            this.integerInput_MaxLaserPower.MinValue = 1;
            this.integerInput_MaxLaserPower.Name = "integerInput_MaxLaserPower";
            this.integerInput_MaxLaserPower.ShowUpDown = true;
            this.integerInput_MaxLaserPower.Size = new System.Drawing.Size(79, 24);
            this.integerInput_MaxLaserPower.TabIndex = 0;
            this.integerInput_MaxLaserPower.Value = 1;
            this.integerInput_MaxLaserPower.ValueChanged += new System.EventHandler(this.UpdateUI_SaveOverrideButton);
            // 
            // checkBoxX_2Pass
            // 
            this.checkBoxX_2Pass.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX_2Pass.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.checkBoxX_2Pass.CheckSignSize = new System.Drawing.Size(18, 18);
            this.checkBoxX_2Pass.FocusCuesEnabled = false;
            this.checkBoxX_2Pass.Location = new System.Drawing.Point(203, 253);
            this.checkBoxX_2Pass.Name = "checkBoxX_2Pass";
            this.checkBoxX_2Pass.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxX_2Pass.Size = new System.Drawing.Size(79, 23);
            this.checkBoxX_2Pass.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_2Pass.TabIndex = 17;
            this.checkBoxX_2Pass.CheckedChanged += new System.EventHandler(this.UpdateUI_SaveOverrideButton);
            // 
            // labelX_MaxLaserPower
            // 
            this.labelX_MaxLaserPower.BackColor = System.Drawing.Color.Transparent;
            this.labelX_MaxLaserPower.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_MaxLaserPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.labelX_MaxLaserPower.Location = new System.Drawing.Point(3, 117);
            this.labelX_MaxLaserPower.Name = "labelX_MaxLaserPower";
            this.labelX_MaxLaserPower.Size = new System.Drawing.Size(192, 23);
            this.labelX_MaxLaserPower.TabIndex = 1;
            this.labelX_MaxLaserPower.Text = "Max Laser Power";
            this.labelX_MaxLaserPower.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // checkBoxX_Vacuum
            // 
            this.checkBoxX_Vacuum.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX_Vacuum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.checkBoxX_Vacuum.CheckSignSize = new System.Drawing.Size(18, 18);
            this.checkBoxX_Vacuum.FocusCuesEnabled = false;
            this.checkBoxX_Vacuum.Location = new System.Drawing.Point(203, 228);
            this.checkBoxX_Vacuum.Name = "checkBoxX_Vacuum";
            this.checkBoxX_Vacuum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxX_Vacuum.Size = new System.Drawing.Size(79, 23);
            this.checkBoxX_Vacuum.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_Vacuum.TabIndex = 8;
            this.checkBoxX_Vacuum.CheckedChanged += new System.EventHandler(this.UpdateUI_SaveOverrideButton);
            // 
            // labelX_UseVacuum
            // 
            this.labelX_UseVacuum.BackColor = System.Drawing.Color.Transparent;
            this.labelX_UseVacuum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_UseVacuum.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.labelX_UseVacuum.Location = new System.Drawing.Point(3, 228);
            this.labelX_UseVacuum.Name = "labelX_UseVacuum";
            this.labelX_UseVacuum.Size = new System.Drawing.Size(192, 23);
            this.labelX_UseVacuum.TabIndex = 15;
            this.labelX_UseVacuum.Text = "Use Vacuum";
            this.labelX_UseVacuum.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // 
            // 
            // 
            // 
            // 
            this.integerInput_PrintSpeed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_PrintSpeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_PrintSpeed.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_PrintSpeed.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.integerInput_PrintSpeed.Location = new System.Drawing.Point(204, 154);
            this.integerInput_PrintSpeed.MaxValue = 160;
            this.integerInput_PrintSpeed.MinValue = 4;
            this.integerInput_PrintSpeed.Name = "integerInput_PrintSpeed";
            this.integerInput_PrintSpeed.ShowUpDown = true;
            this.integerInput_PrintSpeed.Size = new System.Drawing.Size(79, 24);
            this.integerInput_PrintSpeed.TabIndex = 9;
            this.integerInput_PrintSpeed.Value = 4;
            this.integerInput_PrintSpeed.ValueChanged += new System.EventHandler(this.UpdateUI_SaveOverrideButton);
            // 
            // labelX_PrintSpeed
            // 
            this.labelX_PrintSpeed.BackColor = System.Drawing.Color.Transparent;
            this.labelX_PrintSpeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_PrintSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.labelX_PrintSpeed.Location = new System.Drawing.Point(10, 154);
            this.labelX_PrintSpeed.Name = "labelX_PrintSpeed";
            this.labelX_PrintSpeed.Size = new System.Drawing.Size(185, 23);
            this.labelX_PrintSpeed.TabIndex = 10;
            this.labelX_PrintSpeed.Text = "Print Speed";
            this.labelX_PrintSpeed.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // 
            // 
            // 
            // 
            // 
            this.integerInput_LaserOnTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_LaserOnTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_LaserOnTime.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_LaserOnTime.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.integerInput_LaserOnTime.Location = new System.Drawing.Point(204, 192);
            this.integerInput_LaserOnTime.MaxValue = 255;
            this.integerInput_LaserOnTime.MinValue = 1;
            this.integerInput_LaserOnTime.Name = "integerInput_LaserOnTime";
            this.integerInput_LaserOnTime.ShowUpDown = true;
            this.integerInput_LaserOnTime.Size = new System.Drawing.Size(79, 24);
            this.integerInput_LaserOnTime.TabIndex = 12;
            this.integerInput_LaserOnTime.Value = 1;
            this.integerInput_LaserOnTime.ValueChanged += new System.EventHandler(this.UpdateUI_SaveOverrideButton);
            // 
            // groupPanel_OutputMode
            // 
            // 
            // 
            // 
            this.groupPanel_OutputMode.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel_OutputMode.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel_OutputMode.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_OutputMode.Controls.Add(this.labelX_PressPause);
            this.groupPanel_OutputMode.Controls.Add(this.labelX_DelayUnits);
            this.groupPanel_OutputMode.Controls.Add(this.buttonX_SaveOutputMode);
            this.groupPanel_OutputMode.Controls.Add(this.labelX_PresentDelay);
            this.groupPanel_OutputMode.Controls.Add(this.integerInput_PresentDelay);
            this.groupPanel_OutputMode.Controls.Add(this.labelX_PresentAfterDelay);
            this.groupPanel_OutputMode.Controls.Add(this.checkBoxX_OutputDelayedPresent);
            this.groupPanel_OutputMode.Controls.Add(this.labelX_DoNotPresent);
            this.groupPanel_OutputMode.Controls.Add(this.labelX_PresentImmediately);
            this.groupPanel_OutputMode.Controls.Add(this.checkBoxX_OutputDoNotPresent);
            this.groupPanel_OutputMode.Controls.Add(this.checkBoxX_OutputPresent);
            this.groupPanel_OutputMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPanel_OutputMode.Location = new System.Drawing.Point(58, 27);
            this.groupPanel_OutputMode.Name = "groupPanel_OutputMode";
            this.groupPanel_OutputMode.Size = new System.Drawing.Size(229, 376);
            // 
            // 
            // 
            this.groupPanel_OutputMode.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel_OutputMode.Style.BackColorGradientAngle = 90;
            this.groupPanel_OutputMode.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel_OutputMode.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_OutputMode.Style.BorderBottomWidth = 1;
            this.groupPanel_OutputMode.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel_OutputMode.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_OutputMode.Style.BorderLeftWidth = 1;
            this.groupPanel_OutputMode.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_OutputMode.Style.BorderRightWidth = 1;
            this.groupPanel_OutputMode.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_OutputMode.Style.BorderTopWidth = 1;
            this.groupPanel_OutputMode.Style.CornerDiameter = 4;
            this.groupPanel_OutputMode.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_OutputMode.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel_OutputMode.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel_OutputMode.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel_OutputMode.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel_OutputMode.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_OutputMode.TabIndex = 4;
            this.groupPanel_OutputMode.Text = "Output Mode";
            // 
            // labelX_PressPause
            // 
            this.labelX_PressPause.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_PressPause.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_PressPause.Location = new System.Drawing.Point(56, 57);
            this.labelX_PressPause.Name = "labelX_PressPause";
            this.labelX_PressPause.Size = new System.Drawing.Size(164, 44);
            this.labelX_PressPause.TabIndex = 16;
            this.labelX_PressPause.Text = "(must press \'Pause\' button)";
            this.labelX_PressPause.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX_PressPause.WordWrap = true;
            // 
            // labelX_DelayUnits
            // 
            this.labelX_DelayUnits.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_DelayUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_DelayUnits.Location = new System.Drawing.Point(138, 169);
            this.labelX_DelayUnits.Name = "labelX_DelayUnits";
            this.labelX_DelayUnits.Size = new System.Drawing.Size(82, 17);
            this.labelX_DelayUnits.TabIndex = 15;
            this.labelX_DelayUnits.Text = "(0.1 seconds)";
            this.labelX_DelayUnits.Visible = false;
            this.labelX_DelayUnits.WordWrap = true;
            // 
            // buttonX_SaveOutputMode
            // 
            this.buttonX_SaveOutputMode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_SaveOutputMode.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX_SaveOutputMode.Location = new System.Drawing.Point(48, 297);
            this.buttonX_SaveOutputMode.Name = "buttonX_SaveOutputMode";
            this.buttonX_SaveOutputMode.Size = new System.Drawing.Size(140, 41);
            this.buttonX_SaveOutputMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_SaveOutputMode.TabIndex = 14;
            this.buttonX_SaveOutputMode.Text = "Save Changes";
            this.buttonX_SaveOutputMode.Visible = false;
            this.buttonX_SaveOutputMode.Click += new System.EventHandler(this.buttonX_SaveOutputMode_Click);
            // 
            // labelX_PresentDelay
            // 
            this.labelX_PresentDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_PresentDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_PresentDelay.Location = new System.Drawing.Point(138, 150);
            this.labelX_PresentDelay.Name = "labelX_PresentDelay";
            this.labelX_PresentDelay.Size = new System.Drawing.Size(86, 19);
            this.labelX_PresentDelay.TabIndex = 13;
            this.labelX_PresentDelay.Text = "Delay ";
            this.labelX_PresentDelay.Visible = false;
            this.labelX_PresentDelay.WordWrap = true;
            // 
            // 
            // 
            // 
            // 
            // 
            this.integerInput_PresentDelay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput_PresentDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.integerInput_PresentDelay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput_PresentDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerInput_PresentDelay.Location = new System.Drawing.Point(74, 152);
            this.integerInput_PresentDelay.MaximumSize = new System.Drawing.Size(60, 30);
            this.integerInput_PresentDelay.MaxValue = 100;
            this.integerInput_PresentDelay.MinValue = 0;
            this.integerInput_PresentDelay.Name = "integerInput_PresentDelay";
            this.integerInput_PresentDelay.ShowUpDown = true;
            this.integerInput_PresentDelay.Size = new System.Drawing.Size(59, 29);
            this.integerInput_PresentDelay.TabIndex = 12;
            this.integerInput_PresentDelay.Visible = false;
            this.integerInput_PresentDelay.ValueChanged += new System.EventHandler(this.integerInput_PresentDelay_ValueChanged);
            // 
            // labelX_PresentAfterDelay
            // 
            this.labelX_PresentAfterDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_PresentAfterDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_PresentAfterDelay.Location = new System.Drawing.Point(56, 103);
            this.labelX_PresentAfterDelay.Name = "labelX_PresentAfterDelay";
            this.labelX_PresentAfterDelay.Size = new System.Drawing.Size(160, 46);
            this.labelX_PresentAfterDelay.TabIndex = 10;
            this.labelX_PresentAfterDelay.Text = "Present after no activity";
            this.labelX_PresentAfterDelay.WordWrap = true;
            // 
            // checkBoxX_OutputDelayedPresent
            // 
            this.checkBoxX_OutputDelayedPresent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_OutputDelayedPresent.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX_OutputDelayedPresent.CheckSignSize = new System.Drawing.Size(25, 25);
            this.checkBoxX_OutputDelayedPresent.FocusCuesEnabled = false;
            this.checkBoxX_OutputDelayedPresent.Location = new System.Drawing.Point(21, 107);
            this.checkBoxX_OutputDelayedPresent.Name = "checkBoxX_OutputDelayedPresent";
            this.checkBoxX_OutputDelayedPresent.Size = new System.Drawing.Size(36, 37);
            this.checkBoxX_OutputDelayedPresent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_OutputDelayedPresent.TabIndex = 9;
            this.checkBoxX_OutputDelayedPresent.Click += new System.EventHandler(this.checkBoxX_OutputDelayedPresent_Click);
            // 
            // labelX_DoNotPresent
            // 
            this.labelX_DoNotPresent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_DoNotPresent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_DoNotPresent.Location = new System.Drawing.Point(56, 200);
            this.labelX_DoNotPresent.Name = "labelX_DoNotPresent";
            this.labelX_DoNotPresent.Size = new System.Drawing.Size(168, 38);
            this.labelX_DoNotPresent.TabIndex = 6;
            this.labelX_DoNotPresent.Text = "Do Not Present";
            this.labelX_DoNotPresent.WordWrap = true;
            // 
            // labelX_PresentImmediately
            // 
            this.labelX_PresentImmediately.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_PresentImmediately.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_PresentImmediately.Location = new System.Drawing.Point(56, 18);
            this.labelX_PresentImmediately.Name = "labelX_PresentImmediately";
            this.labelX_PresentImmediately.Size = new System.Drawing.Size(164, 36);
            this.labelX_PresentImmediately.TabIndex = 5;
            this.labelX_PresentImmediately.Text = "Present Each Label";
            this.labelX_PresentImmediately.WordWrap = true;
            // 
            // checkBoxX_OutputDoNotPresent
            // 
            this.checkBoxX_OutputDoNotPresent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_OutputDoNotPresent.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX_OutputDoNotPresent.CheckSignSize = new System.Drawing.Size(25, 25);
            this.checkBoxX_OutputDoNotPresent.FocusCuesEnabled = false;
            this.checkBoxX_OutputDoNotPresent.Location = new System.Drawing.Point(21, 200);
            this.checkBoxX_OutputDoNotPresent.Name = "checkBoxX_OutputDoNotPresent";
            this.checkBoxX_OutputDoNotPresent.Size = new System.Drawing.Size(36, 37);
            this.checkBoxX_OutputDoNotPresent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_OutputDoNotPresent.TabIndex = 2;
            this.checkBoxX_OutputDoNotPresent.Click += new System.EventHandler(this.checkBoxX_OutputDoNotPresent_Click);
            // 
            // checkBoxX_OutputPresent
            // 
            this.checkBoxX_OutputPresent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_OutputPresent.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.checkBoxX_OutputPresent.CheckSignSize = new System.Drawing.Size(25, 25);
            this.checkBoxX_OutputPresent.FocusCuesEnabled = false;
            this.checkBoxX_OutputPresent.Location = new System.Drawing.Point(21, 18);
            this.checkBoxX_OutputPresent.Name = "checkBoxX_OutputPresent";
            this.checkBoxX_OutputPresent.Size = new System.Drawing.Size(36, 37);
            this.checkBoxX_OutputPresent.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_OutputPresent.TabIndex = 1;
            this.checkBoxX_OutputPresent.Click += new System.EventHandler(this.checkBoxX_OutputPresent_Click);
            // 
            // superTabItem_MediaSettings
            // 
            this.superTabItem_MediaSettings.AttachedControl = this.superTabControlPanel3;
            this.superTabItem_MediaSettings.GlobalItem = false;
            this.superTabItem_MediaSettings.Name = "superTabItem_MediaSettings";
            this.superTabItem_MediaSettings.Text = "Media Settings";
            this.superTabItem_MediaSettings.Click += new System.EventHandler(this.superTabItem_MediaSettings_Click);
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.panel_StockRemainingUnits);
            this.superTabControlPanel5.Controls.Add(this.comboBoxEx_Language);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 42);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(869, 443);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.superTabItem_Preferences;
            // 
            // comboBoxEx_Language
            // 
            this.comboBoxEx_Language.DisplayMember = "Text";
            this.comboBoxEx_Language.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_Language.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEx_Language.FormattingEnabled = true;
            this.comboBoxEx_Language.ItemHeight = 20;
            this.comboBoxEx_Language.Location = new System.Drawing.Point(55, 23);
            this.comboBoxEx_Language.MaxDropDownItems = 10;
            this.comboBoxEx_Language.Name = "comboBoxEx_Language";
            this.comboBoxEx_Language.Size = new System.Drawing.Size(214, 26);
            this.comboBoxEx_Language.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx_Language.TabIndex = 9;
            this.comboBoxEx_Language.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx_Language_SelectedIndexChanged);
            // 
            // panelEx_LabelSpacing
            // 
            this.panelEx_LabelSpacing.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx_LabelSpacing.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx_LabelSpacing.Controls.Add(this.textBoxX_LabelHeight);
            this.panelEx_LabelSpacing.Controls.Add(this.buttonX_SetLabelSpacing);
            this.panelEx_LabelSpacing.Controls.Add(this.textBoxX_SpaceBetweenLabels);
            this.panelEx_LabelSpacing.Controls.Add(this.labelX_LabelHeightText);
            this.panelEx_LabelSpacing.Controls.Add(this.labelX_SpaceBetweenLabelsText);
            this.panelEx_LabelSpacing.Location = new System.Drawing.Point(12, 29);
            this.panelEx_LabelSpacing.Name = "panelEx_LabelSpacing";
            this.panelEx_LabelSpacing.Size = new System.Drawing.Size(424, 141);
            this.panelEx_LabelSpacing.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx_LabelSpacing.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx_LabelSpacing.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx_LabelSpacing.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx_LabelSpacing.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx_LabelSpacing.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx_LabelSpacing.Style.GradientAngle = 90;
            this.panelEx_LabelSpacing.TabIndex = 8;
            // 
            // 
            // 
            this.textBoxX_LabelHeight.Border.Class = "TextBoxBorder";
            this.textBoxX_LabelHeight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX_LabelHeight.Location = new System.Drawing.Point(35, 18);
            this.textBoxX_LabelHeight.MaxLength = 10;
            this.textBoxX_LabelHeight.Name = "textBoxX_LabelHeight";
            this.textBoxX_LabelHeight.Size = new System.Drawing.Size(117, 26);
            this.textBoxX_LabelHeight.TabIndex = 1;
            this.textBoxX_LabelHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonX_SetLabelSpacing
            // 
            this.buttonX_SetLabelSpacing.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_SetLabelSpacing.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX_SetLabelSpacing.Location = new System.Drawing.Point(35, 98);
            this.buttonX_SetLabelSpacing.Name = "buttonX_SetLabelSpacing";
            this.buttonX_SetLabelSpacing.Size = new System.Drawing.Size(117, 30);
            this.buttonX_SetLabelSpacing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_SetLabelSpacing.TabIndex = 7;
            this.buttonX_SetLabelSpacing.Text = "SET";
            this.buttonX_SetLabelSpacing.Click += new System.EventHandler(this.buttonX_SetLabelSpacing_Click);
            // 
            // 
            // 
            this.textBoxX_SpaceBetweenLabels.Border.Class = "TextBoxBorder";
            this.textBoxX_SpaceBetweenLabels.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX_SpaceBetweenLabels.Location = new System.Drawing.Point(35, 50);
            this.textBoxX_SpaceBetweenLabels.MaxLength = 10;
            this.textBoxX_SpaceBetweenLabels.Name = "textBoxX_SpaceBetweenLabels";
            this.textBoxX_SpaceBetweenLabels.Size = new System.Drawing.Size(117, 26);
            this.textBoxX_SpaceBetweenLabels.TabIndex = 2;
            this.textBoxX_SpaceBetweenLabels.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelX_LabelHeightText
            // 
            this.labelX_LabelHeightText.BackColor = System.Drawing.Color.Transparent;
            this.labelX_LabelHeightText.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_LabelHeightText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_LabelHeightText.Location = new System.Drawing.Point(158, 18);
            this.labelX_LabelHeightText.Name = "labelX_LabelHeightText";
            this.labelX_LabelHeightText.Size = new System.Drawing.Size(255, 23);
            this.labelX_LabelHeightText.TabIndex = 4;
            this.labelX_LabelHeightText.Text = "Label Height (units)";
            // 
            // labelX_SpaceBetweenLabelsText
            // 
            this.labelX_SpaceBetweenLabelsText.BackColor = System.Drawing.Color.Transparent;
            this.labelX_SpaceBetweenLabelsText.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_SpaceBetweenLabelsText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_SpaceBetweenLabelsText.Location = new System.Drawing.Point(158, 52);
            this.labelX_SpaceBetweenLabelsText.Name = "labelX_SpaceBetweenLabelsText";
            this.labelX_SpaceBetweenLabelsText.Size = new System.Drawing.Size(255, 23);
            this.labelX_SpaceBetweenLabelsText.TabIndex = 5;
            this.labelX_SpaceBetweenLabelsText.Text = "Space Between Labels (units)";
            // 
            // labelX_DisplayUnits
            // 
            this.labelX_DisplayUnits.BackColor = System.Drawing.Color.Transparent;
            this.labelX_DisplayUnits.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_DisplayUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_DisplayUnits.Location = new System.Drawing.Point(135, 192);
            this.labelX_DisplayUnits.Name = "labelX_DisplayUnits";
            this.labelX_DisplayUnits.Size = new System.Drawing.Size(290, 23);
            this.labelX_DisplayUnits.TabIndex = 6;
            this.labelX_DisplayUnits.Text = "Display Units";
            // 
            // comboBoxEx_InchesOrCm
            // 
            this.comboBoxEx_InchesOrCm.DisplayMember = "Text";
            this.comboBoxEx_InchesOrCm.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx_InchesOrCm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx_InchesOrCm.FormattingEnabled = true;
            this.comboBoxEx_InchesOrCm.ItemHeight = 20;
            this.comboBoxEx_InchesOrCm.Location = new System.Drawing.Point(12, 192);
            this.comboBoxEx_InchesOrCm.Name = "comboBoxEx_InchesOrCm";
            this.comboBoxEx_InchesOrCm.Size = new System.Drawing.Size(117, 26);
            this.comboBoxEx_InchesOrCm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx_InchesOrCm.TabIndex = 3;
            this.comboBoxEx_InchesOrCm.SelectedIndexChanged += new System.EventHandler(this.comboBoxEx_InchesOrCm_SelectedIndexChanged);
            // 
            // checkBoxX_showRemainAsLabels
            // 
            this.checkBoxX_showRemainAsLabels.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX_showRemainAsLabels.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX_showRemainAsLabels.FocusCuesEnabled = false;
            this.checkBoxX_showRemainAsLabels.Location = new System.Drawing.Point(8, 6);
            this.checkBoxX_showRemainAsLabels.Name = "checkBoxX_showRemainAsLabels";
            this.checkBoxX_showRemainAsLabels.Size = new System.Drawing.Size(385, 23);
            this.checkBoxX_showRemainAsLabels.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX_showRemainAsLabels.TabIndex = 0;
            this.checkBoxX_showRemainAsLabels.Text = "Show Remaining as Labels";
            this.checkBoxX_showRemainAsLabels.CheckedChanged += new System.EventHandler(this.checkBoxX_showRemainAsLabels_CheckedChanged);
            // 
            // superTabItem_Preferences
            // 
            this.superTabItem_Preferences.AttachedControl = this.superTabControlPanel5;
            this.superTabItem_Preferences.GlobalItem = false;
            this.superTabItem_Preferences.Name = "superTabItem_Preferences";
            this.superTabItem_Preferences.Text = "Preferences";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.reflectionImage8);
            this.superTabControlPanel1.Controls.Add(this.labelX_StatusBasic);
            this.superTabControlPanel1.Controls.Add(this.buttonX_AdvancedStatus);
            this.superTabControlPanel1.Controls.Add(this.buttonX_BasicStatus);
            this.superTabControlPanel1.Controls.Add(this.labelX_StatusAdvanced);
            this.superTabControlPanel1.Controls.Add(this.dataGridViewX_PrintJob);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 42);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(869, 443);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem_Status;
            // 
            // reflectionImage8
            // 
            this.reflectionImage8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.reflectionImage8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage8.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage8.Image = ((System.Drawing.Image)(resources.GetObject("reflectionImage8.Image")));
            this.reflectionImage8.Location = new System.Drawing.Point(3, 3);
            this.reflectionImage8.Name = "reflectionImage8";
            this.reflectionImage8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.reflectionImage8.Size = new System.Drawing.Size(139, 137);
            this.reflectionImage8.TabIndex = 14;
            // 
            // labelX_StatusBasic
            // 
            this.labelX_StatusBasic.BackColor = System.Drawing.Color.Transparent;
            this.labelX_StatusBasic.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_StatusBasic.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_StatusBasic.Location = new System.Drawing.Point(187, 32);
            this.labelX_StatusBasic.Name = "labelX_StatusBasic";
            this.labelX_StatusBasic.Size = new System.Drawing.Size(642, 382);
            this.labelX_StatusBasic.TabIndex = 17;
            this.labelX_StatusBasic.Text = "No Printer Status";
            // 
            // buttonX_AdvancedStatus
            // 
            this.buttonX_AdvancedStatus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_AdvancedStatus.BackColor = System.Drawing.Color.Transparent;
            this.buttonX_AdvancedStatus.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_AdvancedStatus.FocusCuesEnabled = false;
            this.buttonX_AdvancedStatus.Location = new System.Drawing.Point(3, 182);
            this.buttonX_AdvancedStatus.Name = "buttonX_AdvancedStatus";
            this.buttonX_AdvancedStatus.Size = new System.Drawing.Size(160, 38);
            this.buttonX_AdvancedStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_AdvancedStatus.TabIndex = 16;
            this.buttonX_AdvancedStatus.Text = "Advanced ";
            this.buttonX_AdvancedStatus.Click += new System.EventHandler(this.buttonX_AdvancedStatus_Click);
            // 
            // buttonX_BasicStatus
            // 
            this.buttonX_BasicStatus.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_BasicStatus.BackColor = System.Drawing.Color.Transparent;
            this.buttonX_BasicStatus.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_BasicStatus.FocusCuesEnabled = false;
            this.buttonX_BasicStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonX_BasicStatus.Location = new System.Drawing.Point(3, 140);
            this.buttonX_BasicStatus.Name = "buttonX_BasicStatus";
            this.buttonX_BasicStatus.Size = new System.Drawing.Size(160, 38);
            this.buttonX_BasicStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_BasicStatus.TabIndex = 15;
            this.buttonX_BasicStatus.Text = "Basic";
            this.buttonX_BasicStatus.Click += new System.EventHandler(this.buttonX_BasicStatus_Click);
            // 
            // labelX_StatusAdvanced
            // 
            this.labelX_StatusAdvanced.BackColor = System.Drawing.Color.Transparent;
            this.labelX_StatusAdvanced.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX_StatusAdvanced.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX_StatusAdvanced.Location = new System.Drawing.Point(187, 32);
            this.labelX_StatusAdvanced.Name = "labelX_StatusAdvanced";
            this.labelX_StatusAdvanced.Size = new System.Drawing.Size(642, 382);
            this.labelX_StatusAdvanced.TabIndex = 0;
            this.labelX_StatusAdvanced.Text = "No Printer Status";
            this.labelX_StatusAdvanced.Visible = false;
            // 
            // dataGridViewX_PrintJob
            // 
            this.dataGridViewX_PrintJob.AllowUserToAddRows = false;
            this.dataGridViewX_PrintJob.AllowUserToDeleteRows = false;
            this.dataGridViewX_PrintJob.AllowUserToResizeRows = false;
            this.dataGridViewX_PrintJob.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX_PrintJob.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridViewX_PrintJob.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX_PrintJob.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX_PrintJob.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX_PrintJob.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewX_PrintJob.Enabled = false;
            this.dataGridViewX_PrintJob.EnableHeadersVisualStyles = false;
            this.dataGridViewX_PrintJob.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX_PrintJob.HighlightSelectedColumnHeaders = false;
            this.dataGridViewX_PrintJob.Location = new System.Drawing.Point(165, 53);
            this.dataGridViewX_PrintJob.MultiSelect = false;
            this.dataGridViewX_PrintJob.Name = "dataGridViewX_PrintJob";
            this.dataGridViewX_PrintJob.PaintEnhancedSelection = false;
            this.dataGridViewX_PrintJob.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX_PrintJob.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX_PrintJob.RowHeadersVisible = false;
            // 
            // 
            // 
            this.dataGridViewX_PrintJob.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewX_PrintJob.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridViewX_PrintJob.RowTemplate.Height = 20;
            this.dataGridViewX_PrintJob.SelectAllSignVisible = false;
            this.dataGridViewX_PrintJob.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX_PrintJob.ShowCellErrors = false;
            this.dataGridViewX_PrintJob.ShowCellToolTips = false;
            this.dataGridViewX_PrintJob.ShowEditingIcon = false;
            this.dataGridViewX_PrintJob.ShowRowErrors = false;
            this.dataGridViewX_PrintJob.Size = new System.Drawing.Size(664, 341);
            this.dataGridViewX_PrintJob.TabIndex = 19;
            this.dataGridViewX_PrintJob.Visible = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Document Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 200;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Status";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 110;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Pages";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Size";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Submitted";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 150;
            // 
            // superTabItem_Status
            // 
            this.superTabItem_Status.AttachedControl = this.superTabControlPanel1;
            this.superTabItem_Status.GlobalItem = false;
            this.superTabItem_Status.Name = "superTabItem_Status";
            this.superTabItem_Status.Text = "Status";
            // 
            // buttonX_Info
            // 
            this.buttonX_Info.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_Info.BackColor = System.Drawing.Color.Transparent;
            this.buttonX_Info.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX_Info.Image = global::DL500Settings.Properties.Resources.Symbol_Information_32x32;
            this.buttonX_Info.Location = new System.Drawing.Point(836, 14);
            this.buttonX_Info.Name = "buttonX_Info";
            this.buttonX_Info.Size = new System.Drawing.Size(41, 37);
            this.buttonX_Info.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_Info.TabIndex = 2;
            this.buttonX_Info.Tooltip = "Information";
            this.buttonX_Info.Click += new System.EventHandler(this.buttonX_Info_Click);
            // 
            // panel_StockRemainingUnits
            // 
            this.panel_StockRemainingUnits.BackColor = System.Drawing.Color.Transparent;
            this.panel_StockRemainingUnits.Controls.Add(this.panelEx_LabelSpacing);
            this.panel_StockRemainingUnits.Controls.Add(this.labelX_DisplayUnits);
            this.panel_StockRemainingUnits.Controls.Add(this.comboBoxEx_InchesOrCm);
            this.panel_StockRemainingUnits.Controls.Add(this.checkBoxX_showRemainAsLabels);
            this.panel_StockRemainingUnits.Location = new System.Drawing.Point(45, 67);
            this.panel_StockRemainingUnits.Name = "panel_StockRemainingUnits";
            this.panel_StockRemainingUnits.Size = new System.Drawing.Size(528, 240);
            this.panel_StockRemainingUnits.TabIndex = 10;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 597);
            this.Controls.Add(this.buttonX_Info);
            this.Controls.Add(this.labelX_ErrorRemedy);
            this.Controls.Add(this.buttonX_Refresh);
            this.Controls.Add(this.buttonX_ResetPrintCounter);
            this.Controls.Add(this.labelX_TotalPrintedValue);
            this.Controls.Add(this.labelX_LabelsRemainingValue);
            this.Controls.Add(this.labelX_TotalPrintedLabel);
            this.Controls.Add(this.labelX_LabelsRemainingText);
            this.Controls.Add(this.labelX_PrinterMainStatus);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.buttonX_CancelPrintJobs);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(911, 635);
            this.MinimumSize = new System.Drawing.Size(911, 635);
            this.Name = "Form1";
            this.Text = "Durable Label 500 Utility";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.groupPanel_Offsets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_OffsetTOF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_PresentDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_OffsetLeft)).EndInit();
            this.superTabControlPanel3.ResumeLayout(false);
            this.groupPanel_MediaOverride.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_MaxLaserPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_PrintSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_LaserOnTime)).EndInit();
            this.groupPanel_OutputMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.integerInput_PresentDelay)).EndInit();
            this.superTabControlPanel5.ResumeLayout(false);
            this.panelEx_LabelSpacing.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX_PrintJob)).EndInit();
            this.panel_StockRemainingUnits.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
