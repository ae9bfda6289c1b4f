using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace RhythmRascal.Controls
{
    /// <summary>
    /// A combo that commits its "Value" binding as soon as a value is chosen, so the bound source
    /// sees the choice before focus moves.
    /// </summary>
    public class InstantCombo : UltraCombo
    {
        public InstantCombo()
        {
            GotFocus += new EventHandler(InstantCombo_GotFocus);
            ValueChanged += new EventHandler(InstantCombo_ValueChanged);
        }

        private void InstantCombo_ValueChanged(object sender, EventArgs e)
        {
            // As in InstantNumericUpDown, nothing is pushed until the control has had focus, so
            // values set while the form loads or the binding moves do not end the source's edit.
            if (_initialized == false)
            {
                return;
            }

            try
            {
                Binding b = DataBindings["Value"];
                if (b != null && b.BindingManagerBase != null)
                {
                    b.BindingManagerBase.EndCurrentEdit();
                }
            }
            catch (Exception ex)
            {
                Util.DebugOut.WriteException(ex);
            }
        }

        private void InstantCombo_GotFocus(object sender, EventArgs e)
        {
            _initialized = true;
        }

        private bool _initialized = false;
    }
}
