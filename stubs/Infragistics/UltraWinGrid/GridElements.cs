// Stand-in for the UI elements of Infragistics.Win.UltraWinGrid: the grid's main element holds the
// column headers and a row element per shown row (a grid line or a card), which holds the row
// selector, card labels and cell elements. Their contexts answer GetContext (a row, a cell, a column)
// and they draw the grid with the layout's appearances.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridUIElement : UIElement
    {
        private readonly UltraGridBase grid;

        internal UltraGridUIElement(UltraGridBase grid)
            : base(null, grid)
        {
            this.grid = grid;
        }

        public override Control Control
        {
            get { return grid; }
        }

        internal static void Fill(Graphics graphics, Rectangle rect, Appearance appearance, Color color)
        {
            if (rect.Width <= 0 || rect.Height <= 0)
                return;
            if (appearance != null && !appearance.BackColor.IsEmpty)
                color = appearance.BackColor;
            // Only one appearance's BackColor and BackColor2 make a gradient. Every style except
            // ForwardDiagonal becomes a 90-degree linear gradient, from top to bottom. So styles
            // such as Circular or BackwardDiagonal are not drawn the way the library draws them.
            if (appearance != null && !appearance.BackColor.IsEmpty && !appearance.BackColor2.IsEmpty &&
                appearance.BackGradientStyle != GradientStyle.None && appearance.BackGradientStyle != GradientStyle.Default)
            {
                float angle = appearance.BackGradientStyle == GradientStyle.ForwardDiagonal ? 45f : 90f;
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, appearance.BackColor, appearance.BackColor2, angle))
                    graphics.FillRectangle(brush, rect);
                return;
            }
            using (SolidBrush brush = new SolidBrush(color))
                graphics.FillRectangle(brush, rect);
        }

        // The first of the appearances that sets a back colour.
        internal static Appearance First(params Appearance[] appearances)
        {
            // The library merges appearances property by property; this stub does not. The whole
            // back setup (colour, second colour and gradient style) comes from the first
            // appearance that sets BackColor, and the fore colour is looked up separately.
            foreach (Appearance appearance in appearances)
            {
                if (appearance != null && !appearance.BackColor.IsEmpty)
                    return appearance;
            }
            return null;
        }

        internal static Color ForeColor(Color color, params Appearance[] appearances)
        {
            foreach (Appearance appearance in appearances)
            {
                if (appearance != null && !appearance.ForeColor.IsEmpty)
                    return appearance.ForeColor;
            }
            return color;
        }

        internal static void DrawText(Graphics graphics, string text, Font font, Rectangle rect, Color color)
        {
            rect.Inflate(-2, 0);
            TextRenderer.DrawText(graphics, text, font, rect, color,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }

        protected override void DrawBackColor(ref UIElementDrawParams drawParams)
        {
            Fill(drawParams.Graphics, rectValue, grid.DisplayLayout.Appearance, grid.BackColor);
            if (grid.CaptionHeight > 0)
            {
                Rectangle caption = new Rectangle(0, 0, rectValue.Width, grid.CaptionHeight);
                Fill(drawParams.Graphics, caption, grid.DisplayLayout.Override.HeaderAppearance, SystemColors.Control);
                DrawText(drawParams.Graphics, grid.Text, grid.Font, caption, SystemColors.ControlText);
            }
        }

        // Rows are drawn inside the data area and headers inside the header area, so that partly
        // scrolled rows never cover the headers.
        protected override void DrawChildElements(ref UIElementDrawParams drawParams)
        {
            Graphics graphics = drawParams.Graphics;
            foreach (UIElement child in ChildElements)
            {
                if (!child.Rect.IntersectsWith(drawParams.InvalidRect))
                    continue;
                GraphicsState state = graphics.Save();
                if (child is RowUIElement)
                    graphics.SetClip(grid.DataArea, CombineMode.Intersect);
                else if (child is HeaderUIElement)
                    graphics.SetClip(grid.HeaderArea, CombineMode.Intersect);
                child.Draw(graphics, drawParams.InvalidRect, false, drawParams.AlphaBlendMode, false);
                graphics.Restore(state);
            }
        }
    }

    // A column header (a card label in card view); the row selectors' header has no column.
    public class HeaderUIElement : UIElement
    {
        internal HeaderUIElement(UIElement parent, UltraGridColumn column, Rectangle rect)
            : base(parent, column)
        {
            Column = column;
            rectValue = rect;
        }

        public UltraGridColumn Column { get; private set; }

        protected override object GetContextObject(Type type)
        {
            if (Column != null && type == typeof(ColumnHeader))
                return Column.Header;
            return base.GetContextObject(type);
        }

        protected override void DrawBackColor(ref UIElementDrawParams drawParams)
        {
            UltraGridBase grid = (UltraGridBase)Control;
            UltraGridOverride bandOverride = Column != null ? Column.Band.Override : grid.DisplayLayout.Override;
            UltraGridUIElement.Fill(drawParams.Graphics, rectValue, UltraGridUIElement.First(bandOverride.HeaderAppearance, grid.DisplayLayout.Override.HeaderAppearance), SystemColors.Control);
            ControlPaint.DrawBorder3D(drawParams.Graphics, rectValue, Border3DStyle.RaisedInner);
        }

        protected override void DrawForeground(ref UIElementDrawParams drawParams)
        {
            if (Column == null)
                return;
            UltraGridBase grid = (UltraGridBase)Control;
            string text = Column.Header.Caption;
            // The sort direction is added to the caption as a triangle character. The library
            // draws a separate sort indicator element in the header instead.
            if (Column.SortIndicator == SortIndicator.Ascending)
                text += " \u25b2";
            else if (Column.SortIndicator == SortIndicator.Descending)
                text += " \u25bc";
            Color color = UltraGridUIElement.ForeColor(SystemColors.ControlText, Column.Band.Override.HeaderAppearance, grid.DisplayLayout.Override.HeaderAppearance);
            UltraGridUIElement.DrawText(drawParams.Graphics, text, grid.Font, rectValue, color);
        }
    }

    // A grid line, or in card view a card with its caption at the top.
    public class RowUIElement : UIElement
    {
        private readonly Rectangle captionRect;

        internal RowUIElement(UIElement parent, UltraGridRow row, Rectangle captionRect)
            : base(parent, row)
        {
            Row = row;
            this.captionRect = captionRect;
        }

        public UltraGridRow Row { get; private set; }

        protected override void DrawBackColor(ref UIElementDrawParams drawParams)
        {
            if (captionRect.IsEmpty)
                return;
            UltraGridBase grid = (UltraGridBase)Control;
            UltraGridOverride layoutOverride = grid.DisplayLayout.Override;
            Graphics graphics = drawParams.Graphics;
            graphics.FillRectangle(SystemBrushes.Window, rectValue);
            if (Row.Selected)
                UltraGridUIElement.Fill(graphics, captionRect, UltraGridUIElement.First(Row.Band.Override.SelectedRowAppearance, layoutOverride.SelectedRowAppearance), SystemColors.Highlight);
            else
                UltraGridUIElement.Fill(graphics, captionRect, UltraGridUIElement.First(Row.Band.Override.HeaderAppearance, layoutOverride.HeaderAppearance), SystemColors.Control);
            graphics.DrawRectangle(Row.IsActiveRow ? SystemPens.ControlText : SystemPens.ControlDark, rectValue.X, rectValue.Y, rectValue.Width - 1, rectValue.Height - 1);
        }

        protected override void DrawForeground(ref UIElementDrawParams drawParams)
        {
            if (captionRect.IsEmpty)
                return;
            UltraGridBase grid = (UltraGridBase)Control;
            string caption = "";
            foreach (UIElement child in ChildElements)
            {
                CellUIElement cell = child as CellUIElement;
                if (cell != null)
                {
                    caption = cell.Cell.Text;
                    break;
                }
            }
            Color color = Row.Selected ? UltraGridUIElement.ForeColor(SystemColors.HighlightText, grid.DisplayLayout.Override.SelectedRowAppearance) : SystemColors.ControlText;
            using (Font bold = new Font(grid.Font, FontStyle.Bold))
                UltraGridUIElement.DrawText(drawParams.Graphics, caption, bold, captionRect, color);
        }
    }

    public class RowSelectorUIElement : UIElement
    {
        internal RowSelectorUIElement(UIElement parent, Rectangle rect)
            : base(parent)
        {
            rectValue = rect;
        }

        protected override void DrawBackColor(ref UIElementDrawParams drawParams)
        {
            UltraGridBase grid = (UltraGridBase)Control;
            UltraGridRow row = (UltraGridRow)GetContext(typeof(UltraGridRow));
            UltraGridUIElement.Fill(drawParams.Graphics, rectValue, UltraGridUIElement.First(row.Band.Override.RowSelectorAppearance, grid.DisplayLayout.Override.RowSelectorAppearance), SystemColors.Control);
            ControlPaint.DrawBorder3D(drawParams.Graphics, rectValue, Border3DStyle.RaisedInner);
            if (row.IsActiveRow)
            {
                int x = rectValue.X + rectValue.Width / 2 - 2;
                int y = rectValue.Y + rectValue.Height / 2;
                Color color = UltraGridUIElement.ForeColor(SystemColors.ControlText, grid.DisplayLayout.Override.RowSelectorAppearance);
                using (SolidBrush brush = new SolidBrush(color))
                    drawParams.Graphics.FillPolygon(brush, new Point[] { new Point(x, y - 4), new Point(x + 4, y), new Point(x, y + 4) });
            }
        }
    }

    // A cell; its text is drawn unless an editor's element inside it draws the value.
    public class CellUIElement : UIElement
    {
        internal CellUIElement(UIElement parent, UltraGridCell cell, Rectangle rect)
            : base(parent, cell)
        {
            Cell = cell;
            rectValue = rect;
        }

        public UltraGridCell Cell { get; private set; }

        protected override object GetContextObject(Type type)
        {
            if (type == typeof(UltraGridColumn))
                return Cell.Column;
            return base.GetContextObject(type);
        }

        private Appearance CellAppearance(UltraGridBase grid)
        {
            UltraGridRow row = Cell.Row;
            if (row.Selected)
            {
                Appearance selected = UltraGridUIElement.First(row.Band.Override.SelectedRowAppearance, grid.DisplayLayout.Override.SelectedRowAppearance);
                if (selected != null)
                    return selected;
            }
            return UltraGridUIElement.First(Cell.Column.CellAppearance, row.Band.Override.CellAppearance, grid.DisplayLayout.Override.CellAppearance);
        }

        protected override void DrawBackColor(ref UIElementDrawParams drawParams)
        {
            UltraGridBase grid = (UltraGridBase)Control;
            Graphics graphics = drawParams.Graphics;
            UltraGridUIElement.Fill(graphics, rectValue, CellAppearance(grid), Cell.Row.Selected ? SystemColors.Highlight : SystemColors.Window);
            graphics.DrawLine(SystemPens.ControlLight, rectValue.Right - 1, rectValue.Top, rectValue.Right - 1, rectValue.Bottom - 1);
            graphics.DrawLine(SystemPens.ControlLight, rectValue.Left, rectValue.Bottom - 1, rectValue.Right - 1, rectValue.Bottom - 1);
        }

        protected override void DrawForeground(ref UIElementDrawParams drawParams)
        {
            UltraGridBase grid = (UltraGridBase)Control;
            if (ChildElements.Count == 0)
            {
                UltraGridRow row = Cell.Row;
                Color color = row.Selected
                    ? UltraGridUIElement.ForeColor(SystemColors.HighlightText, row.Band.Override.SelectedRowAppearance, grid.DisplayLayout.Override.SelectedRowAppearance)
                    : UltraGridUIElement.ForeColor(SystemColors.ControlText, Cell.Column.CellAppearance, row.Band.Override.CellAppearance, grid.DisplayLayout.Override.CellAppearance);
                // Only the column's CellAppearance can change the font here. Fonts set on the
                // band's or layout's cell appearance are ignored, unlike the library's resolved
                // appearance.
                Font font = Cell.Column.CellAppearance != null ? Cell.Column.CellAppearance.FontData.Apply(grid.Font) : grid.Font;
                UltraGridUIElement.DrawText(drawParams.Graphics, Cell.Text, font, rectValue, color);
                if (font != grid.Font)
                    font.Dispose();
            }
            if (Cell.IsActiveCell && grid.Focused)
            {
                Rectangle focus = rectValue;
                focus.Inflate(-1, -1);
                ControlPaint.DrawFocusRectangle(drawParams.Graphics, focus);
            }
        }
    }
}
