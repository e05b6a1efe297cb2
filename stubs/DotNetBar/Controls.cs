/*
 * Stands in for the DotNetBar control library: the controls of its Controls namespace. Written
 * from this program's callers (Form1's designer code and Form1), each a thin subclass of the
 * Windows Forms control that does the work. Settings that only dress a control are plain properties.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// A check box, or with CheckBoxStyle RadioButton a round choice: clicking it checks it, and
    /// checking it unchecks the other radio-style boxes of the same parent. Click comes only from
    /// the user; CheckedChanged from every change.
    /// </summary>
    public class CheckBoxX : CheckBox
    {
        private eCheckBoxStyle _checkBoxStyle;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Size CheckSignSize { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;
        public eDotNetBarStyle Style { get; set; }

        public eCheckBoxStyle CheckBoxStyle
        {
            get { return _checkBoxStyle; }
            set
            {
                _checkBoxStyle = value;
                AutoCheck = value != eCheckBoxStyle.RadioButton;
                Invalidate();
            }
        }

        private bool IsRadio
        {
            get { return _checkBoxStyle == eCheckBoxStyle.RadioButton; }
        }

        protected override bool ShowFocusCues
        {
            get { return FocusCuesEnabled && base.ShowFocusCues; }
        }

        protected override void OnClick(System.EventArgs e)
        {
            if (IsRadio)
            {
                Checked = true;
            }
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            if (IsRadio && Checked && Parent != null)
            {
                foreach (Control control in Parent.Controls)
                {
                    var other = control as CheckBoxX;
                    if (other != null && other != this && other.IsRadio)
                    {
                        other.Checked = false;
                    }
                }
            }
            base.OnCheckedChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!IsRadio)
            {
                base.OnPaint(e);
                return;
            }
            RadioButtonState state;
            if (Enabled)
            {
                state = Checked ? RadioButtonState.CheckedNormal : RadioButtonState.UncheckedNormal;
            }
            else
            {
                state = Checked ? RadioButtonState.CheckedDisabled : RadioButtonState.UncheckedDisabled;
            }
            Size glyph = RadioButtonRenderer.GetGlyphSize(e.Graphics, state);
            var glyphAt = new Point(0, (ClientSize.Height - glyph.Height) / 2);
            var textBounds = new Rectangle(glyph.Width + 2, 0, ClientSize.Width - glyph.Width - 2, ClientSize.Height);
            RadioButtonRenderer.DrawRadioButton(e.Graphics, glyphAt, textBounds, Text, Font,
                TextFormatFlags.VerticalCenter, Focused && ShowFocusCues, state);
        }
    }

    /// <summary>A combo box; in owner-draw mode it draws each item's text itself.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }
        public bool PaintEnhancedSelection { get; set; }
        public bool SelectAllSignVisible { get; set; }
    }

    /// <summary>A framed group of controls with Text as its caption.</summary>
    public class GroupPanel : GroupBox
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    /// <summary>Shows its Image centered.</summary>
    public class ReflectionImage : PictureBox
    {
        public ReflectionImage()
        {
            SizeMode = PictureBoxSizeMode.CenterImage;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool ReflectionEnabled { get; set; }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }
}
