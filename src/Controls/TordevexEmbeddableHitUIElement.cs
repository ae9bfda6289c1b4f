/*
 * Draws one grid cell's Accent level as a shaded box and changes the level from mouse input. The
 * constructor links the element to its TordevexHitEditor and builds a table of system colours
 * keyed by Accent. DrawTheme paints the whole cell in the colour for the level that GetAccentLevel
 * reports, and DrawChildElements adds nothing. GetAccentLevel reads the owner's data unless this
 * element is being edited in a writable cell, in which case it uses the editor's live level. A
 * click toggles between NONE and P, and a right mouse-up steps the level up by one; both write
 * through the editor, which raises ValueChanged only when the level actually changes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.ButtonLib;
using Infragistics.Win.UltraWinEditors;
using Tordevex.Sounds;


namespace RhythmRascal.Controls
{
    public class TordevexEmbeddableHitUIElement : EmbeddableUIElementBase
    {
        private TordevexHitEditor _tordevexHitEditorOwner;
        /// <summary>
        /// Filled once per element in the constructor; levels without an entry fall back to
        /// SystemColors.Control when drawn.
        /// </summary>
        private readonly Hashtable _colorsByAccent = new Hashtable();
        public TordevexHitEditor TordevexHitEditorOwner { get { return _tordevexHitEditorOwner; } set { _tordevexHitEditorOwner = value; } }


        public TordevexEmbeddableHitUIElement(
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
            // Null when the editor is not a TordevexHitEditor; the accent getters, setter and
            // click handlers all dereference it.
            _tordevexHitEditorOwner = editor as TordevexHitEditor;
            _colorsByAccent.Add(Accent.NONE, SystemColors.AppWorkspace);
            _colorsByAccent.Add(Accent.PPP, SystemColors.ControlLight);
            _colorsByAccent.Add(Accent.PP, SystemColors.ControlLightLight);
            _colorsByAccent.Add(Accent.P, SystemColors.Control);
            _colorsByAccent.Add(Accent.MF, SystemColors.ControlDark);
            _colorsByAccent.Add(Accent.F, SystemColors.ControlDarkDark);
        }

        public override void Draw(Graphics graphics, Rectangle invalidRectangle, bool doubleBuffer, AlphaBlendMode alphaBlendMode)
        {
            base.Draw(graphics, invalidRectangle, doubleBuffer, alphaBlendMode);
        }
        public override void Draw(Graphics graphics, Rectangle invalidRectangle, bool doubleBuffer, AlphaBlendMode alphaBlendMode, bool forceDrawAsFocused)
        {
            base.Draw(graphics, invalidRectangle, doubleBuffer, alphaBlendMode, forceDrawAsFocused);
        }

        /// <summary>
        /// All of the cell's visuals come from here, because DrawChildElements draws nothing.
        /// </summary>
        protected override bool DrawTheme(ref UIElementDrawParams drawParams)
        {
            Graphics g = drawParams.Graphics;

            int w = 5;
            int h = 5;
            int x = 0;
            int y = 0;
            x = rectValue.Location.X;
            y = rectValue.Location.Y;
            w = rectValue.Width;
            h = rectValue.Height;

            // The shade follows the accent level.
            Accent hitVal = GetAccentLevel();
            Color displayColor;
            // Integers cast straight to Accent can hold values with no table entry, so those
            // levels are checked for before the lookup.
            if (_colorsByAccent.Contains(hitVal))
            {
                displayColor = (Color)_colorsByAccent[hitVal];
            }
            else
            {
                displayColor = System.Drawing.SystemColors.Control;
            }
            Rectangle hitRect = new Rectangle(x, y, w, h);
            using (SolidBrush brush = new SolidBrush(displayColor))
            {
                g.FillRectangle(brush, hitRect);
            }
            // The border is drawn after the fill so that the fill does not cover it.
            g.DrawRectangle(Pens.Black, hitRect);
            return true;
        }

        /// <summary>
        /// Deliberately empty, so no base child elements are drawn over the shaded box.
        /// </summary>
        protected override void DrawChildElements(ref UIElementDrawParams drawParams)
        {
            return;
        }

        /// <summary>
        /// Gets the accent level.
        /// </summary>
        /// <returns>The accent level.</returns>
        public Accent GetAccentLevel()
        {
            return GetAccentLevel(false);
        }

        /// <summary>
        /// Goes through SetEditorValueInternal, which ignores values that are neither int nor
        /// Accent and raises ValueChanged only on a real change.
        /// </summary>
        public void SetAccentLevel(Accent accentLevel)
        {
            this.TordevexHitEditorOwner.SetEditorValueInternal(accentLevel);
        }

        /// <summary>
        /// Gets the accent level.
        /// </summary>
        /// <param name="forceGetFromOwner">If set to true will always retrieve the value from the owner.</param>
        /// <returns>The accent level.</returns>
        public Accent GetAccentLevel(bool forceGetFromOwner)
        {
            // The owner's data is used whenever the editor's live level may not belong to this
            // cell: another element is being edited, the cell is read-only, or the caller forces
            // it.
            if (this.TordevexHitEditorOwner.ElementBeingEdited != this ||
                Owner.IsReadOnly(OwnerContext) || forceGetFromOwner)
            {
                // Use the accent level returned by the owner
                //
                object dataValue = this.TordevexHitEditorOwner.GetDataFilteredDestinationValue(ConversionDirection.OwnerToEditor, this.Owner, this.OwnerContext);

                if (dataValue is Accent)
                {
                    return (Accent)dataValue;
                }

                // Any int is cast without a range check; for example 7 becomes an Accent and is
                // drawn in the fallback colour if the table has no entry for it.
                if (dataValue is int)
                {
                    return (Accent)dataValue;
                }

                if (dataValue == null || dataValue == DBNull.Value)
                {
                    return Accent.NONE;
                }

                // Booleans carry no accent information, so they map to NONE instead of being
                // converted.
                if (dataValue is bool)
                {
                    return Accent.NONE;
                }

                Accent result = Accent.NONE;
                if (dataValue is string)
                {
                    try
                    {
                        IFormatProvider culture = null;
                        String dataFormatString = null;

                        Owner.GetFormatInfo(OwnerContext, out dataFormatString, out culture);
                        // A string is parsed as an integer with the owner's culture; for example
                        // "3" gives (Accent)3, while "abc" throws and falls to NONE.
                        result = (Accent)Convert.ToInt32((string)dataValue, culture);
                    }
                    catch
                    {
                        result = Accent.NONE;
                    }
                }
                else
                {
                    // Check if there is a converter so that we check to see if this is an int convertible value
                    System.ComponentModel.TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(dataValue.GetType());
                    // Types with no int conversion return NONE straight away, and a conversion
                    // that fails also yields NONE.
                    if (converter != null && converter.CanConvertTo(typeof(int)))
                    {
                        try
                        {
                            result = (Accent)(int)converter.ConvertTo(dataValue, typeof(int));
                        }
                        catch
                        {
                            result = Accent.NONE;
                        }

                    }
                    else
                    {
                        return Accent.NONE;
                    }
                }

                return result;
            }
            else
            {
                // Actual editing is about to begin or has already begun.
                // Use the current accent level of the editor
                //
                return this.TordevexHitEditorOwner.AccentLevel;
            }
        }

        protected override bool OnMouseUp(MouseEventArgs e)
        {
            bool result;
            // Only a right-button release steps the level; every other button keeps the base
            // behaviour.
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    int maxInt = 1000;
                    Accent cur = TordevexHitEditorOwner.AccentLevel;
                    // Setting AccentLevel goes through Value and SetEditorValueInternal, so this
                    // step raises ValueChanged when the level changes.
                    TordevexHitEditorOwner.AccentLevel = cur + 1;
                    int nextInt = (int)cur + 1;
                    int wrappedInt = nextInt % maxInt;
                    // Reassigns the next value, wrapped at 1000; below 1000 it is the level just
                    // set, so no second ValueChanged is raised.
                    TordevexHitEditorOwner.Value = (Accent)wrappedInt;
                    result = true;
                }
                catch (Exception ex)
                {
                    // Any exception from stepping the level is shown to the user, and the method
                    // then reports the mouse-up as not handled.
                    MessageBox.Show(ex.ToString());
                    result = false;
                }
            }
            else
            {
                return base.OnMouseUp(e);
            }

            return result;
        }


        protected override void OnClick()
        {
            // Any level other than NONE, including levels reached by right-clicking, resets to
            // NONE, so a click never steps through intermediate levels.
            if (_tordevexHitEditorOwner.AccentLevel == Accent.NONE)
            {
                _tordevexHitEditorOwner.AccentLevel = Accent.P;
            }
            else
            {
                _tordevexHitEditorOwner.AccentLevel = Accent.NONE;
            }
            // The base click runs after the editor's level has been changed.
            base.OnClick();
        }
    }
}
