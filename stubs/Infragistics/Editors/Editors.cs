// Stand-in for Infragistics.Win.UltraWinEditors: the check editor is a check box and the numeric editor
// a spin box over an object Value kept between MinValue and MaxValue, as their Windows Forms kin.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode
    {
        IncludeLiterals,
        Raw,
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraNumericEditor : UpDownBase, ISupportInitialize
    {
        private bool initializing;
        private object value;
        private object minValue = 0m;
        private object maxValue = 100m;

        public UltraNumericEditor()
        {
            Value = 0m;
        }

        public event EventHandler ValueChanged;

        public char PromptChar { get; set; }
        public UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        public object MinValue
        {
            get { return minValue; }
            set { minValue = value; Value = this.value; }
        }

        public object MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; Value = this.value; }
        }

        // A decimal kept within MinValue..MaxValue (once initialized), or null (DBNull) for no value.
        public object Value
        {
            get { return value; }
            set
            {
                object newValue = value == null || value is DBNull ? null : initializing ? Convert.ToDecimal(value)
                    : (object)Math.Min(Math.Max(Convert.ToDecimal(value), Convert.ToDecimal(minValue)), Convert.ToDecimal(maxValue));
                bool changed = !Equals(newValue, this.value);
                this.value = newValue;
                UpdateEditText();
                if (changed)
                    OnValueChanged(this, EventArgs.Empty);
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Value = value;
        }

        protected virtual void OnValueChanged(object sender, EventArgs args)
        {
            if (ValueChanged != null)
                ValueChanged(sender, args);
        }

        public override void UpButton()
        {
            Step(1);
        }

        public override void DownButton()
        {
            Step(-1);
        }

        // A spin button click focuses the editor first, as the user works in it.
        private void Step(decimal delta)
        {
            if (!ContainsFocus)
                Focus();
            if (UserEdit)
                ValidateEditText();
            Value = (value == null ? 0m : (decimal)value) + delta;
        }

        protected override void UpdateEditText()
        {
            UserEdit = false;
            ChangingText = true;
            Text = value == null ? "" : ((decimal)value).ToString(CultureInfo.CurrentCulture);
            ChangingText = false;
        }

        // Takes the typed text as the value; text that is no number puts the value back.
        protected override void ValidateEditText()
        {
            decimal typed;
            if (Text.Trim().Length == 0)
                Value = null;
            else if (decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out typed))
                Value = typed;
            UpdateEditText();
        }

        // The value follows the text as it is typed, while the text is a number within MinValue..MaxValue.
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            decimal typed;
            if (UserEdit && decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out typed)
                && typed >= Convert.ToDecimal(minValue) && typed <= Convert.ToDecimal(maxValue) && !Equals(typed, value))
            {
                value = typed;
                OnValueChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            if (UserEdit)
                ValidateEditText();
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && UserEdit)
                ValidateEditText();
            base.OnKeyDown(e);
        }
    }
}
