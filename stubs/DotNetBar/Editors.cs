/*
 * Stands in for the DotNetBar control library: the integer editor of its Editors namespace.
 * Written from this program's callers (Form1's designer code and Form1). The editor is a Windows
 * Forms NumericUpDown whose int MinValue, MaxValue and Value map onto its decimal Minimum, Maximum
 * and Value.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eHorizontalAlignment
    {
        Center
    }

    /// <summary>Settings of an editor's free-text button.</summary>
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
    }

    /// <summary>
    /// An int editor. Value stays within MinValue and MaxValue (the whole int range until they are
    /// set; setting either clamps the value again), and ValueChanged follows every change, the
    /// user's or the code's. A number typed into the editor becomes its Value at once, the text kept
    /// as typed. IsEmpty = true blanks the text until a value is set or typed again.
    /// </summary>
    public class IntegerInput : NumericUpDown
    {
        private bool _isEmpty;
        private bool _committingText;
        private eHorizontalAlignment _inputHorizontalAlignment;

        public IntegerInput()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public bool ShowUpDown { get; set; }

        public eHorizontalAlignment InputHorizontalAlignment
        {
            get { return _inputHorizontalAlignment; }
            set
            {
                _inputHorizontalAlignment = value;
                TextAlign = HorizontalAlignment.Center;
            }
        }

        public int MinValue
        {
            get { return (int)Minimum; }
            set
            {
                if (value > Maximum)
                {
                    Maximum = value;
                }
                Minimum = value;
                ClampValue();
            }
        }

        public int MaxValue
        {
            get { return (int)Maximum; }
            set
            {
                if (value < Minimum)
                {
                    Minimum = value;
                }
                Maximum = value;
                ClampValue();
            }
        }

        public new int Value
        {
            get { return (int)base.Value; }
            set
            {
                decimal clamped = Math.Max(Minimum, Math.Min(Maximum, value));
                bool wasEmpty = _isEmpty;
                _isEmpty = false;
                if (base.Value != clamped)
                {
                    base.Value = clamped;
                }
                else if (wasEmpty)
                {
                    UpdateEditText();
                    OnValueChanged(EventArgs.Empty);
                }
            }
        }

        public bool IsEmpty
        {
            get { return _isEmpty; }
            set
            {
                _isEmpty = value;
                UpdateEditText();
            }
        }

        /// <summary>Keeps the value within the limits without ending an empty display.</summary>
        private void ClampValue()
        {
            decimal clamped = Math.Max(Minimum, Math.Min(Maximum, base.Value));
            if (base.Value != clamped)
            {
                base.Value = clamped;
            }
        }

        public override void UpButton()
        {
            ShowValueIfEmpty();
            base.UpButton();
        }

        public override void DownButton()
        {
            ShowValueIfEmpty();
            base.DownButton();
        }

        private void ShowValueIfEmpty()
        {
            if (_isEmpty)
            {
                _isEmpty = false;
                UpdateEditText();
            }
        }

        protected override void UpdateEditText()
        {
            if (_committingText)
            {
                return;
            }
            if (_isEmpty)
            {
                Text = "";
            }
            else
            {
                base.UpdateEditText();
            }
        }

        protected override void OnTextBoxTextChanged(object source, EventArgs e)
        {
            int typed;
            if (!_committingText && int.TryParse(Text, out typed))
            {
                _committingText = true;
                Value = typed;
                _committingText = false;
            }
            else if (Text.Length > 0)
            {
                _isEmpty = false;
            }
            base.OnTextBoxTextChanged(source, e);
        }
    }
}
