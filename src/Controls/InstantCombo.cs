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
            ValueChanged += new EventHandler(InstantCombo_ValueChanged);
        }

        private void InstantCombo_ValueChanged(object sender, EventArgs e)
        {
            // Only a value the user chooses is pushed: not one the binding puts in the control
            // while the form loads or another row becomes current.
            if (!ContainsFocus)
            {
                return;
            }

            try
            {
                Binding b = DataBindings["Value"];
                if (b != null && b.BindingManagerBase != null)
                {
                    b.WriteValue();
                    b.BindingManagerBase.EndCurrentEdit();
                }
            }
            catch (Exception ex)
            {
                Util.DebugOut.WriteException(ex);
            }
        }
    }
}
