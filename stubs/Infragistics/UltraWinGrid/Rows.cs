// Stand-in for the rows, cells, selection and event types of Infragistics.Win.UltraWinGrid: a row
// stands for one item of the bound list (ListObject), a cell reads and writes one property of it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Rows hand out their cells lazily, one cached cell per column, and read their selection and
    /// activation back from the owning grid, so a row's Selected and IsActiveRow only reflect that
    /// grid's SelectedRows and ActiveRow.
    /// </summary>
    public class UltraGridRow
    {
        private readonly UltraGridBase grid;
        private readonly CellsCollection cells;

        internal UltraGridRow(UltraGridBase grid, UltraGridBand band, object listObject)
        {
            this.grid = grid;
            Band = band;
            ListObject = listObject;
            cells = new CellsCollection(this);
        }

        public UltraGridBand Band { get; private set; }

        // The bound item (a DataRowView for a DataTable, DataView or BindingSource over them).
        public object ListObject { get; internal set; }

        // The row's place in the grid's Rows.
        public int Index { get; internal set; }

        internal int ListIndex { get; set; }

        internal UltraGridBase Grid
        {
            get { return grid; }
        }

        public CellsCollection Cells
        {
            get { return cells; }
        }

        public bool Selected
        {
            get { return grid.SelectedRows.Contains(this); }
            set
            {
                if (value)
                    grid.SelectedRows.Add(this);
                else
                    grid.SelectedRows.Remove(this);
            }
        }

        public bool IsActiveRow
        {
            get { return grid.ActiveRow == this; }
        }

        public void Activate()
        {
            grid.ActiveRow = this;
        }

    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
        {
            Row = row;
            Column = column;
        }

        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }

        public UltraGridBand Band
        {
            get { return Row.Band; }
        }

        // The bound item's property value; setting it writes the item and commits the edit.
        public object Value
        {
            // A column with no property descriptor always reads null here, and SetCellValue drops
            // writes to it, unlike the real grid, where unbound columns keep a value for each row.
            get { return Column.PropertyDescriptor != null ? Column.PropertyDescriptor.GetValue(Row.ListObject) : null; }
            set { Row.Grid.SetCellValue(this, value); }
        }

        // The value as shown: a value list's display text, or the formatted value.
        public string Text
        {
            get { return Row.Grid.GetCellText(this); }
        }

        public bool IsActiveCell
        {
            get { return Row.Grid.ActiveCell == this; }
        }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();

        internal CellsCollection(UltraGridRow row)
        {
            this.row = row;
        }

        public int Count
        {
            get { return row.Band.Columns.Count; }
        }

        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell cell;
                if (!cells.TryGetValue(column, out cell))
                {
                    cell = new UltraGridCell(row, column);
                    cells.Add(column, cell);
                }
                return cell;
            }
        }

        public UltraGridCell this[string key]
        {
            get { return this[row.Band.Columns[key]]; }
        }

        public UltraGridCell this[int index]
        {
            get { return this[row.Band.Columns[index]]; }
        }

        public IEnumerator<UltraGridCell> GetEnumerator()
        {
            foreach (UltraGridColumn column in row.Band.Columns)
                yield return this[column];
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    // The grid's rows in display order.
    public class RowsCollection : ReadOnlyCollection<UltraGridRow>
    {
        internal RowsCollection(List<UltraGridRow> rows)
            : base(rows)
        {
        }
    }

    public class SelectedRowsCollection : Collection<UltraGridRow>
    {
        private readonly UltraGridBase grid;

        internal SelectedRowsCollection(UltraGridBase grid)
        {
            this.grid = grid;
        }

        public void AddRange(UltraGridRow[] rows)
        {
            foreach (UltraGridRow row in rows)
                Add(row);
        }

        protected override void InsertItem(int index, UltraGridRow item)
        {
            if (Contains(item))
                return;
            base.InsertItem(index, item);
            grid.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            grid.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            grid.Invalidate();
        }
    }

    public class Selected
    {
        private readonly SelectedRowsCollection rows;

        internal Selected(SelectedRowsCollection rows)
        {
            this.rows = rows;
        }

        public SelectedRowsCollection Rows
        {
            get { return rows; }
        }
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout)
        {
            Layout = layout;
        }

        public UltraGridLayout Layout { get; private set; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize)
        {
            Row = row;
            ReInitialize = reInitialize;
        }

        public UltraGridRow Row { get; private set; }
        public bool ReInitialize { get; private set; }
    }

    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }

    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

    public class AfterSelectChangeEventArgs : EventArgs
    {
        public AfterSelectChangeEventArgs(Type type)
        {
            Type = type;
        }

        // The type of the items whose selection changed (UltraGridRow).
        public Type Type { get; private set; }
    }

    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg)
        {
            Rows = rows;
            DisplayPromptMsg = displayPromptMsg;
        }

        public UltraGridRow[] Rows { get; private set; }
        public bool DisplayPromptMsg { get; set; }
    }

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);
}
