using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace RhythmRascal.ProjectForms
{
    public class UIHelper
    {
        /// <summary>
        /// The colour names a pad can take ("Red" is a new pad's colour), as a drop down for a
        /// grid column's EditorComponent.
        /// </summary>
        public UltraDropDown BuildDrumColorPicker()
        {
            DataTable colors = new DataTable("DrumColor");
            colors.Columns.Add("Name", typeof(string));
            foreach (string name in _drumColorNames)
            {
                colors.Rows.Add(name);
            }

            UltraDropDown picker = new UltraDropDown();
            picker.DataSource = colors;
            picker.ValueMember = "Name";
            picker.DisplayMember = "Name";
            return picker;
        }

        static readonly string[] _drumColorNames = new string[]
        {
            "Red", "Orange", "Yellow", "Green", "Blue", "Purple", "Magenta", "Brown", "Gray", "Black"
        };
    }
}
