// Stand-in for Infragistics.Win.UltraWinGrid.UltraGridBase, the grid control UltraGrid, UltraDropDown
// and UltraCombo share. It binds to DataSource/DataMember through the BindingContext's currency
// manager (keeping ActiveRow and the manager's Position in step), makes the root band's columns from
// the bound properties, and lays the rows out as grid lines or cards in a tree of UI elements that
// draws the grid and answers hit tests. Cells with an editor are drawn by the editor's element; a
// click toggles a check cell, a second click edits a cell in place (a text box, or a list of the
// column's value list); edits are written to the bound item and committed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Binding and layout are both deferred: setting DataSource or DataMember only marks a rebind,
    /// which EnsureBound carries out at once when the handle exists and no BeginInit is open, or
    /// else on the next access to rows, the active row or the element tree. Layout changes likewise
    /// only mark the element tree, which GetMainElement rebuilds before it is painted or
    /// hit-tested. RebuildRows keys row objects by their bound item (the DataRow behind a
    /// DataRowView), so selection and the active row outlive list resets. The settingPosition and
    /// endingEdit flags stop the grid's own position moves and edit teardown from re-entering it.
    /// </summary>
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        private const int CardGap = 8;
        private object dataSource;
        private string dataMember = "";
        private readonly UltraGridLayout displayLayout = new UltraGridLayout();
        private readonly List<UltraGridRow> rowList = new List<UltraGridRow>();
        private readonly RowsCollection rows;
        private Dictionary<object, UltraGridRow> rowsByItem = new Dictionary<object, UltraGridRow>();
        private readonly SelectedRowsCollection selectedRows;
        private readonly GridEditorOwner editorOwner;
        private readonly CheckEditor boolEditor = new CheckEditor();
        private readonly UltraGridUIElement mainElement;
        private readonly VScrollBar vScrollBar = new VScrollBar();
        private readonly HScrollBar hScrollBar = new HScrollBar();
        private CurrencyManager currencyManager;
        private IBindingList bindingList;
        private PropertyDescriptorCollection itemProperties;
        private BindingContext ownBindingContext;
        private BindingContext boundContext;
        private bool initializing;
        private bool bindPending = true;
        private bool binding;
        private bool layoutPending = true;
        private bool settingPosition;
        private bool endingEdit;
        private UltraGridRow activeRow;
        private UltraGridCell activeCell;
        private UltraGridRow anchorRow;
        private UIElement mouseElement;
        private Control editControl;
        private UltraGridCell editCell;
        private int scrollX;
        private int scrollY;
        // Geometry of the last layout, in content coordinates (before scrolling).
        private int rowHeight;
        private int captionHeight;
        private int dataTop;
        private int viewHeight;
        private bool cardView;
        private Size cardSize;
        private int cardsPerLine;

        protected UltraGridBase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            displayLayout.Grid = this;
            rows = new RowsCollection(rowList);
            selectedRows = new SelectedRowsCollection(this);
            editorOwner = new GridEditorOwner(this);
            mainElement = new UltraGridUIElement(this);
            BackColor = SystemColors.Window;
            vScrollBar.Visible = false;
            hScrollBar.Visible = false;
            vScrollBar.ValueChanged += delegate { ScrollTo(scrollX, vScrollBar.Value); };
            hScrollBar.ValueChanged += delegate { ScrollTo(hScrollBar.Value, scrollY); };
            Controls.Add(vScrollBar);
            Controls.Add(hScrollBar);
        }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event UIElementEventHandler MouseEnterElement;
        public event CellEventHandler CellChange;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event EventHandler AfterRowActivate;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        // A list, a BindingSource, a DataSet or DataViewManager (with DataMember naming the table).
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Rebind(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; Rebind(); }
        }

        public UltraGridLayout DisplayLayout
        {
            get { return displayLayout; }
        }

        /// <summary>
        /// Only stored for callers to read back; nothing in this stub draws from it, unlike the
        /// real control, which takes images from it.
        /// </summary>
        public ImageList ImageList { get; set; }

        public RowsCollection Rows
        {
            get { EnsureBound(); return rows; }
        }

        // The current row; setting it moves the bound list's position there.
        public UltraGridRow ActiveRow
        {
            get { EnsureBound(); return activeRow; }
            set { EnsureBound(); SetActiveRow(value, true); }
        }

        public UltraGridCell ActiveCell
        {
            get { EnsureBound(); return activeCell; }
            set
            {
                EnsureBound();
                SetActiveRow(value != null ? value.Row : activeRow, true);
                activeCell = value;
                Invalidate();
            }
        }

        internal SelectedRowsCollection SelectedRows
        {
            get { return selectedRows; }
        }

        // False for a control that shows its rows some other way (UltraCombo).
        protected virtual bool DrawsGrid
        {
            get { return true; }
        }

        // True to show Text in a caption bar above the grid.
        protected virtual bool ShowsCaption
        {
            get { return false; }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Invalidate();
        }

        // Ends an edit in progress and commits the current row to the bound list.
        public void UpdateData()
        {
            EndEdit(true);
            if (currencyManager != null)
                currencyManager.EndCurrentEdit();
        }

        public void DeleteSelectedRows()
        {
            DeleteSelectedRows(true);
        }

        public void DeleteSelectedRows(bool displayPrompt)
        {
            UltraGridRow[] selection = new UltraGridRow[selectedRows.Count];
            selectedRows.CopyTo(selection, 0);
            DeleteRows(selection, displayPrompt);
        }

        #region Binding

        private void Rebind()
        {
            bindPending = true;
            if (IsHandleCreated && !initializing)
                EnsureBound();
            Invalidate();
        }

        internal void EnsureBound()
        {
            if (!bindPending || initializing || binding)
                return;
            bindPending = false;
            binding = true;
            try
            {
                if (bindingList != null)
                    bindingList.ListChanged -= OnListChanged;
                if (currencyManager != null)
                    currencyManager.PositionChanged -= OnPositionChanged;
                currencyManager = null;
                bindingList = null;
                itemProperties = null;
                if (dataSource != null)
                {
                    BindingContext context = BindingContext;
                    if (context == null)
                        context = ownBindingContext ?? (ownBindingContext = new BindingContext());
                    boundContext = BindingContext;
                    currencyManager = (CurrencyManager)context[dataSource, dataMember];
                    bindingList = currencyManager.List as IBindingList;
                    if (bindingList != null)
                        bindingList.ListChanged += OnListChanged;
                    currencyManager.PositionChanged += OnPositionChanged;
                    BindColumns();
                }
                List<UltraGridRow> created = RebuildRows();
                if (currencyManager != null)
                    OnInitializeLayout(new InitializeLayoutEventArgs(displayLayout));
                foreach (UltraGridRow row in created)
                    OnInitializeRow(new InitializeRowEventArgs(row, false));
            }
            finally
            {
                binding = false;
            }
        }

        // The root band's columns take the bound item's properties; child lists are not columns.
        private void BindColumns()
        {
            itemProperties = currencyManager.GetItemProperties();
            if (displayLayout.Bands.Count == 0)
                displayLayout.Bands.Add(new UltraGridBand(dataMember.Length > 0 ? dataMember : "Band 0", -1));
            UltraGridBand band = displayLayout.Bands[0];
            foreach (UltraGridColumn column in band.Columns)
                column.PropertyDescriptor = null;
            foreach (PropertyDescriptor property in itemProperties)
            {
                // Mono reports an empty relation list's own IBindingList properties as its items'.
                if (typeof(IList).IsAssignableFrom(property.PropertyType) || typeof(IList).IsAssignableFrom(property.ComponentType))
                    continue;
                UltraGridColumn column = band.Columns.Exists(property.Name) ? band.Columns[property.Name] : band.Columns.Add(property.Name);
                column.PropertyDescriptor = property;
            }
        }

        internal UltraGridBand RootBand
        {
            get { return displayLayout.Bands.Count > 0 ? displayLayout.Bands[0] : null; }
        }

        // Makes a row per list item, keeping the row objects (and so the selection) of items still there.
        private List<UltraGridRow> RebuildRows()
        {
            List<UltraGridRow> created = new List<UltraGridRow>();
            List<UltraGridRow> newRows = new List<UltraGridRow>();
            Dictionary<object, UltraGridRow> newRowsByItem = new Dictionary<object, UltraGridRow>();
            if (currencyManager != null)
            {
                IList list = currencyManager.List;
                for (int i = 0; i < list.Count; i++)
                {
                    object item = list[i];
                    DataRowView view = item as DataRowView;
                    object key = view != null ? view.Row : item;
                    UltraGridRow row;
                    if (key == null || newRowsByItem.ContainsKey(key) || !rowsByItem.TryGetValue(key, out row))
                    {
                        row = new UltraGridRow(this, RootBand, item);
                        created.Add(row);
                    }
                    row.ListObject = item;
                    row.ListIndex = i;
                    if (key != null)
                        newRowsByItem[key] = row;
                    newRows.Add(row);
                }
                SortRows(newRows);
            }
            rowList.Clear();
            rowList.AddRange(newRows);
            for (int i = 0; i < rowList.Count; i++)
                rowList[i].Index = i;
            rowsByItem = newRowsByItem;
            HashSet<UltraGridRow> present = new HashSet<UltraGridRow>(rowList);
            for (int i = selectedRows.Count - 1; i >= 0; i--)
            {
                if (!present.Contains(selectedRows[i]))
                    selectedRows.RemoveAt(i);
            }
            if (editCell != null && !present.Contains(editCell.Row))
                EndEdit(false);
            if (activeRow != null && !present.Contains(activeRow))
            {
                activeRow = null;
                activeCell = null;
            }
            SyncActiveRowWithPosition();
            layoutPending = true;
            Invalidate();
            OnRowsChanged();
            return created;
        }

        // Orders the rows by the root band's columns that have a sort indicator.
        private void SortRows(List<UltraGridRow> list)
        {
            List<UltraGridColumn> sortColumns = new List<UltraGridColumn>();
            foreach (UltraGridColumn column in RootBand.Columns)
            {
                if (column.PropertyDescriptor != null && (column.SortIndicator == SortIndicator.Ascending || column.SortIndicator == SortIndicator.Descending))
                    sortColumns.Add(column);
            }
            if (sortColumns.Count == 0)
                return;
            list.Sort(delegate (UltraGridRow a, UltraGridRow b)
            {
                foreach (UltraGridColumn column in sortColumns)
                {
                    int result = CompareValues(column.PropertyDescriptor.GetValue(a.ListObject), column.PropertyDescriptor.GetValue(b.ListObject));
                    if (result != 0)
                        return column.SortIndicator == SortIndicator.Descending ? -result : result;
                }
                return a.ListIndex - b.ListIndex;
            });
        }

        private static int CompareValues(object a, object b)
        {
            bool aNull = a == null || a == DBNull.Value;
            bool bNull = b == null || b == DBNull.Value;
            if (aNull || bNull)
                return aNull == bNull ? 0 : aNull ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable)
                return ((IComparable)a).CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            // An item change only repaints here, and InitializeRow is raised only for row objects
            // that are new, always with ReInitialize false, unlike the real grid, which raises
            // InitializeRow again with ReInitialize true for a row whose data changed.
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Invalidate();
                OnRowsChanged();
                return;
            }
            // A BindingSource over a relation reports its new child list this way; the columns take
            // the properties again, and the band stays as InitializeLayout left it.
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted ||
                e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                BindColumns();
            foreach (UltraGridRow row in RebuildRows())
                OnInitializeRow(new InitializeRowEventArgs(row, false));
        }

        private void OnPositionChanged(object sender, EventArgs e)
        {
            if (!settingPosition)
                SyncActiveRowWithPosition();
        }

        private void SyncActiveRowWithPosition()
        {
            if (currencyManager == null)
                return;
            int position = currencyManager.Position;
            UltraGridRow row = null;
            foreach (UltraGridRow candidate in rowList)
            {
                if (candidate.ListIndex == position)
                    row = candidate;
            }
            SetActiveRow(row, false);
        }

        private void SetActiveRow(UltraGridRow row, bool movePosition)
        {
            if (movePosition && row != null && currencyManager != null && currencyManager.Position != row.ListIndex)
            {
                settingPosition = true;
                try
                {
                    currencyManager.Position = row.ListIndex;
                }
                finally
                {
                    settingPosition = false;
                }
            }
            if (row == activeRow)
                return;
            EndEdit(true);
            activeRow = row;
            if (activeCell != null && activeCell.Row != row)
                activeCell = null;
            if (row != null && movePosition)
                EnsureRowVisible(row);
            Invalidate();
            OnAfterRowActivate(EventArgs.Empty);
        }

        // The value of the item's property named member (the item itself without one).
        internal object GetMemberValue(object item, string member)
        {
            if (string.IsNullOrEmpty(member) || itemProperties == null)
                return item;
            PropertyDescriptor property = itemProperties.Find(member, true);
            return property != null ? property.GetValue(item) : item;
        }

        // The rows as value list items: the valueMember value shown as the displayMember text.
        protected IList<ValueListItem> GetListItems(string valueMember, string displayMember)
        {
            List<ValueListItem> items = new List<ValueListItem>();
            foreach (UltraGridRow row in Rows)
                items.Add(new ValueListItem(GetMemberValue(row.ListObject, valueMember), Convert.ToString(GetMemberValue(row.ListObject, displayMember))));
            return items;
        }

        protected string GetListText(object dataValue, string valueMember, string displayMember)
        {
            foreach (UltraGridRow row in Rows)
            {
                if (ValueListItem.ValuesEqual(GetMemberValue(row.ListObject, valueMember), dataValue))
                    return Convert.ToString(GetMemberValue(row.ListObject, displayMember));
            }
            return null;
        }

        protected virtual void OnRowsChanged()
        {
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            // Bound again only when the context differs from the one bound to.
            if (dataSource != null && BindingContext != boundContext)
                bindPending = true;
            base.OnBindingContextChanged(e);
            if (IsHandleCreated)
                EnsureBound();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EnsureBound();
        }

        #endregion

        #region Cells

        // The column's value list (or a list given as its EditorComponent), looking a designer key up
        // among the form's controls.
        internal IValueList GetValueList(UltraGridColumn column)
        {
            if (column.ValueList == null && column.EditorComponent is IValueList)
                return (IValueList)column.EditorComponent;
            if (column.ValueList == null && !string.IsNullOrEmpty(column.ValueListKey))
            {
                Control root = this;
                while (root.Parent != null)
                    root = root.Parent;
                foreach (Control found in root.Controls.Find(column.ValueListKey, true))
                {
                    if (found is IValueList)
                        column.ValueList = (IValueList)found;
                }
            }
            return column.ValueList;
        }

        internal EmbeddableEditorBase GetEditor(UltraGridColumn column)
        {
            if (column.Editor != null)
                return column.Editor;
            return column.DataType == typeof(bool) ? boolEditor : null;
        }

        internal string GetCellText(UltraGridCell cell)
        {
            object value = cell.Value;
            IValueList valueList = GetValueList(cell.Column);
            if (valueList is UltraDropDown)
                ((UltraDropDown)valueList).AddUser(this);
            if (valueList != null)
            {
                string text = valueList.GetText(value);
                if (text != null)
                    return text;
            }
            if (value == null || value == DBNull.Value)
                return "";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        // Writes the value to the bound item (converted to the property's type) and commits the edit.
        internal void SetCellValue(UltraGridCell cell, object value)
        {
            PropertyDescriptor property = cell.Column.PropertyDescriptor;
            if (property == null)
                return;
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (value == null && cell.Row.ListObject is DataRowView)
                value = DBNull.Value;
            else if (value != null && value != DBNull.Value && !type.IsInstanceOfType(value))
                value = Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            property.SetValue(cell.Row.ListObject, value);
            IEditableObject editable = cell.Row.ListObject as IEditableObject;
            if (editable != null)
                editable.EndEdit();
            Invalidate();
        }

        private DefaultableBoolean AllowUpdate(UltraGridBand band)
        {
            return band.Override.AllowUpdate != DefaultableBoolean.Default ? band.Override.AllowUpdate : displayLayout.Override.AllowUpdate;
        }

        internal bool CanEdit(UltraGridCell cell)
        {
            PropertyDescriptor property = cell.Column.PropertyDescriptor;
            return property != null && !property.IsReadOnly && cell.Column.CellActivation == Activation.AllowEdit &&
                   AllowUpdate(cell.Band) != DefaultableBoolean.False;
        }

        private bool ClickSelectsRowOnly(UltraGridColumn column)
        {
            CellClickAction action = column.CellClickAction;
            if (action == CellClickAction.Default)
                action = column.Band.Override.CellClickAction;
            if (action == CellClickAction.Default)
                action = displayLayout.Override.CellClickAction;
            return action == CellClickAction.RowSelect;
        }

        private void ToggleCheck(UltraGridCell cell)
        {
            object value = cell.Value;
            bool isChecked = value is bool ? (bool)value : value is CheckState && (CheckState)value == CheckState.Checked;
            if (cell.Column.DataType == typeof(CheckState))
                SetCellValue(cell, isChecked ? CheckState.Unchecked : CheckState.Checked);
            else
                SetCellValue(cell, !isChecked);
            OnCellChange(new CellEventArgs(cell));
        }

        private void BeginEdit(UltraGridCell cell, string initialText)
        {
            if (cell == null || !CanEdit(cell) || GetEditor(cell.Column) != null)
                return;
            EndEdit(true);
            EnsureRowVisible(cell.Row);
            CellUIElement element = FindCellElement(cell);
            if (element == null)
                return;
            editCell = cell;
            IValueList valueList = GetValueList(cell.Column);
            if (valueList != null)
            {
                ComboBox box = new ComboBox();
                box.DropDownStyle = ComboBoxStyle.DropDownList;
                box.Font = Font;
                box.Bounds = element.Rect;
                foreach (ValueListItem item in valueList.GetItems())
                {
                    box.Items.Add(item);
                    if (ValueListItem.ValuesEqual(item.DataValue, cell.Value))
                        box.SelectedItem = item;
                }
                box.SelectionChangeCommitted += delegate { EndEdit(true); };
                box.PreviewKeyDown += OnEditPreviewKeyDown;
                box.KeyDown += OnEditKeyDown;
                box.Leave += delegate { EndEdit(false); };
                editControl = box;
                Controls.Add(box);
                box.Focus();
                box.DroppedDown = true;
            }
            else
            {
                TextBox box = new TextBox();
                box.Font = Font;
                box.Bounds = element.Rect;
                object value = cell.Value;
                box.Text = initialText ?? (value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.CurrentCulture));
                box.PreviewKeyDown += OnEditPreviewKeyDown;
                box.KeyDown += OnEditKeyDown;
                box.Leave += delegate { EndEdit(true); };
                editControl = box;
                Controls.Add(box);
                box.Focus();
                if (initialText != null)
                    box.SelectionStart = box.Text.Length;
                else
                    box.SelectAll();
            }
        }

        // Tab goes to the next cell (Shift+Tab the previous one) rather than to the next control.
        private void OnEditPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && displayLayout.TabNavigation == TabNavigation.NextCell)
                e.IsInputKey = true;
        }

        private void OnEditKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                EndEdit(e.KeyCode == Keys.Enter);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Tab && displayLayout.TabNavigation == TabNavigation.NextCell)
            {
                UltraGridCell cell = editCell;
                EndEdit(true);
                e.Handled = true;
                e.SuppressKeyPress = true;
                List<UltraGridColumn> columns = VisibleColumns(cell.Band);
                for (int i = columns.IndexOf(cell.Column) + (e.Shift ? -1 : 1); i >= 0 && i < columns.Count; i += e.Shift ? -1 : 1)
                {
                    UltraGridCell next = cell.Row.Cells[columns[i]];
                    if (CanEdit(next))
                    {
                        activeCell = next;
                        Invalidate();
                        BeginEdit(next, null);
                        break;
                    }
                }
            }
        }

        // Takes the edit control away, writing its value to the cell when commit is true.
        private void EndEdit(bool commit)
        {
            if (editControl == null || endingEdit)
                return;
            endingEdit = true;
            try
            {
                Control control = editControl;
                UltraGridCell cell = editCell;
                editControl = null;
                editCell = null;
                if (commit)
                {
                    ComboBox box = control as ComboBox;
                    object value;
                    if (box != null)
                    {
                        if (box.SelectedItem is ValueListItem)
                            CommitCell(cell, ((ValueListItem)box.SelectedItem).DataValue);
                    }
                    else if (TryParse(cell.Column, control.Text, out value))
                        CommitCell(cell, value);
                }
                bool hadFocus = control.ContainsFocus;
                if (hadFocus)
                    Focus();
                Controls.Remove(control);
                control.Dispose();
            }
            finally
            {
                endingEdit = false;
            }
        }

        private void CommitCell(UltraGridCell cell, object value)
        {
            if (ValueListItem.ValuesEqual(value, cell.Value))
                return;
            SetCellValue(cell, value);
            OnCellChange(new CellEventArgs(cell));
        }

        // The typed text as a value of the column's type; false when it does not convert.
        private static bool TryParse(UltraGridColumn column, string text, out object value)
        {
            Type type = column.DataType ?? typeof(string);
            type = Nullable.GetUnderlyingType(type) ?? type;
            value = text;
            if (type == typeof(string) || type == typeof(object))
                return true;
            if (text.Trim().Length == 0)
            {
                value = DBNull.Value;
                return true;
            }
            try
            {
                value = TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.CurrentCulture, text.Trim());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal bool DeleteRows(UltraGridRow[] rowsToDelete, bool displayPrompt)
        {
            if (rowsToDelete.Length == 0)
                return false;
            BeforeRowsDeletedEventArgs e = new BeforeRowsDeletedEventArgs(rowsToDelete, displayPrompt);
            OnBeforeRowsDeleted(e);
            if (e.Cancel)
                return false;
            if (e.DisplayPromptMsg && MessageBox.Show(this, "You have selected " + rowsToDelete.Length + " row(s) for deletion.\nChoose Yes to delete the rows or No to exit.",
                                                      "Delete Rows", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            EndEdit(false);
            foreach (UltraGridRow row in rowsToDelete)
            {
                DataRowView view = row.ListObject as DataRowView;
                if (view != null)
                    view.Delete();
                else
                    currencyManager.List.Remove(row.ListObject);
            }
            return true;
        }

        #endregion

        #region Layout

        internal void OnLayoutChanged()
        {
            layoutPending = true;
            Invalidate();
        }

        // The element tree, laid out for the current rows, columns and scroll position.
        internal UIElement GetMainElement()
        {
            EnsureBound();
            if (layoutPending)
                PositionElements();
            return mainElement;
        }

        private DefaultableBoolean RowSelectors(UltraGridBand band)
        {
            return band.Override.RowSelectors != DefaultableBoolean.Default ? band.Override.RowSelectors : displayLayout.Override.RowSelectors;
        }

        // The columns shown, in order: by their place in a column layout, then by visible position;
        // in grid view fixed columns come first.
        private List<UltraGridColumn> VisibleColumns(UltraGridBand band)
        {
            List<UltraGridColumn> columns = new List<UltraGridColumn>();
            foreach (UltraGridColumn column in band.Columns)
            {
                if (!column.Hidden && column.PropertyDescriptor != null)
                    columns.Add(column);
            }
            bool columnLayout = band.RowLayoutStyle == RowLayoutStyle.ColumnLayout;
            bool fixedFirst = !cardView && displayLayout.UseFixedHeaders;
            columns.Sort(delegate (UltraGridColumn a, UltraGridColumn b)
            {
                if (fixedFirst && a.Header.Fixed != b.Header.Fixed)
                    return a.Header.Fixed ? -1 : 1;
                int result = LayoutOrigin(a, columnLayout).CompareTo(LayoutOrigin(b, columnLayout));
                if (result == 0)
                    result = a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition);
                return result != 0 ? result : a.Index.CompareTo(b.Index);
            });
            return columns;
        }

        private int LayoutOrigin(UltraGridColumn column, bool columnLayout)
        {
            int origin = cardView ? column.RowLayoutColumnInfo.OriginY : column.RowLayoutColumnInfo.OriginX;
            return columnLayout && origin >= 0 ? origin : int.MaxValue;
        }

        private int ColumnWidth(UltraGridColumn column)
        {
            int preferred = column.RowLayoutColumnInfo.PreferredCellSize.Width;
            if ((cardView || column.Band.RowLayoutStyle == RowLayoutStyle.ColumnLayout) && preferred > 0)
                return preferred;
            return column.Width > 0 ? column.Width : 100;
        }

        private void PositionElements()
        {
            layoutPending = false;
            mainElement.ChildElements.Clear();
            Rectangle client = ClientRectangle;
            mainElement.Rect = client;
            UltraGridBand band = RootBand;
            if (!DrawsGrid || band == null)
                return;
            cardView = band.CardView;
            rowHeight = Math.Max(18, Font.Height + 6);
            captionHeight = ShowsCaption ? rowHeight : 0;
            int selectorWidth = !cardView && RowSelectors(band) != DefaultableBoolean.False ? 15 : 0;
            List<UltraGridColumn> columns = VisibleColumns(band);
            int[] widths = new int[columns.Count];
            int labelWidth = 0;
            Scrollbars scrollbars = displayLayout.Scrollbars;
            bool allowVertical = scrollbars != Scrollbars.None && scrollbars != Scrollbars.Horizontal;
            bool allowHorizontal = !cardView && scrollbars != Scrollbars.None && scrollbars != Scrollbars.Vertical;
            bool vertical = false;
            bool horizontal = false;
            int viewWidth = client.Width;
            int contentWidth = 0;
            int contentHeight = 0;
            // Twice: a scroll bar that turns out to be needed narrows the view for the other.
            for (int pass = 0; pass < 2; pass++)
            {
                viewWidth = Math.Max(0, client.Width - (vertical ? vScrollBar.Width : 0));
                viewHeight = Math.Max(0, client.Height - (horizontal ? hScrollBar.Height : 0));
                if (cardView)
                {
                    int cellWidth = 0;
                    foreach (UltraGridColumn column in columns)
                    {
                        Size label = column.RowLayoutColumnInfo.PreferredLabelSize;
                        labelWidth = Math.Max(labelWidth, label.Width > 0 ? label.Width : TextRenderer.MeasureText(column.Header.Caption, Font).Width + 6);
                        cellWidth = Math.Max(cellWidth, ColumnWidth(column));
                    }
                    labelWidth = Math.Min(labelWidth, 120);
                    cardSize = new Size(labelWidth + Math.Min(cellWidth, 250) + 2, rowHeight * (columns.Count + 1) + 2);
                    cardsPerLine = Math.Max(1, (viewWidth - CardGap) / (cardSize.Width + CardGap));
                    int lines = (rowList.Count + cardsPerLine - 1) / cardsPerLine;
                    dataTop = captionHeight;
                    contentWidth = cardSize.Width + 2 * CardGap;
                    contentHeight = captionHeight + CardGap + lines * (cardSize.Height + CardGap);
                }
                else
                {
                    int total = 0;
                    for (int i = 0; i < columns.Count; i++)
                    {
                        widths[i] = ColumnWidth(columns[i]);
                        total += widths[i];
                    }
                    if (displayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns && total > 0)
                    {
                        int available = Math.Max(columns.Count * 8, viewWidth - selectorWidth);
                        int left = available;
                        for (int i = 0; i < columns.Count; i++)
                        {
                            widths[i] = i == columns.Count - 1 ? left : Math.Max(8, widths[i] * available / total);
                            left -= widths[i];
                        }
                        total = available;
                    }
                    dataTop = captionHeight + rowHeight;
                    contentWidth = selectorWidth + total;
                    contentHeight = dataTop + rowList.Count * rowHeight;
                }
                vertical = allowVertical && contentHeight > viewHeight;
                horizontal = allowHorizontal && contentWidth > viewWidth;
            }
            scrollX = Math.Max(0, Math.Min(scrollX, contentWidth - viewWidth));
            scrollY = Math.Max(0, Math.Min(scrollY, contentHeight - viewHeight));
            PlaceScrollBar(vScrollBar, vertical, new Rectangle(client.Right - vScrollBar.Width, 0, vScrollBar.Width, viewHeight), contentHeight, viewHeight, rowHeight, scrollY);
            PlaceScrollBar(hScrollBar, horizontal, new Rectangle(0, client.Bottom - hScrollBar.Height, viewWidth, hScrollBar.Height), contentWidth, viewWidth, 20, scrollX);
            if (cardView)
                PositionCards(columns, labelWidth);
            else
                PositionGridLines(columns, widths, selectorWidth, viewWidth);
            AddScrollElements(vScrollBar, true);
            AddScrollElements(hScrollBar, false);
        }

        private void PositionGridLines(List<UltraGridColumn> columns, int[] widths, int selectorWidth, int viewWidth)
        {
            int[] lefts = new int[columns.Count];
            int x = selectorWidth;
            for (int i = 0; i < columns.Count; i++)
            {
                bool isFixed = displayLayout.UseFixedHeaders && columns[i].Header.Fixed;
                lefts[i] = isFixed ? x : x - scrollX;
                x += widths[i];
            }
            int first = Math.Max(0, scrollY / rowHeight - 1);
            for (int index = first; index < rowList.Count; index++)
            {
                int top = dataTop + index * rowHeight - scrollY;
                if (top >= viewHeight)
                    break;
                UltraGridRow row = rowList[index];
                RowUIElement rowElement = new RowUIElement(mainElement, row, Rectangle.Empty);
                rowElement.Rect = new Rectangle(0, top, viewWidth, rowHeight);
                // Scrolling cells first, so the fixed cells and the row selector lie on top of them.
                for (int pass = 0; pass < 2; pass++)
                {
                    for (int i = 0; i < columns.Count; i++)
                    {
                        bool isFixed = displayLayout.UseFixedHeaders && columns[i].Header.Fixed;
                        if (isFixed == (pass == 1))
                            AddCellElement(rowElement, row.Cells[columns[i]], new Rectangle(lefts[i], top, widths[i], rowHeight));
                    }
                }
                if (selectorWidth > 0)
                    rowElement.ChildElements.Add(new RowSelectorUIElement(rowElement, new Rectangle(0, top, selectorWidth, rowHeight)));
                mainElement.ChildElements.Add(rowElement);
            }
            for (int pass = 0; pass < 2; pass++)
            {
                for (int i = 0; i < columns.Count; i++)
                {
                    bool isFixed = displayLayout.UseFixedHeaders && columns[i].Header.Fixed;
                    if (isFixed == (pass == 1))
                        mainElement.ChildElements.Add(new HeaderUIElement(mainElement, columns[i], new Rectangle(lefts[i], captionHeight, widths[i], rowHeight)));
                }
            }
            if (selectorWidth > 0)
                mainElement.ChildElements.Add(new HeaderUIElement(mainElement, null, new Rectangle(0, captionHeight, selectorWidth, rowHeight)));
        }

        private void PositionCards(List<UltraGridColumn> columns, int labelWidth)
        {
            for (int index = 0; index < rowList.Count; index++)
            {
                Rectangle card = CardBounds(index);
                card.Offset(0, -scrollY);
                if (card.Bottom < dataTop || card.Top >= viewHeight)
                    continue;
                UltraGridRow row = rowList[index];
                RowUIElement rowElement = new RowUIElement(mainElement, row, new Rectangle(card.X + 1, card.Y + 1, card.Width - 2, rowHeight));
                rowElement.Rect = card;
                for (int i = 0; i < columns.Count; i++)
                {
                    int top = card.Y + 1 + rowHeight * (i + 1);
                    rowElement.ChildElements.Add(new HeaderUIElement(rowElement, columns[i], new Rectangle(card.X + 1, top, labelWidth, rowHeight)));
                    AddCellElement(rowElement, row.Cells[columns[i]], new Rectangle(card.X + 1 + labelWidth, top, card.Width - 2 - labelWidth, rowHeight));
                }
                mainElement.ChildElements.Add(rowElement);
            }
        }

        private Rectangle CardBounds(int index)
        {
            return new Rectangle(CardGap + (index % cardsPerLine) * (cardSize.Width + CardGap),
                                 captionHeight + CardGap + (index / cardsPerLine) * (cardSize.Height + CardGap), cardSize.Width, cardSize.Height);
        }

        // A cell element, with its editor's element inside when the column has an editor.
        private void AddCellElement(RowUIElement rowElement, UltraGridCell cell, Rectangle rect)
        {
            CellUIElement cellElement = new CellUIElement(rowElement, cell, rect);
            EmbeddableEditorBase editor = GetEditor(cell.Column);
            if (editor != null)
            {
                EmbeddableUIElementBase embedded = editor.GetEmbeddableElement(cellElement, editorOwner, cell, false, false, false, false, null);
                if (embedded != null)
                {
                    embedded.Rect = rect;
                    cellElement.ChildElements.Add(embedded);
                }
            }
            rowElement.ChildElements.Add(cellElement);
        }

        private void PlaceScrollBar(ScrollBar bar, bool visible, Rectangle bounds, int content, int view, int step, int value)
        {
            if (visible)
            {
                bar.Bounds = bounds;
                bar.Minimum = 0;
                bar.Maximum = Math.Max(0, content - 1);
                bar.LargeChange = Math.Max(1, view);
                bar.SmallChange = step;
                bar.Value = value;
            }
            if (bar.Visible != visible)
            {
                // Mono paints the grid at once when a scroll bar shows or hides, before these elements
                // are laid out; paint it again once they are.
                bar.Visible = visible;
                Invalidate();
            }
        }

        // The scroll bar's parts as elements: its track, the thumb, and the arrow buttons at both ends.
        private void AddScrollElements(ScrollBar bar, bool vertical)
        {
            if (!bar.Visible)
                return;
            Rectangle bounds = bar.Bounds;
            int arrow = vertical ? SystemInformation.VerticalScrollBarArrowHeight : SystemInformation.HorizontalScrollBarArrowWidth;
            int length = (vertical ? bounds.Height : bounds.Width) - 2 * arrow;
            int range = Math.Max(1, bar.Maximum - bar.Minimum + 1);
            int thumb = Math.Min(length, Math.Max(8, length * bar.LargeChange / range));
            int offset = arrow + (length - thumb) * (bar.Value - bar.Minimum) / Math.Max(1, range - bar.LargeChange);
            mainElement.ChildElements.Add(new Infragistics.Win.UltraWinScrollBar.ScrollTrackSubAreaUIElement(mainElement, bounds));
            if (vertical)
            {
                mainElement.ChildElements.Add(new Infragistics.Win.UltraWinScrollBar.ScrollThumbUIElement(mainElement, new Rectangle(bounds.X, bounds.Y + offset, bounds.Width, thumb)));
                mainElement.ChildElements.Add(new ScrollButtonUIElement(mainElement, new Rectangle(bounds.X, bounds.Y, bounds.Width, arrow)));
                mainElement.ChildElements.Add(new ScrollButtonUIElement(mainElement, new Rectangle(bounds.X, bounds.Bottom - arrow, bounds.Width, arrow)));
            }
            else
            {
                mainElement.ChildElements.Add(new Infragistics.Win.UltraWinScrollBar.ScrollThumbUIElement(mainElement, new Rectangle(bounds.X + offset, bounds.Y, thumb, bounds.Height)));
                mainElement.ChildElements.Add(new ScrollButtonUIElement(mainElement, new Rectangle(bounds.X, bounds.Y, arrow, bounds.Height)));
                mainElement.ChildElements.Add(new ScrollButtonUIElement(mainElement, new Rectangle(bounds.Right - arrow, bounds.Y, arrow, bounds.Height)));
            }
        }

        private void ScrollTo(int x, int y)
        {
            if (x == scrollX && y == scrollY)
                return;
            EndEdit(true);
            scrollX = x;
            scrollY = y;
            OnLayoutChanged();
        }

        private void EnsureRowVisible(UltraGridRow row)
        {
            GetMainElement();
            if (!DrawsGrid || rowHeight == 0)
                return;
            Rectangle bounds = cardView ? CardBounds(row.Index) : new Rectangle(0, dataTop + row.Index * rowHeight, 0, rowHeight);
            int y = scrollY;
            if (bounds.Bottom > y + viewHeight)
                y = bounds.Bottom - viewHeight;
            if (bounds.Top - (cardView ? CardGap : 0) < y + dataTop)
                y = bounds.Top - (cardView ? CardGap : 0) - dataTop;
            ScrollTo(scrollX, Math.Max(0, y));
        }

        private CellUIElement FindCellElement(UltraGridCell cell)
        {
            foreach (UIElement rowElement in GetMainElement().ChildElements)
            {
                foreach (UIElement element in rowElement.ChildElements)
                {
                    CellUIElement cellElement = element as CellUIElement;
                    if (cellElement != null && cellElement.Cell == cell)
                        return cellElement;
                }
            }
            return null;
        }

        internal Rectangle DataArea
        {
            get { return new Rectangle(0, dataTop, ClientSize.Width - (vScrollBar.Visible ? vScrollBar.Width : 0), viewHeight - dataTop); }
        }

        internal Rectangle HeaderArea
        {
            get { return new Rectangle(0, captionHeight, ClientSize.Width - (vScrollBar.Visible ? vScrollBar.Width : 0), cardView ? 0 : rowHeight); }
        }

        internal int CaptionHeight
        {
            get { return captionHeight; }
        }

        internal bool IsCardView
        {
            get { return cardView; }
        }

        #endregion

        #region Painting and input

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (DrawsGrid)
                GetMainElement().Draw(e.Graphics, e.ClipRectangle, false, AlphaBlendMode.Disabled, false);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            EndEdit(true);
            layoutPending = true;
            base.OnSizeChanged(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            layoutPending = true;
            base.OnFontChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            layoutPending = true;
            base.OnTextChanged(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (DrawsGrid)
                HandleMouseDown(e);
            base.OnMouseDown(e);
        }

        private void HandleMouseDown(MouseEventArgs e)
        {
            Focus();
            EndEdit(true);
            UIElement element = GetMainElement().ElementFromPoint(e.Location);
            if (element == null || e.Button != MouseButtons.Left)
                return;
            HeaderUIElement header = element as HeaderUIElement;
            if (header != null && header.Column != null && !cardView)
            {
                SortByHeader(header.Column);
                return;
            }
            UltraGridRow row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
            if (row == null)
                return;
            UltraGridCell cell = (UltraGridCell)element.GetContext(typeof(UltraGridCell));
            bool wasActiveCell = cell != null && cell == activeCell;
            SelectByClick(row, ModifierKeys);
            SetActiveRow(row, true);
            if (cell == null)
                return;
            activeCell = cell;
            Invalidate();
            if (ClickSelectsRowOnly(cell.Column) || !CanEdit(cell))
                return;
            if (GetEditor(cell.Column) is CheckEditor)
                ToggleCheck(cell);
            else if (wasActiveCell && e.Clicks == 1)
                BeginEdit(cell, null);
        }

        private void SelectByClick(UltraGridRow row, Keys modifiers)
        {
            SelectType type = row.Band.Override.SelectTypeRow != SelectType.Default ? row.Band.Override.SelectTypeRow : displayLayout.Override.SelectTypeRow;
            if (type == SelectType.None)
                return;
            bool extended = type != SelectType.Single;
            if (extended && (modifiers & Keys.Control) != 0)
            {
                row.Selected = !row.Selected;
                anchorRow = row;
            }
            else if (extended && (modifiers & Keys.Shift) != 0 && anchorRow != null && rowList.Contains(anchorRow))
            {
                selectedRows.Clear();
                for (int i = Math.Min(anchorRow.Index, row.Index); i <= Math.Max(anchorRow.Index, row.Index); i++)
                    selectedRows.Add(rowList[i]);
            }
            else
            {
                anchorRow = row;
                if (selectedRows.Count == 1 && selectedRows[0] == row)
                    return;
                selectedRows.Clear();
                selectedRows.Add(row);
            }
            OnAfterSelectChange(new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
        }

        // A header click sorts by that column (one column, or added to the others with Shift for SortMulti).
        private void SortByHeader(UltraGridColumn column)
        {
            HeaderClickAction action = column.Band.Override.HeaderClickAction != HeaderClickAction.Default ? column.Band.Override.HeaderClickAction : displayLayout.Override.HeaderClickAction;
            if (action != HeaderClickAction.SortSingle && action != HeaderClickAction.SortMulti)
                return;
            SortIndicator next = column.SortIndicator == SortIndicator.Ascending ? SortIndicator.Descending : SortIndicator.Ascending;
            if (action == HeaderClickAction.SortSingle || (ModifierKeys & Keys.Shift) == 0)
            {
                foreach (UltraGridColumn other in column.Band.Columns)
                    other.SortIndicator = SortIndicator.None;
            }
            column.SortIndicator = next;
            RebuildRows();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            if (DrawsGrid && e.Button == MouseButtons.Left)
            {
                UIElement element = GetMainElement().ElementFromPoint(e.Location);
                UltraGridRow row = element != null ? (UltraGridRow)element.GetContext(typeof(UltraGridRow)) : null;
                if (row != null)
                    OnDoubleClickRow(new DoubleClickRowEventArgs(row));
            }
            base.OnMouseDoubleClick(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (DrawsGrid)
                TrackMouseElement(GetMainElement().ElementFromPoint(e.Location));
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            TrackMouseElement(null);
            base.OnMouseLeave(e);
        }

        // Raises MouseEnterElement for the elements entered, outermost first.
        private void TrackMouseElement(UIElement element)
        {
            if (element == mouseElement)
                return;
            List<UIElement> oldChain = new List<UIElement>();
            for (UIElement e = mouseElement; e != null; e = e.Parent)
                oldChain.Add(e);
            List<UIElement> newChain = new List<UIElement>();
            for (UIElement e = element; e != null; e = e.Parent)
                newChain.Add(e);
            mouseElement = element;
            for (int i = newChain.Count - 1; i >= 0; i--)
            {
                if (!oldChain.Contains(newChain[i]))
                    OnMouseEnterElement(new UIElementEventArgs(newChain[i]));
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (DrawsGrid)
            {
                // The next layout keeps the position within the rows.
                GetMainElement();
                ScrollTo(scrollX, Math.Max(0, scrollY - e.Delta / 120 * 3 * rowHeight));
            }
            base.OnMouseWheel(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || base.IsInputKey(keyData);
        }

        /// <summary>
        /// Only Up, Down, Delete and F2 act here, unlike the real grid, whose key action mappings
        /// also handle keys such as Page Up, Page Down, Home and End.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (DrawsGrid && editControl == null)
            {
                if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && rowList.Count > 0)
                {
                    int index = activeRow == null ? 0 : Math.Max(0, Math.Min(rowList.Count - 1, activeRow.Index + (e.KeyCode == Keys.Up ? -1 : 1)));
                    UltraGridRow row = rowList[index];
                    SelectByClick(row, e.Modifiers);
                    SetActiveRow(row, true);
                    if (activeCell != null)
                        activeCell = row.Cells[activeCell.Column];
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Delete && selectedRows.Count > 0)
                {
                    UltraGridBand band = RootBand;
                    DefaultableBoolean allow = band.Override.AllowDelete != DefaultableBoolean.Default ? band.Override.AllowDelete : displayLayout.Override.AllowDelete;
                    if (allow != DefaultableBoolean.False)
                        DeleteSelectedRows();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F2)
                {
                    BeginEdit(activeCell, null);
                    e.Handled = true;
                }
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (DrawsGrid && editControl == null && activeCell != null && !char.IsControl(e.KeyChar))
            {
                BeginEdit(activeCell, e.KeyChar.ToString());
                e.Handled = editControl != null;
            }
            base.OnKeyPress(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }

        #endregion

        #region Events

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            if (InitializeLayout != null)
                InitializeLayout(this, e);
        }

        protected virtual void OnInitializeRow(InitializeRowEventArgs e)
        {
            if (InitializeRow != null)
                InitializeRow(this, e);
        }

        protected virtual void OnMouseEnterElement(UIElementEventArgs e)
        {
            if (MouseEnterElement != null)
                MouseEnterElement(this, e);
        }

        protected virtual void OnCellChange(CellEventArgs e)
        {
            if (CellChange != null)
                CellChange(this, e);
        }

        protected virtual void OnDoubleClickRow(DoubleClickRowEventArgs e)
        {
            if (DoubleClickRow != null)
                DoubleClickRow(this, e);
        }

        protected virtual void OnAfterSelectChange(AfterSelectChangeEventArgs e)
        {
            if (AfterSelectChange != null)
                AfterSelectChange(this, e);
        }

        protected virtual void OnAfterRowActivate(EventArgs e)
        {
            if (AfterRowActivate != null)
                AfterRowActivate(this, e);
        }

        protected virtual void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e)
        {
            if (BeforeRowsDeleted != null)
                BeforeRowsDeleted(this, e);
        }

        #endregion

        // The grid as the owner of its cells' editors: a cell (the owner context) gives its value.
        private class GridEditorOwner : EmbeddableEditorOwnerBase
        {
            private readonly UltraGridBase grid;

            public GridEditorOwner(UltraGridBase grid)
            {
                this.grid = grid;
            }

            public override object GetValue(object ownerContext)
            {
                UltraGridCell cell = ownerContext as UltraGridCell;
                return cell != null ? cell.Value : null;
            }

            public override bool IsReadOnly(object ownerContext)
            {
                UltraGridCell cell = ownerContext as UltraGridCell;
                return cell == null || !grid.CanEdit(cell);
            }

            /// <summary>
            /// This always gives no format string, and GetCellText formats with Convert.ToString,
            /// so a format set on a column has no effect in this stub, unlike the real grid, which
            /// applies it to the cell text.
            /// </summary>
            public override void GetFormatInfo(object ownerContext, out string format, out IFormatProvider provider)
            {
                format = null;
                provider = CultureInfo.CurrentCulture;
            }
        }
    }
}
