/*
 * Lets the user pick one of the three ImportKitOptions through radio buttons in a group box that
 * fills the control, and reads the choice back. SelectedOption turns the checked button into an
 * option and an option back into checked buttons. The constructor starts the control on
 * OverwriteExistingPads.
 */
using System.Windows.Forms;
using RhythmRascal.Data;

namespace RhythmRascal.Controls
{
    /// <summary>
    /// Lets the user choose how imported pads merge with pads of the same name: one radio button
    /// for each ImportKitOptions value.
    /// </summary>
    public class ImportKitOptionsControl : UserControl
    {
        public ImportKitOptionsControl()
        {
            grpOptions = new GroupBox();
            rbDuplicates = new RadioButton();
            rbNoDuplicates = new RadioButton();
            rbOverwriteExistingPads = new RadioButton();

            // The buttons are stacked 22 pixels apart in one group box. WinForms radio buttons
            // with the same parent uncheck each other, so at most one of them is checked.
            rbOverwriteExistingPads.SetBounds(16, 20, 540, 20);
            rbOverwriteExistingPads.Text = "Overwrite pads that have the same name, add the others";
            rbNoDuplicates.SetBounds(16, 42, 540, 20);
            rbNoDuplicates.Text = "Skip pads that have the same name, add the others";
            rbDuplicates.SetBounds(16, 64, 540, 20);
            rbDuplicates.Text = "Add all pads, even when a pad of the same name exists";

            grpOptions.Controls.AddRange(new Control[] { rbOverwriteExistingPads, rbNoDuplicates, rbDuplicates });
            grpOptions.Dock = DockStyle.Fill;
            grpOptions.Text = "When a pad of the same name is already in the kit";
            Controls.Add(grpOptions);
            Size = new System.Drawing.Size(584, 96);
            // This runs after the buttons exist and are in the group box, so exactly one button
            // starts checked.
            SelectedOption = ImportKitOptions.OverwriteExistingPads;
        }

        public ImportKitOptions SelectedOption
        {
            // Duplicates is tested first and NoDuplicates second. Anything else reads as
            // OverwriteExistingPads, including the case where no button is checked.
            get
            {
                if (rbDuplicates.Checked)
                {
                    return ImportKitOptions.Duplicates;
                }
                if (rbNoDuplicates.Checked)
                {
                    return ImportKitOptions.NoDuplicates;
                }
                return ImportKitOptions.OverwriteExistingPads;
            }
            set
            {
                // Each button is checked only when the value matches it. A value that is none of
                // the three unchecks all of them, and the getter then reports
                // OverwriteExistingPads.
                rbDuplicates.Checked = value == ImportKitOptions.Duplicates;
                rbNoDuplicates.Checked = value == ImportKitOptions.NoDuplicates;
                rbOverwriteExistingPads.Checked = value == ImportKitOptions.OverwriteExistingPads;
            }
        }

        GroupBox grpOptions;
        RadioButton rbDuplicates;
        RadioButton rbNoDuplicates;
        RadioButton rbOverwriteExistingPads;
    }
}
