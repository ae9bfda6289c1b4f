using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Tordevex.Sounds;

namespace RhythmRascal.Controls
{
    /// <summary>
    /// Editor that holds one Accent per cell, accepts int or Accent data, never takes focus and is
    /// drawn by TordevexEmbeddableHitUIElement.
    /// </summary>
    public class TordevexHitEditor : EmbeddableEditorBase
    {
        private Accent _accentLevel = Accent.NONE;

        public TordevexHitEditor()
        { }

        public TordevexHitEditor(EmbeddableEditorOwnerBase defaultOwner)
            : base(defaultOwner)
        { }

        /// <summary>
        /// The getter runs the stored accent through the editor-to-owner conversion for the element
        /// being edited, with a null owner when nothing is being edited.
        /// </summary>
        public override object Value
        {
            get
            {
                EmbeddableEditorOwnerBase owner = (base.ElementBeingEdited != null) ? base.ElementBeingEdited.Owner : null;
                object ownerContext = (base.ElementBeingEdited != null) ? base.ElementBeingEdited.OwnerContext : null;
                return base.GetDataFilteredDestinationValue(ConversionDirection.EditorToOwner, owner, ownerContext);
            }
            set
            {
                this.SetEditorValueInternal(value);
            }
        }

        public Accent AccentLevel
        {
            get { return _accentLevel; }
            // The setter goes through Value, so the change notification is raised only when the
            // level actually changes.
            set { this.Value = value; }
        }


        /// <summary>
        /// Returns whether the editor can receive the input focus (read-only).
        /// </summary>
        /// <remarks>
        /// <para>(Overrides <see cref="EmbeddableEditorBase.CanFocus"/>)</para>
        /// <para>CheckEditor always returns False.</para>
        /// </remarks>
        ///
        public override bool CanFocus
        {
            get { return false; }
        }

        /// <summary>
        /// Returns the text for the current value of the editor.
        /// </summary>
        /// <remarks>
        /// <para>(Overrides <see cref="EmbeddableEditorBase.CurrentEditText"/>)</para>
        /// </remarks>
        public override string CurrentEditText
        {
            // Throws when no element is being edited, because ElementBeingEdited is dereferenced
            // without a null check.
            get { return this.DataValueToText(this.Value, this.ElementBeingEdited.Owner, this.ElementBeingEdited.OwnerContext); }
        }


        /// <summary>
        /// Returns whether the editor currently has the input focus.
        /// </summary>
        /// <remarks>
        /// <para>(Overrides <see cref="EmbeddableEditorBase.Focused"/>.)</para>
        /// </remarks>
        public override bool Focused
        {
            get
            {
                if (this.ElementBeingEdited == null)
                    return false;

                return this.ElementBeingEdited.Owner.ShouldDrawFocus(this.ElementBeingEdited.OwnerContext);
            }
        }
        /// <summary>
        /// Sets the value of the editor.
        /// </summary>
        /// <remarks>
        /// <para>(Overrides <see cref="EmbeddableEditorBase.SetEditorValueInternal"/>)</para>
        /// <para>This is used to set the editor's value, typically when a value is provided by the owner of the element associated with this editor (as opposed to the <see cref="Value"/> property which is set by calls to the editor's <see cref="EmbeddableEditorBase.SetEditorValueAsUserInput"/> method). The internal value is not validated.</para>
        /// <para>Whenever the value is changed, the editor calls the <see cref="EmbeddableEditorBase.RaiseValueChangedEvent"/> method.</para>
        /// </remarks>
        /// <param name="newVal">The new value to assign to the Value property of the editor. This will be of a Type understood by the editor.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SetEditorValueInternal(object newVal)
        {
            // Values that are neither int nor Accent, including null and strings, are ignored
            // silently and the current level stays.
            if (newVal is int || newVal is Accent)
            {
                Accent newLevel = (Accent)newVal;
                // Setting the same level again raises no ValueChanged event.
                if (this.AccentLevel != newLevel)
                {
                    _accentLevel = newLevel;
                    base.RaiseValueChangedEvent();
                }
            }
        }

        /// <summary>
        /// Returns the EmbeddableUIElementBase derived class that this editor uses.
        /// </summary>
        /// <remarks>
        /// <para>(Overrides <see cref="EmbeddableEditorBase.GetEmbeddableElementType"/>.)</para>
        /// <para>The control will use this method to determine whether it already has an element that it can reuse or whether it must create a new element when calling <see cref="EmbeddableEditorBase.GetEmbeddableElement"/>.</para>
        /// </remarks>
        ///
        /// <returns>Returns the type of the element the editor will return for GetEmbeddableElement.</returns>
        ///
        public override Type GetEmbeddableElementType()
        {
            return typeof(TordevexEmbeddableHitUIElement);
        }


        /// <summary>
        /// Creates a clone of the editor.
        /// </summary>
        /// <remarks>
        /// <para>(Overrides <see cref="EmbeddableEditorBase.Clone"/>.)</para>
        /// </remarks>
        ///
        public override EmbeddableEditorBase Clone(EmbeddableEditorOwnerBase defaultOwner)
        {
            TordevexHitEditor editor = new TordevexHitEditor(defaultOwner);

            editor.InitializeFrom(this);

            return editor;
        }

        public void InitializeFromEditor(EmbeddableEditorBase source)
        {
            this.InitializeFrom(source);
        }

        /// <summary>
        /// <b>RhythmRascal Specific</b>
        /// </summary>
        public override EmbeddableUIElementBase GetEmbeddableElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip, EmbeddableUIElementBase previousElement)
        {
            // An element is reused only when it is the one currently being edited; every other
            // cell gets a new element.
            if (previousElement != null && this.ElementBeingEdited == previousElement)
            {
                previousElement.Initialize(owner, this, ownerContext, includeEditElements, reserveSpaceForEditElements,
                                           drawOuterBorders, isToolTip);

                return previousElement as TordevexEmbeddableHitUIElement;
            }
            else
            {
                return new TordevexEmbeddableHitUIElement(parentElement, owner, this, ownerContext, includeEditElements,
                                                       reserveSpaceForEditElements, drawOuterBorders, isToolTip);
            }
        }

        /// <summary>
        /// Returns whether the editor can edit a type.
        /// </summary>
        /// <remarks>
        /// <para>(Overrides <see cref="EmbeddableEditorBase.CanEditType"/>.)</para>
        /// <para>This method should return True if the editor can modify values of the specified Type.</para>
        /// </remarks>
        ///
        /// <param name="type">The Type to check. A non-value type can be passed in to check if it can be edited (such as a String or Object data type).</param>
        /// <returns>True if the editor can edit values of the specified type, otherwise False.</returns>
        ///
        public override bool CanEditType(Type type)
        {
            // Only int and Accent are accepted, matching the types SetEditorValueInternal takes.
            if (type == typeof(int))
                return true;
            if (type == typeof(Accent))
                return true;
            return false;
        }

        /// <summary>
        /// Returns whether this editor can render a specified type.
        /// </summary>
        /// <remarks>
        /// <para>(Overrides <see cref="EmbeddableEditorBase.CanRenderType"/>.)</para>
        /// </remarks>
        /// <param name="type">The Type to check.</param>
        /// <returns><b>True</b> if the editor can display values of the specified type, otherwise <b>False</b>.</returns>
        ///
        public override bool CanRenderType(Type type)
        {
            if (type == typeof(int))
                return true;
            if (type == typeof(Accent))
                return true;
            return false;
        }


        /// <summary>
        /// Attempts to give the editor the input focus.
        /// </summary>
        /// <remarks>
        /// <para>(Overrides <see cref="EmbeddableEditorBase.Focus"/>.)</para>
        /// <para>This editor can never receive focus so this method returns False.</para>
        /// </remarks>
        ///
        public override bool Focus()
        {
            return false;
        }

        /// <summary>
        /// Indicates whether a key should be treated as an input key when processed by the containing control.
        /// </summary>
        /// <param name="keyData">A System.Windows.Forms.Keys value representing the pressed key.</param>
        /// <returns>True if the pressed key is an input key, and False if it is not.</returns>
        /// <remarks>
        /// <para>(Overrides <see cref="EmbeddableEditorBase.IsInputKey"/>.)</para>
        /// <para>Only the space key is treated as an input key, and only while in edit mode.</para>
        /// </remarks>
        public override bool IsInputKey(System.Windows.Forms.Keys keyData)
        {
            // Space is claimed only during edit mode, and every other key goes to the containing
            // control.
            if (this.IsInEditMode && keyData == Keys.Space)
                return true;
            else
                return false;
        }

        protected override object GetEditorValue()
        {
            // Returns the raw Accent, before any owner data filter is applied.
            return _accentLevel;
        }
    }
}
