// Stand-in for Syncfusion Essential Studio (WinForms): written for this project from its callers; text boxes:
// TextBoxExt, MaskedEditBox (digit masks), IntegerTextBox and DoubleTextBox (value <-> Text), all over TextBox.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>
    /// Imitates the library's text boxes on a plain TextBox: MaskedEditBox fills in the mask's
    /// literals ahead of each typed digit, and the number boxes rewrite Text whenever it is set or
    /// the box loses focus. They read the text in their own number format or else in the current
    /// culture, round integers, clamp to MinValue and MaxValue, and leave text that is no number
    /// untouched.
    /// </summary>
    public enum SpecialCultureValues { None }

    public class TextBoxExt : TextBox, ISupportInitialize
    {
        public enum theme { Metro, MetroLike, Office2016White }

        public Size BeforeTouchSize { get; set; }
        public Color BorderColor { get; set; }
        public Color Metrocolor { get; set; }
        public theme Style { get; set; }
        public string OverflowIndicatorToolTipText { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Mask: '#' and '0' take a digit, any other character is a literal put in as the user types.</summary>
    public class MaskedEditBox : TextBoxExt
    {
        string mask = "";

        public bool ThemesEnabled { get; set; }

        public string Mask
        {
            get { return mask; }
            set { mask = value ?? ""; if (mask != "") MaxLength = mask.Length; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || mask == "" || char.IsControl(e.KeyChar)) return;
            e.Handled = true;
            int p = SelectionStart;
            string literals = "";
            while (p < mask.Length && mask[p] != '#' && mask[p] != '0') literals += mask[p++];
            if (p < mask.Length && char.IsDigit(e.KeyChar))
                SelectedText = literals + e.KeyChar;
        }
    }

    /// <summary>Shared part of IntegerTextBox and DoubleTextBox: the number format the Text is written in.</summary>
    public abstract class NumberTextBox : TextBoxExt
    {
        protected NumberFormatInfo Format = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
        CultureInfo culture = CultureInfo.CurrentCulture;

        public Color BackGroundColor { get; set; }
        public Border3DStyle Border3DStyle { get; set; }
        public Color NegativeColor { get; set; }
        public string NullString { get; set; }
        public SpecialCultureValues SpecialCultureValue { get; set; }

        public CultureInfo Culture
        {
            get { return culture; }
            set { culture = value; Format = (NumberFormatInfo)value.NumberFormat.Clone(); }
        }

        public int[] NumberGroupSizes
        {
            get { return Format.NumberGroupSizes; }
            set { Format.NumberGroupSizes = value; }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = Reformat(value); }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.Text = Reformat(base.Text);
            base.OnLeave(e);
        }

        /// <summary>The text rewritten in the box's format, or left as it is when it is no number.</summary>
        protected abstract string Reformat(string text);

        // The program writes numbers in the current culture, the box in its own format: both are read.
        protected bool TryParse(string text, out double value)
        {
            return double.TryParse(text, NumberStyles.Number, Format, out value)
                || double.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value);
        }
    }

    public class IntegerTextBox : NumberTextBox
    {
        public long MinValue { get; set; } = long.MinValue;
        public long MaxValue { get; set; } = long.MaxValue;

        public long IntegerValue
        {
            get { double v; return TryParse(Text, out v) ? (long)Math.Round(v) : 0; }
            set { base.Text = Math.Min(Math.Max(value, MinValue), MaxValue).ToString("N0", Format); }
        }

        protected override string Reformat(string text)
        {
            double v;
            if (!TryParse(text, out v)) return text;
            return ((long)Math.Min(Math.Max(Math.Round(v), MinValue), MaxValue)).ToString("N0", Format);
        }
    }

    public class DoubleTextBox : NumberTextBox
    {
        public double MinValue { get; set; } = double.MinValue;
        public double MaxValue { get; set; } = double.MaxValue;

        public int NumberDecimalDigits
        {
            get { return Format.NumberDecimalDigits; }
            set { Format.NumberDecimalDigits = value; base.Text = Reformat(base.Text); }
        }

        public string NumberDecimalSeparator
        {
            get { return Format.NumberDecimalSeparator; }
            set { Format.NumberDecimalSeparator = value; }
        }

        public double DoubleValue
        {
            get { double v; return TryParse(Text, out v) ? v : 0; }
            set { base.Text = Math.Min(Math.Max(value, MinValue), MaxValue).ToString("N", Format); }
        }

        protected override string Reformat(string text)
        {
            double v;
            if (!TryParse(text, out v)) return text;
            return Math.Min(Math.Max(v, MinValue), MaxValue).ToString("N", Format);
        }
    }
}
