using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using System.Drawing.Drawing2D;

namespace RhythmRascal.Controls
{
    /// <summary>
    /// Check element that replaces the standard tick glyph with a filled square lamp in
    /// CheckedColor or UncheckedColor.
    /// </summary>
    public class TordevexEmbeddableCheckUIElement : EmbeddableCheckUIElement
    {
        /// <summary>
        /// Red when checked and transparent when unchecked, so by default an unchecked lamp shows
        /// only its dark outline.
        /// </summary>
        private Color _checkedColor = Color.Red;
        public virtual Color CheckedColor
        {
            get { return _checkedColor; }
            set { _checkedColor = value; }
        }

        private Color _uncheckedColor = Color.Transparent;
        public virtual Color UncheckedColor
        {
            get { return _uncheckedColor; }
            set { _uncheckedColor = value; }
        }

        public TordevexCheckEditor TordevexCheckEditorOwner { get; set; }

        /// <summary>
        /// Initializes a new <b>TordevexEmbeddableCheckUIElement</b>
        /// </summary>
        /// <param name="parentElement">The parent element.</param>
        /// <param name="owner">A <see cref="EmbeddableEditorOwnerBase"/> class instance representing the owner.</param>
        /// <param name="editor">The editor that owns the element.</param>
        /// <param name="ownerContext">Context information about the location of the owner.</param>
        /// <param name="includeEditElements">If <b>true</b>, the element will draw its interface controls.</param>
        /// <param name="reserveSpaceForEditElements">If <b>true</b>, space for interface controls will be reserved.</param>
        /// <param name="drawOuterBorders">If <b>true</b>, the element will draw its outer borders.</param>
        /// <param name="isToolTip">If <b>true</b>, the element is to be drawn as a tooltip.</param>
        public TordevexEmbeddableCheckUIElement(
            UIElement parentElement,
            EmbeddableEditorOwnerBase owner,
            EmbeddableEditorBase editor,
            object ownerContext,
            bool includeEditElements,
            bool reserveSpaceForEditElements,
            bool drawOuterBorders,
            bool isToolTip)
            : base(parentElement, owner, editor, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip)
        {
            // Null when the editor is not a TordevexCheckEditor, and GetCheckState then throws when it
            // dereferences it.
            TordevexCheckEditorOwner = editor as TordevexCheckEditor;
        }

        /// <summary>
        /// Draws the embeddable element.
        /// </summary>
        /// <param name="graphics">An instance of the <b>Graphics</b> object where the element will be drawn.</param>
        /// <param name="invalidRectangle">A <b>Rectangle</b>, which specifies the invalidated region to be painted.</param>
        /// <param name="doubleBuffer">Set to true to indicate that he control paints do double buffering.</param>
        /// <param name="alphaBlendMode">Indecates the alpha channel blending mode.</param>
        public override void Draw(Graphics graphics, Rectangle invalidRectangle, bool doubleBuffer, AlphaBlendMode alphaBlendMode, bool forceDrawAsFocused)
        {
            base.Draw(graphics, invalidRectangle, doubleBuffer, alphaBlendMode, forceDrawAsFocused);
        }

        /// <summary>
        /// Draws the embeddable element specific custom theme drawing.
        /// </summary>
        /// <param name="drawParams">The draw params used to draw the element.</param>
        /// <returns></returns>
        protected override bool DrawTheme(ref UIElementDrawParams drawParams)
        {
            return base.DrawTheme(ref drawParams);
        }

        /// <summary>
        /// Draws the element as a lamp showing the check state.
        /// </summary>
        /// <param name="drawParams">The draw params used to draw the element.</param>
        protected override void DrawChildElements(ref UIElementDrawParams drawParams)
        {
            Graphics g = drawParams.Graphics;

            int x = rectValue.Location.X;
            int y = rectValue.Location.Y;
            int w = rectValue.Width;
            int h = rectValue.Height;

            // Only Checked lights the lamp; Unchecked and Indeterminate both draw in
            // UncheckedColor.
            CheckState checkState = this.GetCheckState();

            // Always passes enabled as true, so the grey disabled outline branch in PaintLed is
            // never reached from here.
            PaintLed(true, checkState == CheckState.Checked, rectValue, g);
        }

        #region BeforePaintLed event

        /// <summary>
        /// Hook for subclasses, called before any brush or pen is created; the base does nothing.
        /// </summary>
        protected virtual void OnBeforePaintLed(bool enabled, bool checkValue)
        { }

        #endregion BeforePaintLed event

        private void PaintLed(bool enabled, bool checkValue, Rectangle borderRect, Graphics g)
        {
            // Insets the lamp 4 pixels on the left, top and right and 5 on the bottom; for a 20x20
            // cell that is a 12x11 square at (4,4).
            Rectangle displayRect = new Rectangle(
                borderRect.X + 4,
                borderRect.Y + 4,
                borderRect.Width - 8,
                borderRect.Height - 9
            );

            SolidBrush backBrush = null;
            Pen borderPen = null;
            Pen circlePen = null;

            OnBeforePaintLed(enabled, checkValue);

            // Always false, so only the square lamp is drawn; the ellipse branches run only if
            // this is changed.
            bool rounded = false;

            if (enabled)
            {
                if (checkValue)
                {
                    if (rounded)
                    {
                        // Grows the circle one pixel on every side so the 2-pixel highlight arc is
                        // not clipped inside the inset.
                        displayRect = new Rectangle(
                            displayRect.X - 1,
                            displayRect.Y - 1,
                            displayRect.Width + 2,
                            displayRect.Height + 2);
                        backBrush = new SolidBrush(this.CheckedColor);
                        borderPen = new Pen(
                            FadeColor(this.CheckedColor, Color.White, 1, 2), 2.0f);
                        circlePen = new Pen(FadeColor(this.CheckedColor, Color.White));

                        g.FillEllipse(backBrush, displayRect);
                        // A quarter arc from the top to the left side, drawn in a lightened tint
                        // to look like a highlight.
                        g.DrawArc(borderPen, displayRect, -90, -90);
                        g.DrawEllipse(circlePen, displayRect);
                    }
                    else
                    {
                        SolidBrush fillBrushBackground = new SolidBrush(this.CheckedColor);
                        g.FillRectangle(fillBrushBackground, displayRect);
                        Pen borderPenChecked = new Pen(SystemColors.ControlDarkDark);
                        g.DrawRectangle(borderPenChecked, displayRect);
                        fillBrushBackground.Dispose();
                        borderPenChecked.Dispose();
                    }
                }
                else
                {
                    if (rounded)
                    {
                        backBrush = new SolidBrush(this.UncheckedColor);
                        circlePen = new Pen(FadeColor(this.UncheckedColor, Color.Black));
                        g.FillEllipse(backBrush, displayRect);
                        g.DrawEllipse(circlePen, displayRect);
                    }
                    else
                    {
                        SolidBrush fillBrush = new SolidBrush(this.UncheckedColor);
                        g.FillRectangle(fillBrush, displayRect);
                        Pen borderPenUnChecked = new Pen(SystemColors.ControlDarkDark);
                        g.DrawRectangle(borderPenUnChecked, displayRect);
                        fillBrush.Dispose();
                        borderPenUnChecked.Dispose();
                    }
                }
            }
            else
            {
                borderPen = new Pen(
                    SystemColors.ControlDark, 1.0f);
                g.DrawEllipse(borderPen, displayRect);
            }

            // The square branches dispose their own brushes and pens, so these three are non-null
            // only after the round or disabled branches.
            if (backBrush != null)
            {
                backBrush.Dispose();
            }
            if (borderPen != null)
            {
                borderPen.Dispose();
            }
            if (circlePen != null)
            {
                circlePen.Dispose();
            }
        }

        /// <summary>
        /// Weighted average of each channel, i1 parts c1 to i2 parts c2, with integer division. Red
        /// and White at 1:2 give (255, 170, 170). Alpha is dropped, so the result is always opaque,
        /// and i1 + i2 must not be 0.
        /// </summary>
        public static Color FadeColor(Color c1, Color c2, int i1, int i2)
        {
            int r = ((i1 * c1.R) + (i2 * c2.R)) / (i1 + i2);
            int g = ((i1 * c1.G) + (i2 * c2.G)) / (i1 + i2);
            int b = ((i1 * c1.B) + (i2 * c2.B)) / (i1 + i2);

            return Color.FromArgb(r, g, b);
        }
        public static Color FadeColor(Color c1, Color c2)
        {
            return FadeColor(c1, c2, 1, 1);
        }

        public CheckState GetCheckState()
        {
            return this.GetCheckState(false);
        }
        /// <summary>
        /// Reads from the owner unless this element is being edited and the cell is writable;
        /// forceGetFromOwner always reads from the owner.
        /// </summary>
        public CheckState GetCheckState(bool forceGetFromOwner)
        {
            if (this.TordevexCheckEditorOwner.ElementBeingEdited != this ||
                Owner.IsReadOnly(OwnerContext) || forceGetFromOwner)
            {
                // Use the check state returned by the owner
                //
                object dataValue = this.TordevexCheckEditorOwner.GetDataFilteredDestinationValue(ConversionDirection.OwnerToEditor, this.Owner, this.OwnerContext);

                if (dataValue is CheckState)
                {
                    return (CheckState)dataValue;
                }

                // Null and DBNull show as Indeterminate, which PaintLed draws the same as
                // unchecked.
                if (dataValue == null || dataValue == DBNull.Value)
                {
                    return CheckState.Indeterminate;
                }

                if (dataValue is bool)
                {
                    if ((bool)dataValue == false)
                    {
                        return CheckState.Unchecked;
                    }
                    else
                    {
                        return CheckState.Checked;
                    }
                }

                CheckState result = CheckState.Indeterminate;
                if (dataValue is string)
                {
                    try
                    {
                        IFormatProvider culture = null;
                        String dataFormatString = null;

                        Owner.GetFormatInfo(OwnerContext, out dataFormatString, out culture);
                        // Convert.ToBoolean accepts only "True" or "False", case-insensitively;
                        // any other text throws and ends up Indeterminate.
                        result = Convert.ToBoolean((string)dataValue, culture) == true ? CheckState.Checked : CheckState.Unchecked;
                    }
                    catch
                    {
                        result = CheckState.Indeterminate;
                    }
                }
                else
                {
                    // Check if there is a converter so that we check to see if this is a bool convertible value
                    System.ComponentModel.TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(dataValue.GetType());
                    if (converter != null && converter.CanConvertTo(typeof(bool)))
                    {
                        try
                        {
                            result = (bool)converter.ConvertTo(dataValue, typeof(bool)) == true ? CheckState.Checked : CheckState.Unchecked;
                        }
                        catch
                        {
                            result = CheckState.Indeterminate;
                        }
                    }
                    else
                    {
                        return CheckState.Indeterminate;
                    }
                }

                return result;
            }
            else
            {
                // Actual editing is about to begin or has already begun.
                // Use the current checked state to determine the state
                //
                return this.TordevexCheckEditorOwner.CheckState;
            }
        }

    }
}
