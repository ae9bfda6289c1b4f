// Stand-in for the three Infragistics.Win.UltraWinGrid controls: UltraGrid (a grid with selection,
// stored layouts and a caption), UltraDropDown (a grid that serves as a column's value list: a
// ValueMember value shown as its DisplayMember text) and UltraCombo (a combo box over its rows with a
// bindable Value).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : UltraGridBase
    {
        private readonly UltraGridLayoutsCollection layouts = new UltraGridLayoutsCollection();
        private readonly Selected selected;

        public UltraGrid()
        {
            selected = new Selected(SelectedRows);
        }

        public Selected Selected
        {
            get { return selected; }
        }

        // Stored layouts; DisplayLayout.CopyFrom(Layouts[key]) switches to one.
        public UltraGridLayoutsCollection Layouts
        {
            get { return layouts; }
        }

        // Edits are written to the bound item and committed as each cell edit ends, in either mode.
        public UpdateMode UpdateMode { get; set; }

        protected override bool ShowsCaption
        {
            get { return !string.IsNullOrEmpty(Text); }
        }
    }

    public class UltraDropDown : UltraGridBase, IValueList
    {
        // The grids that have shown a cell's text from this list.
        private readonly List<UltraGridBase> users = new List<UltraGridBase>();

        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public int MinDropDownItems { get; set; }

        public string GetText(object dataValue)
        {
            return GetListText(dataValue, ValueMember, DisplayMember);
        }

        public IList<ValueListItem> GetItems()
        {
            return GetListItems(ValueMember, DisplayMember);
        }

        internal void AddUser(UltraGridBase grid)
        {
            if (!users.Contains(grid))
                users.Add(grid);
        }

        // A renamed or removed item shows at once in the grids that use the list.
        protected override void OnRowsChanged()
        {
            foreach (UltraGridBase grid in users)
                grid.Invalidate();
        }
    }

    public class UltraCombo : UltraGridBase, IValueList
    {
        private readonly ComboBox box = new ComboBox();
        private object value;
        private bool filling;
        private string displayMember;
        private string valueMember;

        public UltraCombo()
        {
            box.Dock = DockStyle.Fill;
            box.SelectedIndexChanged += OnBoxSelectedIndexChanged;
            box.DropDown += delegate { EnsureBound(); };
            box.Leave += OnBoxLeave;
            // The combo box holds the focus for the whole control.
            box.GotFocus += delegate (object sender, EventArgs e) { OnGotFocus(e); };
            box.LostFocus += delegate (object sender, EventArgs e) { OnLostFocus(e); };
            Controls.Add(box);
            Height = box.PreferredHeight;
        }

        public event EventHandler ValueChanged;

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; FillItems(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; FillItems(); }
        }

        public UltraComboStyle DropDownStyle
        {
            get { return box.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; }
            set { box.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        // The ValueMember value of the chosen row (or, in DropDown style, the typed text).
        [Bindable(true)]
        public object Value
        {
            get { return value; }
            set
            {
                if (ValueListItem.ValuesEqual(this.value, value) && (this.value == null) == (value == null))
                    return;
                this.value = value;
                ShowValue();
                OnValueChanged(EventArgs.Empty);
            }
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        protected override bool DrawsGrid
        {
            get { return false; }
        }

        public string GetText(object dataValue)
        {
            return GetListText(dataValue, valueMember, displayMember);
        }

        public IList<ValueListItem> GetItems()
        {
            return GetListItems(valueMember, displayMember);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        protected override void OnRowsChanged()
        {
            FillItems();
        }

        private void FillItems()
        {
            if (DataSource == null)
                return;
            // The items first: binding on first use fills the box once already.
            IList<ValueListItem> items = GetItems();
            filling = true;
            try
            {
                box.Items.Clear();
                foreach (ValueListItem item in items)
                    box.Items.Add(item);
            }
            finally
            {
                filling = false;
            }
            ShowValue();
        }

        private void ShowValue()
        {
            filling = true;
            try
            {
                int index = -1;
                for (int i = 0; i < box.Items.Count; i++)
                {
                    if (ValueListItem.ValuesEqual(((ValueListItem)box.Items[i]).DataValue, value))
                        index = i;
                }
                box.SelectedIndex = index;
                if (index < 0 && box.DropDownStyle == ComboBoxStyle.DropDown)
                    box.Text = value == null || value == DBNull.Value ? "" : value.ToString();
            }
            finally
            {
                filling = false;
            }
        }

        private void OnBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            ValueListItem item = box.SelectedItem as ValueListItem;
            if (!filling && item != null)
                Value = item.DataValue;
        }

        // Text typed in DropDown style becomes the value.
        private void OnBoxLeave(object sender, EventArgs e)
        {
            if (box.DropDownStyle == ComboBoxStyle.DropDown && box.SelectedIndex < 0)
                Value = box.Text;
        }
    }
}
