/*
 * Stands in for the DotNetBar control library: the label, button and panel of its main namespace.
 * Written from this program's callers (Form1 and FormInfo), each a thin subclass of the Windows
 * Forms control that does the work. Settings that only dress a control are kept as plain properties.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PushButtonState = System.Windows.Forms.VisualStyles.PushButtonState;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A label whose caption is placed by TextAlignment (across) and TextLineAlignment (down, centered
    /// by default).
    /// </summary>
    public class LabelX : Label
    {
        private StringAlignment _textAlignment = StringAlignment.Near;
        private StringAlignment _textLineAlignment = StringAlignment.Center;

        public LabelX()
        {
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool WordWrap { get; set; }

        public StringAlignment TextAlignment
        {
            get { return _textAlignment; }
            set { _textAlignment = value; Align(); }
        }

        public StringAlignment TextLineAlignment
        {
            get { return _textLineAlignment; }
            set { _textLineAlignment = value; Align(); }
        }

        /// <summary>
        /// ContentAlignment has a bit a place, left to right, in rows of four bits from top to bottom.
        /// </summary>
        private void Align()
        {
            TextAlign = (ContentAlignment)((1 << (int)_textAlignment) << (4 * (int)_textLineAlignment));
        }
    }

    /// <summary>
    /// A push button with a tooltip. A caption in &lt;b&gt; and &lt;u&gt; markup shows its plain words in
    /// bold and underlined; Text keeps the markup as set.
    /// </summary>
    public class ButtonX : Button
    {
        private ToolTip _toolTip;
        private string _tooltip;
        private eButtonTextAlignment _textAlignment;

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;
        public Size ImageFixedSize { get; set; }

        protected override bool ShowFocusCues
        {
            get { return FocusCuesEnabled && base.ShowFocusCues; }
        }

        public string Tooltip
        {
            get { return _tooltip; }
            set
            {
                _tooltip = value;
                if (_toolTip == null)
                {
                    _toolTip = new ToolTip();
                }
                _toolTip.SetToolTip(this, value);
            }
        }

        public eButtonTextAlignment TextAlignment
        {
            get { return _textAlignment; }
            set
            {
                _textAlignment = value;
                TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
            }
        }

        public Color TextColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            string words = Regex.Replace(Text, "</?[bu]>", "");
            if (words == Text)
            {
                base.OnPaint(e);
                return;
            }
            FontStyle style = Font.Style;
            if (Text.Contains("<b>"))
            {
                style |= FontStyle.Bold;
            }
            if (Text.Contains("<u>"))
            {
                style |= FontStyle.Underline;
            }
            ButtonRenderer.DrawParentBackground(e.Graphics, ClientRectangle, this);
            ButtonRenderer.DrawButton(e.Graphics, ClientRectangle, Enabled ? PushButtonState.Normal : PushButtonState.Disabled);
            using (Font font = new Font(Font, style))
            {
                TextRenderer.DrawText(e.Graphics, words, font, ClientRectangle, ForeColor,
                    (TextAlign == ContentAlignment.MiddleLeft ? TextFormatFlags.Left : TextFormatFlags.HorizontalCenter) | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _toolTip != null)
            {
                _toolTip.Dispose();
                _toolTip = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A panel that groups other controls.</summary>
    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }
}
