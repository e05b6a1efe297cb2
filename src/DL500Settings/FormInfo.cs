/*
 * Builds and fills the information dialog. The designer code creates the DotNetBar labels and
 * buttons, then InitUI puts in the localized captions, the application's product version and the
 * product versions of two driver DLLs read from the printer driver directory. The logo and support
 * buttons open web addresses kept in the application settings. Captions come from the shared
 * StringHandlerST, so its resource manager must be set before this form is made.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DL500Settings.Properties;

namespace DL500Settings
// ************************************************************
//
// Show the Information Dialog
//
// ***********************************************************
{
    public class FormInfo : Form
    {
        private readonly StringHandlerST _myString;
        private IContainer components;
        /// <summary>
        /// InitializeComponent must run before InitUI, because InitUI writes into the controls it
        /// creates; swapping them gives a NullReferenceException on the first label.
        /// </summary>
        public FormInfo()
        {
            InitializeComponent();
            _myString = StringHandlerST.Instance;
            InitUI();
        }

        private void InitUI()    // Initilize Text
        {
            labelX_ProductVersion.Text = string.Format("{0}: {1}", _myString.Get("ProductVersion"), ProductVersion);
            var sDir = Printer.GetPrinterDriverDir();
            var sUI = sDir + "\\3\\pt_coh_u.dll";
            var sRIP = sDir + "\\3\\pt_coh_d.dll";
            var sUIVersion = "?";
            var sRIPVersion = "?";

            // Both versions start as "?". A failure on the UI DLL also skips the RIP lookup, so
            // both stay "?". A failure only on the RIP DLL leaves the UI version shown and the RIP
            // one as "?".
            try
            {
                sUIVersion = FileVersionInfo.GetVersionInfo(sUI).ProductVersion;
                sRIPVersion= FileVersionInfo.GetVersionInfo(sRIP).ProductVersion;
            }
            catch
            {
            }
            // The _K label carries the RIP DLL's version and the _U label the UI DLL's; these two
            // captions are fixed English text, not looked up.
            labelX_DriverVersion_K.Text = "RIP Driver Version =  "+sRIPVersion;
            labelX_DriverVersion_U.Text = "UI Driver Version =  " +sUIVersion;
            buttonX_supportLink.Text = _myString.Get("SupportLink");
            buttonX_Close.Text = _myString.Get("Close");
        }


        private void buttonX_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonX_logo_Click(object sender, EventArgs e)
        {
            Process.Start(Settings.Default.logoWebPage);
        }

        private void buttonX_supportLink_Click(object sender, EventArgs e)
        {
            // Always opens the supportWebPageUS setting, whatever language is active.
            Process.Start(Settings.Default.supportWebPageUS);
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormInfo));
            labelX_DriverVersion_K = new LabelX();
            labelX_DriverVersion_U = new LabelX();
            buttonX_supportLink = new ButtonX();
            buttonX_logo = new ButtonX();
            labelX13 = new LabelX();
            labelX_ProductVersion = new LabelX();
            buttonX_Close = new ButtonX();
            SuspendLayout();
            // 
            // labelX_DriverVersion_K
            // 
            labelX_DriverVersion_K.BackColor = Color.Transparent;
            // 
            // labelX_DriverVersion_K.BackgroundStyle
            // 
            labelX_DriverVersion_K.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX_DriverVersion_K.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelX_DriverVersion_K.Location = new Point(51, 141);
            labelX_DriverVersion_K.Name = "labelX_DriverVersion_K";
            labelX_DriverVersion_K.Size = new Size(454, 23);
            labelX_DriverVersion_K.TabIndex = 13;
            labelX_DriverVersion_K.Text = "Raster Driver Version";
            // 
            // labelX_DriverVersion_U
            // 
            labelX_DriverVersion_U.BackColor = Color.Transparent;
            // 
            // labelX_DriverVersion_U.BackgroundStyle
            // 
            labelX_DriverVersion_U.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX_DriverVersion_U.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelX_DriverVersion_U.Location = new Point(51, 122);
            labelX_DriverVersion_U.Name = "labelX_DriverVersion_U";
            labelX_DriverVersion_U.Size = new Size(454, 23);
            labelX_DriverVersion_U.TabIndex = 12;
            labelX_DriverVersion_U.Text = "UI Driver Version ";
            // 
            // buttonX_supportLink
            // 
            buttonX_supportLink.AccessibleRole = AccessibleRole.PushButton;
            buttonX_supportLink.BackColor = Color.Transparent;
            buttonX_supportLink.ColorTable = eButtonColor.Flat;
            buttonX_supportLink.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Underline, GraphicsUnit.Point, 0);
            buttonX_supportLink.Location = new Point(32, 192);
            buttonX_supportLink.Name = "buttonX_supportLink";
            buttonX_supportLink.Size = new Size(417, 39);
            buttonX_supportLink.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonX_supportLink.TabIndex = 11;
            buttonX_supportLink.TabStop = false;
            buttonX_supportLink.Text = "Technical Support Link";
            buttonX_supportLink.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            buttonX_supportLink.TextColor = Color.Blue;
            buttonX_supportLink.Click += buttonX_supportLink_Click;
            // 
            // buttonX_logo
            // 
            buttonX_logo.AccessibleRole = AccessibleRole.PushButton;
            buttonX_logo.BackColor = Color.Transparent;
            buttonX_logo.ColorTable = eButtonColor.Flat;
            buttonX_logo.Image = Resources.Logo;
            buttonX_logo.Location = new Point(32, 44);
            buttonX_logo.Name = "buttonX_logo";
            buttonX_logo.Size = new Size(131, 43);
            buttonX_logo.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonX_logo.TabIndex = 10;
            buttonX_logo.Click += buttonX_logo_Click;
            // 
            // labelX13
            // 
            labelX13.BackColor = Color.Transparent;
            // 
            // labelX13.BackgroundStyle
            // 
            labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX13.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelX13.Location = new Point(32, 21);
            labelX13.Name = "labelX13";
            labelX13.Size = new Size(454, 23);
            labelX13.TabIndex = 9;
            labelX13.Text = "Torlafen Technology, Inc.";
            // 
            // labelX_ProductVersion
            // 
            labelX_ProductVersion.BackColor = Color.Transparent;
            // 
            // labelX_ProductVersion.BackgroundStyle
            // 
            labelX_ProductVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX_ProductVersion.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelX_ProductVersion.Location = new Point(32, 98);
            labelX_ProductVersion.Name = "labelX_ProductVersion";
            labelX_ProductVersion.Size = new Size(454, 23);
            labelX_ProductVersion.TabIndex = 8;
            labelX_ProductVersion.Text = "Product Version";
            // 
            // buttonX_Close
            // 
            buttonX_Close.AccessibleRole = AccessibleRole.PushButton;
            buttonX_Close.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX_Close.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonX_Close.Location = new Point(455, 187);
            buttonX_Close.Name = "buttonX_Close";
            buttonX_Close.Size = new Size(134, 44);
            buttonX_Close.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonX_Close.TabIndex = 14;
            buttonX_Close.Text = "Close";
            buttonX_Close.Click += buttonX_Close_Click;
            // 
            // FormInfo
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(622, 252);
            Controls.Add(buttonX_Close);
            Controls.Add(labelX_DriverVersion_K);
            Controls.Add(labelX_DriverVersion_U);
            Controls.Add(buttonX_supportLink);
            Controls.Add(buttonX_logo);
            Controls.Add(labelX13);
            Controls.Add(labelX_ProductVersion);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormInfo";
            Text = "Information";
            ResumeLayout(false);
        }

        private LabelX labelX_DriverVersion_K;
        private LabelX labelX_DriverVersion_U;
        private ButtonX buttonX_supportLink;
        private ButtonX buttonX_logo;
        private LabelX labelX13;
        private LabelX labelX_ProductVersion;
        private ButtonX buttonX_Close;
        #endregion
    }
}
