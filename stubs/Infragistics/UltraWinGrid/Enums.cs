// Stand-in for the settings enums of Infragistics.Win.UltraWinGrid: the values the forms use, and
// each enum's default (its first value).
namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Activation here lacks NoEdit, which the library has for a cell that can be activated but not
    /// edited.
    /// </summary>
    public enum Activation
    {
        AllowEdit,
        ActivateOnly,
        Disabled,
    }

    public enum AllowAddNew
    {
        Default,
        No,
        Yes,
        TemplateOnBottom,
        FixedAddRowOnTop,
    }

    public enum AllowColMoving
    {
        Default,
        NotAllowed,
        WithinBand,
    }

    public enum AllowColSizing
    {
        Default,
        None,
    }

    public enum AutoFitStyle
    {
        None,
        ResizeAllColumns,
    }

    public enum ButtonDisplayStyle
    {
        Default,
        OnCellActivate,
    }

    public enum CardStyle
    {
        Standard,
        Compressed,
        VariableHeight,
    }

    public enum CellClickAction
    {
        Default,
        RowSelect,
    }

    public enum CellDisplayStyle
    {
        Default,
        PlainText,
    }

    public enum ColumnAutoSizeMode
    {
        Default,
        AllRowsInBand,
    }

    public enum ColumnStyle
    {
        Default,
        Button,
        DropDownList,
        FileName,
    }

    public enum ExcludeFromColumnChooser
    {
        Default,
        True,
    }

    public enum FixedHeaderIndicator
    {
        Default,
        Button,
    }

    public enum HeaderClickAction
    {
        Default,
        SortSingle,
        SortMulti,
    }

    public enum RowConnectorStyle
    {
        Default,
        Solid,
        Dashed,
    }

    public enum RowLayoutColumnInfoContext
    {
        Column,
    }

    public enum RowLayoutLabelStyle
    {
        Default,
        WithCellData,
    }

    public enum RowLayoutStyle
    {
        None,
        ColumnLayout,
    }

    public enum RowSelectorHeaderStyle
    {
        Default,
        ColumnChooserButton,
    }

    public enum RowSizing
    {
        Default,
        Fixed,
        AutoFree,
    }

    public enum Scrollbars
    {
        Default,
        None,
        Horizontal,
        Vertical,
        Automatic,
    }

    public enum ScrollBounds
    {
        ScrollToLastItem,
        ScrollToFill,
    }

    public enum ScrollStyle
    {
        Default,
        Immediate,
    }

    public enum SelectType
    {
        Default,
        None,
        Single,
    }

    public enum SortIndicator
    {
        None,
        Ascending,
        Descending,
    }

    public enum TabNavigation
    {
        NextCell,
        NextControl,
    }

    public enum UltraComboStyle
    {
        DropDown,
        DropDownList,
    }

    public enum UpdateMode
    {
        OnRowChangeOrLostFocus,
        OnCellChange,
        OnUpdate,
    }

    public enum ViewStyle
    {
        MultiBand,
        SingleBand,
    }
}
