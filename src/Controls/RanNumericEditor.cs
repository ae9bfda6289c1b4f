/*
 * Numeric editors built on the Infragistics UltraNumericEditor. The base class sets display
 * options in its constructor and exposes the editor's minimum, maximum and value as decimals,
 * reading 0 whenever conversion throws. The derived class pushes its current value into its
 * "Value" data binding from its key press, mouse up, mouse wheel, value-changed and leave
 * handlers, each time before the base handler runs. These pushes start only after the control
 * first gains focus and happen only while focus is inside it.
 */
using System;

namespace RhythmRascal.Controls
{
    public class RanNumericEditor : Infragistics.Win.UltraWinEditors.UltraNumericEditor
    {
		#region Construction / Destruction

		public RanNumericEditor() : base()
		{
            // Configure this editor to be similar to a Microsoft's NumericUpDown control
            PromptChar = ' ';
            MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
		}

		#endregion

		#region Properties

        public decimal Minimum
        {
            get
            {
                try
                {
                    // Convert.ToDecimal turns a null MinValue into 0, and a value it cannot
                    // convert, such as DBNull, throws and is caught below as 0, so an unset
                    // minimum reads the same as a real 0.
                    return Convert.ToDecimal(MinValue);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                MinValue = value;
            }
        }

        public decimal Maximum
        {
            get
            {
                try
                {
                    // Same conversion and 0 fallback as Minimum.
                    return Convert.ToDecimal(MaxValue);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                MaxValue = value;
            }
        }

		public decimal IntValue
		{
			get
			{
				try
				{
					// Reads Value as a decimal, with null or a non-convertible value reading as 0;
					// the setter assigns the decimal straight to Value.
					return Convert.ToDecimal(Value);
				}
				catch
				{
					return 0;
				}
			}
			set
			{
				Value = value;
			}
		}

		#endregion
	}

    public class InstantNumericUpDown : RanNumericEditor
    {
        #region Construction / Destruction

        public InstantNumericUpDown()
            : base()
        {
            GotFocus += new EventHandler(InstantNumericUpDown_GotFocus);
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised before the control's value is written to its "Value" binding.
        /// </summary>
        public event EventHandler BeforeDataBindingUpdate;

        #endregion

        #region Support

        private void UpdateDataBinding()
        {
            // _initialized becomes true on the first GotFocus and is never reset, so nothing is
            // written to the binding until the control has been focused once.
            if (_initialized == false)
            {
                return;
            }
            // Values the binding puts in the control (another row became current) while the user
            // works elsewhere are not written back.
            if (!ContainsFocus)
            {
                return;
            }

            try
            {
                // Only a binding on the "Value" property is pushed; without one this method does
                // nothing.
                System.Windows.Forms.Binding b = DataBindings["Value"];

                if (b != null)
                {
                    // Handlers may change Value here, before it reaches the source.
                    if (BeforeDataBindingUpdate != null)
                        BeforeDataBindingUpdate(this, EventArgs.Empty);

                    // Mono's EndCurrentEdit does not pull control values, so write it first.
                    b.WriteValue();

                    if (b.BindingManagerBase != null)
                        b.BindingManagerBase.EndCurrentEdit();
                }
            }
            catch (Exception ex)
            {
                // A failure in a handler, WriteValue or EndCurrentEdit is logged and swallowed, so
                // the event still reaches the base class.
                Util.DebugOut.WriteException(ex);
            }
        }

        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            // This runs before base.OnKeyPress, so what is written is Value as it stands before
            // this key is processed.
            UpdateDataBinding();

            base.OnKeyPress(e);
        }

        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            UpdateDataBinding();

            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(System.Windows.Forms.MouseEventArgs e)
        {
            UpdateDataBinding();

            base.OnMouseWheel(e);
        }

        protected override void OnValueChanged(object sender, EventArgs args)
        {
            UpdateDataBinding();

            base.OnValueChanged(sender, args);
        }


        protected override void OnLeave(System.EventArgs e)
        {
            UpdateDataBinding();

            base.OnLeave(e);
        }

        private bool _initialized = false;
        private void InstantNumericUpDown_GotFocus(object sender, System.EventArgs e)
        {
            if (_initialized == false)
            {
                _initialized = true;
            }
        }

        #endregion
    }
}
