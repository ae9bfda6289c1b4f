// Stand-in for the layout objects of Infragistics.Win.UltraWinGrid: a layout holds bands, a band
// holds columns and named row layouts, a column holds its header, editor, value list and place in a
// row layout. Changes that move or hide things make the grid lay itself out again.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// In this stub, setting an override property makes the grid neither lay itself out again nor
    /// repaint, whereas the library's grid reacts to such changes. Only band, column and header
    /// setters and the CopyFrom methods notify the grid here.
    /// </summary>
    public class UltraGridOverride
    {
        public AllowAddNew AllowAddNew { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public RowSizing RowSizing { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }

        public void CopyFrom(UltraGridOverride source)
        {
            AllowAddNew = source.AllowAddNew;
            AllowColMoving = source.AllowColMoving;
            AllowColSizing = source.AllowColSizing;
            AllowDelete = source.AllowDelete;
            AllowUpdate = source.AllowUpdate;
            CardAreaAppearance = source.CardAreaAppearance;
            CellAppearance = source.CellAppearance;
            CellClickAction = source.CellClickAction;
            ColumnAutoSizeMode = source.ColumnAutoSizeMode;
            FixedHeaderIndicator = source.FixedHeaderIndicator;
            HeaderAppearance = source.HeaderAppearance;
            HeaderClickAction = source.HeaderClickAction;
            RowSelectorAppearance = source.RowSelectorAppearance;
            RowSelectorHeaderStyle = source.RowSelectorHeaderStyle;
            RowSelectors = source.RowSelectors;
            RowSizing = source.RowSizing;
            SelectedRowAppearance = source.SelectedRowAppearance;
            SelectTypeCell = source.SelectTypeCell;
            SelectTypeCol = source.SelectTypeCol;
            SelectTypeRow = source.SelectTypeRow;
        }
    }

    public class UltraGridLayout
    {
        private readonly BandsCollection bands;
        private readonly UltraGridOverride overrideValue = new UltraGridOverride();

        public UltraGridLayout()
        {
            bands = new BandsCollection(this);
        }

        public UltraGridLayout(string key)
            : this()
        {
            Key = key;
        }

        public string Key { get; set; }
        /// <summary>
        /// Setting these layout properties raises no change on the grid in this stub; only CopyFrom
        /// and Load do. The library's grid repaints when such settings change.
        /// </summary>
        public Appearance Appearance { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public DefaultableBoolean ColumnChooserEnabled { get; set; }
        public int InterBandSpacing { get; set; }
        public int MaxBandDepth { get; set; }
        public Color RowConnectorColor { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public Scrollbars Scrollbars { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public bool UseFixedHeaders { get; set; }
        public ViewStyle ViewStyle { get; set; }

        public UltraGridOverride Override
        {
            get { return overrideValue; }
        }

        public BandsCollection Bands
        {
            get { return bands; }
        }

        // The designer adds the bands through this.
        public BandsCollection BandsSerializer
        {
            get { return bands; }
        }

        // The grid whose DisplayLayout this is; null for a stored layout.
        public UltraGridBase Grid { get; internal set; }

        // The grid's element tree, laid out for hit tests.
        public UIElement UIElement
        {
            get { return Grid != null ? Grid.GetMainElement() : null; }
        }

        // Takes over another layout's settings: its overrides and, band by band (matched on key), the
        // band's view and its columns' settings, so a stored layout switches the grid's view.
        public void CopyFrom(UltraGridLayout source)
        {
            Appearance = source.Appearance;
            AutoFitStyle = source.AutoFitStyle;
            ColumnChooserEnabled = source.ColumnChooserEnabled;
            InterBandSpacing = source.InterBandSpacing;
            MaxBandDepth = source.MaxBandDepth;
            RowConnectorColor = source.RowConnectorColor;
            RowConnectorStyle = source.RowConnectorStyle;
            Scrollbars = source.Scrollbars;
            ScrollBounds = source.ScrollBounds;
            ScrollStyle = source.ScrollStyle;
            TabNavigation = source.TabNavigation;
            UseFixedHeaders = source.UseFixedHeaders;
            ViewStyle = source.ViewStyle;
            overrideValue.CopyFrom(source.Override);
            for (int i = 0; i < source.Bands.Count; i++)
            {
                UltraGridBand sourceBand = source.Bands[i];
                UltraGridBand band = bands.Exists(sourceBand.Key) ? bands[sourceBand.Key] : null;
                // The root band matches the root band under whatever key the binding gave it.
                if (band == null && i == 0 && bands.Count > 0)
                    band = bands[0];
                if (band == null)
                {
                    band = new UltraGridBand(sourceBand.Key, -1);
                    bands.Add(band);
                }
                band.CopyFrom(sourceBand);
            }
            NotifyChanged();
        }

        // Loads a stored layout (one of the grid's Layouts) into this one.
        public void Load(UltraGridLayout layout)
        {
            CopyFrom(layout);
        }

        internal void NotifyChanged()
        {
            if (Grid != null)
                Grid.OnLayoutChanged();
        }
    }

    public class UltraGridLayoutsCollection : KeyedCollection<string, UltraGridLayout>
    {
        protected override string GetKeyForItem(UltraGridLayout item)
        {
            return item.Key;
        }
    }

    public class BandsCollection : Collection<UltraGridBand>
    {
        private readonly UltraGridLayout layout;

        internal BandsCollection(UltraGridLayout layout)
        {
            this.layout = layout;
        }

        public UltraGridBand this[string key]
        {
            get
            {
                foreach (UltraGridBand band in this)
                {
                    if (string.Equals(band.Key, key, StringComparison.OrdinalIgnoreCase))
                        return band;
                }
                throw new ArgumentException("No band with key " + key);
            }
        }

        public bool Exists(string key)
        {
            foreach (UltraGridBand band in this)
            {
                if (string.Equals(band.Key, key, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        protected override void InsertItem(int index, UltraGridBand item)
        {
            item.Layout = layout;
            base.InsertItem(index, item);
        }
    }

    public class CardSettings
    {
        public bool AutoFit { get; set; }
        public CardStyle Style { get; set; }
    }

    public class UltraGridBand
    {
        private readonly ColumnsCollection columns;
        private readonly RowLayoutsCollection rowLayouts;
        private readonly UltraGridOverride overrideValue = new UltraGridOverride();
        private readonly CardSettings cardSettings = new CardSettings();
        private bool cardView;
        private bool hidden;

        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            ParentIndex = parentIndex;
            columns = new ColumnsCollection(this);
            rowLayouts = new RowLayoutsCollection(this);
        }

        public string Key { get; set; }
        public int ParentIndex { get; private set; }
        public string AddButtonCaption { get; set; }
        public RowLayoutLabelStyle RowLayoutLabelStyle { get; set; }
        public RowLayoutStyle RowLayoutStyle { get; set; }
        public UltraGridLayout Layout { get; internal set; }

        public ColumnsCollection Columns
        {
            get { return columns; }
        }

        public RowLayoutsCollection RowLayouts
        {
            get { return rowLayouts; }
        }

        public UltraGridOverride Override
        {
            get { return overrideValue; }
        }

        public CardSettings CardSettings
        {
            get { return cardSettings; }
        }

        // Rows shown as cards (a label and value per column) instead of grid lines.
        public bool CardView
        {
            get { return cardView; }
            set { cardView = value; NotifyChanged(); }
        }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; NotifyChanged(); }
        }

        internal void CopyFrom(UltraGridBand source)
        {
            cardView = source.cardView;
            hidden = source.hidden;
            cardSettings.AutoFit = source.cardSettings.AutoFit;
            cardSettings.Style = source.cardSettings.Style;
            AddButtonCaption = source.AddButtonCaption;
            RowLayoutLabelStyle = source.RowLayoutLabelStyle;
            RowLayoutStyle = source.RowLayoutStyle;
            overrideValue.CopyFrom(source.Override);
            foreach (UltraGridColumn sourceColumn in source.Columns)
            {
                UltraGridColumn column = columns.Exists(sourceColumn.Key) ? columns[sourceColumn.Key] : columns.Add(sourceColumn.Key);
                column.CopyFrom(sourceColumn);
            }
            NotifyChanged();
        }

        internal void NotifyChanged()
        {
            if (Layout != null)
                Layout.NotifyChanged();
        }
    }

    public class ColumnsCollection : Collection<UltraGridColumn>
    {
        private readonly UltraGridBand band;

        internal ColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = Find(key);
                if (column == null)
                    throw new ArgumentException("No column with key " + key);
                return column;
            }
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        public UltraGridColumn Add(string key)
        {
            UltraGridColumn column = new UltraGridColumn(key);
            column.Header.VisiblePosition = Count;
            Add(column);
            return column;
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns)
                Add(column);
        }

        protected override void InsertItem(int index, UltraGridColumn item)
        {
            item.Band = band;
            base.InsertItem(index, item);
            band.NotifyChanged();
        }

        private UltraGridColumn Find(string key)
        {
            foreach (UltraGridColumn column in this)
            {
                if (string.Equals(column.Key, key, StringComparison.OrdinalIgnoreCase))
                    return column;
            }
            return null;
        }
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;
        private int visiblePosition;
        private bool fixedValue;

        internal ColumnHeader(UltraGridColumn column)
        {
            this.column = column;
        }

        // The set caption, or the column's key.
        public string Caption
        {
            get { return caption ?? column.Key; }
            set { caption = value; column.NotifyChanged(); }
        }

        public int VisiblePosition
        {
            get { return visiblePosition; }
            set { visiblePosition = value; column.NotifyChanged(); }
        }

        // Kept at the left while the other columns scroll (with the layout's UseFixedHeaders).
        public bool Fixed
        {
            get { return fixedValue; }
            set { fixedValue = value; column.NotifyChanged(); }
        }

        public FixedHeaderIndicator FixedHeaderIndicator { get; set; }

        internal void CopyFrom(ColumnHeader source)
        {
            caption = source.caption;
            visiblePosition = source.visiblePosition;
            fixedValue = source.fixedValue;
            FixedHeaderIndicator = source.FixedHeaderIndicator;
        }
    }

    public class RowLayoutColumnInfo
    {
        public RowLayoutColumnInfo()
        {
            OriginX = -1;
            OriginY = -1;
        }

        public RowLayoutColumnInfo(RowLayoutColumnInfoContext contextType, string key, int originX, DefaultableBoolean hidden)
            : this()
        {
            Key = key;
            OriginX = originX;
            Hidden = hidden;
        }

        public string Key { get; private set; }
        public DefaultableBoolean Hidden { get; set; }
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public Size PreferredCellSize { get; set; }
        public Size PreferredLabelSize { get; set; }

        internal void CopyFrom(RowLayoutColumnInfo source)
        {
            OriginX = source.OriginX;
            OriginY = source.OriginY;
            SpanX = source.SpanX;
            SpanY = source.SpanY;
            PreferredCellSize = source.PreferredCellSize;
            PreferredLabelSize = source.PreferredLabelSize;
        }
    }

    public class RowLayoutColumnInfosCollection : Collection<RowLayoutColumnInfo>
    {
        public void AddRange(RowLayoutColumnInfo[] infos)
        {
            foreach (RowLayoutColumnInfo info in infos)
                Add(info);
        }
    }

    // A named arrangement of a band's columns, applied with Apply.
    public class RowLayout
    {
        private readonly RowLayoutColumnInfosCollection columnInfos = new RowLayoutColumnInfosCollection();

        public RowLayout(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
        public bool CardView { get; set; }
        public CardStyle CardViewStyle { get; set; }
        public RowLayoutLabelStyle RowLayoutLabelStyle { get; set; }
        public UltraGridBand Band { get; internal set; }

        public RowLayoutColumnInfosCollection ColumnInfos
        {
            get { return columnInfos; }
        }

        // Makes this the band's arrangement: its view, and each listed column's place and visibility.
        public void Apply()
        {
            Band.CardSettings.Style = CardViewStyle;
            Band.RowLayoutLabelStyle = RowLayoutLabelStyle;
            foreach (RowLayoutColumnInfo info in columnInfos)
            {
                if (!Band.Columns.Exists(info.Key))
                    continue;
                UltraGridColumn column = Band.Columns[info.Key];
                if (info.OriginX >= 0 || info.OriginY >= 0)
                    column.RowLayoutColumnInfo.CopyFrom(info);
                if (info.Hidden != DefaultableBoolean.Default)
                    column.Hidden = info.Hidden == DefaultableBoolean.True;
            }
            Band.CardView = CardView;
        }
    }

    public class RowLayoutsCollection : KeyedCollection<string, RowLayout>
    {
        private readonly UltraGridBand band;

        internal RowLayoutsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public void AddRange(RowLayout[] layouts)
        {
            foreach (RowLayout layout in layouts)
                Add(layout);
        }

        protected override string GetKeyForItem(RowLayout item)
        {
            return item.Key;
        }

        protected override void InsertItem(int index, RowLayout item)
        {
            item.Band = band;
            base.InsertItem(index, item);
        }
    }

    public class UltraGridColumn
    {
        private readonly ColumnHeader header;
        private readonly RowLayoutColumnInfo rowLayoutColumnInfo = new RowLayoutColumnInfo();
        private bool hidden;
        private int width;
        private Component editorComponent;
        private EmbeddableEditorBase editor;
        private IValueList valueList;

        public UltraGridColumn(string key)
        {
            Key = key;
            header = new ColumnHeader(this);
        }

        public UltraGridColumn(string key, int index, string valueListKey)
            : this(key)
        {
            ValueListKey = valueListKey;
        }

        /// <summary>
        /// sortIndex is ignored in this stub, and no sort order is kept beyond SortIndicator. The
        /// library's band keeps its sorted columns in order in SortedColumns.
        /// </summary>
        public UltraGridColumn(string key, int index, string valueListKey, int sortIndex, SortIndicator sortIndicator, bool hidden)
            : this(key, index, valueListKey)
        {
            SortIndicator = sortIndicator;
            this.hidden = hidden;
        }

        public string Key { get; private set; }
        public UltraGridBand Band { get; internal set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public Activation CellActivation { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance CellButtonAppearance { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public char PromptChar { get; set; }
        public ColumnStyle Style { get; set; }
        public SortIndicator SortIndicator { get; set; }

        // The name of a value list (a drop down on the form) the designer links the column to.
        public string ValueListKey { get; set; }

        // The bound property's type; null until the grid is bound.
        public Type DataType
        {
            get { return PropertyDescriptor != null ? PropertyDescriptor.PropertyType : null; }
        }

        internal PropertyDescriptor PropertyDescriptor { get; set; }

        public int Index
        {
            get { return Band != null ? Band.Columns.IndexOf(this) : -1; }
        }

        public ColumnHeader Header
        {
            get { return header; }
        }

        public RowLayoutColumnInfo RowLayoutColumnInfo
        {
            get { return rowLayoutColumnInfo; }
        }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; NotifyChanged(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; NotifyChanged(); }
        }

        // An editor for the cells: an EmbeddableEditorBase draws them, a value list (UltraDropDown)
        // gives the values to choose from.
        public Component EditorComponent
        {
            get { return editorComponent; }
            set { editorComponent = value; NotifyChanged(); }
        }

        public EmbeddableEditorBase Editor
        {
            get { return editor ?? editorComponent as EmbeddableEditorBase; }
            set { editor = value; NotifyChanged(); }
        }

        // The list whose display text the cells show for their values, and that they choose from.
        public IValueList ValueList
        {
            get { return valueList; }
            set { valueList = value; NotifyChanged(); }
        }

        internal void CopyFrom(UltraGridColumn source)
        {
            hidden = source.hidden;
            width = source.width;
            header.CopyFrom(source.header);
            rowLayoutColumnInfo.CopyFrom(source.rowLayoutColumnInfo);
            ButtonDisplayStyle = source.ButtonDisplayStyle;
            CellActivation = source.CellActivation;
            CellAppearance = source.CellAppearance;
            CellButtonAppearance = source.CellButtonAppearance;
            CellClickAction = source.CellClickAction;
            CellDisplayStyle = source.CellDisplayStyle;
            Style = source.Style;
            if (source.editorComponent != null)
                editorComponent = source.editorComponent;
            if (source.editor != null)
                editor = source.editor;
            if (source.valueList != null)
                valueList = source.valueList;
            if (source.ValueListKey != null)
                ValueListKey = source.ValueListKey;
        }

        internal void NotifyChanged()
        {
            if (Band != null)
                Band.NotifyChanged();
        }
    }
}
