/*
 * Stands in for the DotNetBar control library: the label, button and panel of its main namespace.
 * Written from this program's callers (Form1 and FormInfo), each a thin subclass of the Windows
 * Forms control that does the work. Settings that only dress a control are kept as plain properties.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// A label whose caption is placed by TextAlignment (across) and TextLineAlignment (down, centered
    /// by default) and wraps only when WordWrap is set.
    /// </summary>
    public class LabelX : Label
    {
        private StringAlignment _textAlignment = StringAlignment.Near;
        private StringAlignment _textLineAlignment = StringAlignment.Center;
        private bool _wordWrap;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public StringAlignment TextAlignment
        {
            get { return _textAlignment; }
            set { _textAlignment = value; Invalidate(); }
        }

        public StringAlignment TextLineAlignment
        {
            get { return _textLineAlignment; }
            set { _textLineAlignment = value; Invalidate(); }
        }

        public bool WordWrap
        {
            get { return _wordWrap; }
            set { _wordWrap = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var format = new StringFormat())
            {
                format.Alignment = _textAlignment;
                format.LineAlignment = _textLineAlignment;
                format.Trimming = StringTrimming.EllipsisCharacter;
                if (!_wordWrap)
                {
                    format.FormatFlags = StringFormatFlags.NoWrap;
                }
                if (Enabled)
                {
                    using (var brush = new SolidBrush(ForeColor))
                    {
                        e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
                    }
                }
                else
                {
                    ControlPaint.DrawStringDisabled(e.Graphics, Text, Font, BackColor, ClientRectangle, format);
                }
            }
        }
    }

    /// <summary>
    /// A push button with a tooltip and an image that can be drawn at a fixed size. A caption in the
    /// &lt;b&gt; and &lt;u&gt; markup shows without the tags, in a bold or underlined font.
    /// </summary>
    public class ButtonX : Button
    {
        private ToolTip _toolTip;
        private string _tooltip;
        private Image _image;
        private Size _imageFixedSize;
        private bool _styledByMarkup;
        private eButtonTextAlignment _textAlignment;

        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;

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

        public new Image Image
        {
            get { return _image; }
            set { _image = value; ShowImage(); }
        }

        /// <summary>When not empty, the image is drawn scaled to this size.</summary>
        public Size ImageFixedSize
        {
            get { return _imageFixedSize; }
            set { _imageFixedSize = value; ShowImage(); }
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

        public override string Text
        {
            get { return base.Text; }
            set
            {
                string plain = value == null ? null : Regex.Replace(value, "<[^>]*>", "");
                if (plain != value || _styledByMarkup)
                {
                    FontStyle style = Font.Style & ~(FontStyle.Bold | FontStyle.Underline);
                    if (value != null && value.Contains("<b>"))
                    {
                        style |= FontStyle.Bold;
                    }
                    if (value != null && value.Contains("<u>"))
                    {
                        style |= FontStyle.Underline;
                    }
                    Font = new Font(Font, style);
                    _styledByMarkup = plain != value;
                }
                base.Text = plain;
            }
        }

        private void ShowImage()
        {
            if (_image != null && !_imageFixedSize.IsEmpty)
            {
                base.Image = new Bitmap(_image, _imageFixedSize);
            }
            else
            {
                base.Image = _image;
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
