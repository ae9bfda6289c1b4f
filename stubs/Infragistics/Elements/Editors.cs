// Stand-in for the Infragistics.Win embeddable editors: an owner (a grid) holds the values, an
// editor makes an element per value (GetEmbeddableElement), and the element draws the value the
// editor reads back from the owner.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// CheckEditor reuses the element passed as previousElement only when its type is exactly
    /// EmbeddableCheckUIElement, re-initializing it. Otherwise it builds a new element that takes
    /// its parent's rectangle. Clone keeps the given default owner, falls back to the source's when
    /// that is null, and copies CheckState. When drawing, EmbeddableCheckUIElement turns a
    /// CheckState, or a bool that is true, into a button state and adds a flat look when the owner
    /// reports read-only. It then draws a box of side min(13, shorter side - 2), centred; a 20×10
    /// element gets an 8-pixel box, and sides of 2 or less draw none.
    /// </summary>
    public enum ConversionDirection
    {
        EditorToOwner,
        OwnerToEditor,
    }

    // What an editor needs from the control that embeds it; ownerContext says which value (a grid cell).
    public abstract class EmbeddableEditorOwnerBase
    {
        public abstract object GetValue(object ownerContext);

        public virtual bool IsReadOnly(object ownerContext)
        {
            return false;
        }

        public virtual void GetFormatInfo(object ownerContext, out string format, out IFormatProvider provider)
        {
            format = null;
            provider = null;
        }
    }

    // A Component, so that a grid column's EditorComponent can take it.
    public abstract class EmbeddableEditorBase : Component
    {
        private EmbeddableEditorOwnerBase defaultOwner;

        protected EmbeddableEditorBase()
        {
        }

        protected EmbeddableEditorBase(EmbeddableEditorOwnerBase defaultOwner)
        {
            this.defaultOwner = defaultOwner;
        }

        public EmbeddableEditorOwnerBase DefaultOwner
        {
            get { return defaultOwner; }
        }

        // The element in edit mode; null while the editor only displays values.
        public EmbeddableUIElementBase ElementBeingEdited { get; protected set; }

        // The editor's own value, used while it edits.
        public abstract object Value { get; }

        public abstract Type GetEmbeddableElementType();

        public abstract EmbeddableUIElementBase GetEmbeddableElement(
            UIElement parentElement,
            EmbeddableEditorOwnerBase owner,
            object ownerContext,
            bool includeEditElements,
            bool reserveSpaceForEditElements,
            bool drawOuterBorders,
            bool isToolTip,
            EmbeddableUIElementBase previousElement);

        public abstract EmbeddableEditorBase Clone(EmbeddableEditorOwnerBase defaultOwner);

        protected virtual void InitializeFrom(EmbeddableEditorBase source)
        {
            defaultOwner = defaultOwner ?? source.defaultOwner;
        }

        // The owner's value for the editor, or the editor's value for the owner.
        public virtual object GetDataFilteredDestinationValue(ConversionDirection direction, EmbeddableEditorOwnerBase owner, object ownerContext)
        {
            return direction == ConversionDirection.OwnerToEditor ? owner.GetValue(ownerContext) : Value;
        }
    }

    public abstract class EmbeddableUIElementBase : UIElement
    {
        protected EmbeddableUIElementBase(
            UIElement parentElement,
            EmbeddableEditorOwnerBase owner,
            EmbeddableEditorBase editor,
            object ownerContext,
            bool includeEditElements,
            bool reserveSpaceForEditElements,
            bool drawOuterBorders,
            bool isToolTip)
            : base(parentElement)
        {
            Initialize(owner, editor, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip);
            if (parentElement != null)
                rectValue = parentElement.Rect;
        }

        public EmbeddableEditorOwnerBase Owner { get; private set; }
        public EmbeddableEditorBase Editor { get; private set; }
        public object OwnerContext { get; private set; }

        public virtual void Initialize(
            EmbeddableEditorOwnerBase owner,
            EmbeddableEditorBase editor,
            object ownerContext,
            bool includeEditElements,
            bool reserveSpaceForEditElements,
            bool drawOuterBorders,
            bool isToolTip)
        {
            Owner = owner;
            Editor = editor;
            OwnerContext = ownerContext;
        }

        protected override object GetContextObject(Type type)
        {
            return OwnerContext != null && type.IsInstanceOfType(OwnerContext) ? OwnerContext : null;
        }
    }

    // Shows a bool (or CheckState) value as a check box.
    public class CheckEditor : EmbeddableEditorBase
    {
        public CheckEditor()
        {
        }

        public CheckEditor(EmbeddableEditorOwnerBase defaultOwner)
            : base(defaultOwner)
        {
        }

        public CheckState CheckState { get; set; }

        public override object Value
        {
            get
            {
                if (CheckState == CheckState.Indeterminate)
                    return DBNull.Value;
                return CheckState == CheckState.Checked;
            }
        }

        public override Type GetEmbeddableElementType()
        {
            return typeof(EmbeddableCheckUIElement);
        }

        public override EmbeddableUIElementBase GetEmbeddableElement(
            UIElement parentElement,
            EmbeddableEditorOwnerBase owner,
            object ownerContext,
            bool includeEditElements,
            bool reserveSpaceForEditElements,
            bool drawOuterBorders,
            bool isToolTip,
            EmbeddableUIElementBase previousElement)
        {
            if (previousElement != null && previousElement.GetType() == GetEmbeddableElementType())
            {
                previousElement.Initialize(owner, this, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip);
                return previousElement;
            }
            return new EmbeddableCheckUIElement(parentElement, owner, this, ownerContext, includeEditElements,
                                                reserveSpaceForEditElements, drawOuterBorders, isToolTip);
        }

        public override EmbeddableEditorBase Clone(EmbeddableEditorOwnerBase defaultOwner)
        {
            CheckEditor clone = new CheckEditor(defaultOwner);
            clone.InitializeFrom(this);
            return clone;
        }

        protected override void InitializeFrom(EmbeddableEditorBase source)
        {
            base.InitializeFrom(source);
            CheckEditor checkEditor = source as CheckEditor;
            if (checkEditor != null)
                CheckState = checkEditor.CheckState;
        }
    }

    // Draws the owner's value as a check box centred in the element.
    public class EmbeddableCheckUIElement : EmbeddableUIElementBase
    {
        public EmbeddableCheckUIElement(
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
        }

        protected override void DrawChildElements(ref UIElementDrawParams drawParams)
        {
            object value = Editor.GetDataFilteredDestinationValue(ConversionDirection.OwnerToEditor, Owner, OwnerContext);
            ButtonState state = ButtonState.Normal;
            if (value is CheckState)
                state = (CheckState)value == CheckState.Checked ? ButtonState.Checked : (CheckState)value == CheckState.Indeterminate ? ButtonState.Inactive : ButtonState.Normal;
            else if (value is bool && (bool)value)
                state = ButtonState.Checked;
            if (Owner.IsReadOnly(OwnerContext))
                state |= ButtonState.Flat;
            int size = Math.Min(13, Math.Min(rectValue.Width, rectValue.Height) - 2);
            if (size > 2)
                ControlPaint.DrawCheckBox(drawParams.Graphics, rectValue.X + (rectValue.Width - size) / 2, rectValue.Y + (rectValue.Height - size) / 2, size, size, state);
            base.DrawChildElements(ref drawParams);
        }
    }
}
