using System;
using System.Windows.Forms;
using Infragistics.Win;

namespace RhythmRascal.Controls
{
    /// <summary>
    /// A check editor that renders through TordevexEmbeddableCheckUIElement, so a cell's check state is
    /// drawn as a coloured lamp instead of the standard tick box.
    /// </summary>
    public class TordevexCheckEditor : CheckEditor
    {
        /// <summary>
        /// Initializes a new <see cref="CheckEditor"/>
        /// </summary>
        public TordevexCheckEditor()
        {
        }

        /// <summary>
        /// Initializes a new <see cref="CheckEditor"/>
        /// </summary>
        /// <param name="defaultOwner">A <see cref="EmbeddableEditorOwnerBase"/> object that provides properties and methods for rendering and interacting with the element.</param>
        public TordevexCheckEditor(EmbeddableEditorOwnerBase defaultOwner)
            : base(defaultOwner)
        {
        }

        /// <summary>
        /// True only for CheckState.Checked; both Unchecked and Indeterminate read as false here.
        /// </summary>
        public bool IsChecked { get { return CheckState == CheckState.Checked; } }

        /// <summary>
        /// Returns the <see cref="EmbeddableUIElementBase"/> derived class that this editor uses.
        /// </summary>
        /// <returns>Returns the type of the element the editor will return for GetEmbeddableElement.</returns>
        /// <remarks>
        /// <para>The control will use this method to determine whether it already has an element that it can reuse or whether it must create a new element when calling <see cref="EmbeddableEditorBase.GetEmbeddableElement"/>.</para>
        /// </remarks>
        public override Type GetEmbeddableElementType()
        {
            // The grid compares this type with the element it already holds to decide between
            // reuse and creation, so it must match the type GetEmbeddableElement returns.
            return typeof(TordevexEmbeddableCheckUIElement);
        }


        /// <summary>
        /// Creates a clone of this editor.
        /// </summary>
        /// <param name="defaultOwner">New owner of the cloned editor.</param>
        /// <returns>An <see cref="EmbeddableEditorBase"/> object that is equivalent to the editor.</returns>
        public override Infragistics.Win.EmbeddableEditorBase Clone(Infragistics.Win.EmbeddableEditorOwnerBase defaultOwner)
        {
            // The clone is built with the new owner and then copies settings from this editor, so
            // clones stay TordevexCheckEditor and keep the lamp rendering.
            TordevexCheckEditor clonedEditor = new TordevexCheckEditor(defaultOwner);
            clonedEditor.InitializeFrom(this);
            return clonedEditor;
        }

        /// <summary>
        /// Initializes the editor's properties from the specified source.
        /// </summary>
        /// <param name="source">An <see cref="EmbeddableEditorBase"/> from which to copy settings. This editor must be of the same type as us.</param>
        public void InitializeFromEditor(EmbeddableEditorBase source)
        {
            // Public wrapper that exposes the protected InitializeFrom; the source is expected to
            // be an editor of this same type.
            this.InitializeFrom(source);
        }

        /// <summary>
        /// Returns the EmbeddableUIElementBase associated with this editor and an owner.
        /// </summary>
        /// <remarks>
        /// <para>The returned UIElement is what will be positioned relative to all other visual elements.</para>
        /// </remarks>
        /// <param name="parentElement">Parent element to return the new element as a child of.</param>
        /// <param name="owner">An <see cref="EmbeddableEditorOwnerBase">Editor Owner</see> object associated with this editor.</param>
        /// <param name="ownerContext">Context information about the location of the associated editor.</param>
        /// <param name="includeEditElements">True if user interface feature elements should be included.</param>
        /// <param name="reserveSpaceForEditElements">Ignored, reserved for future use.</param>
        /// <param name="drawOuterBorders">Whether the outer borders should be returned by the element.</param>
        /// <param name="isToolTip">Indicates whether the element is to be drawn as a tooltip.</param>
        /// <param name="previousElement">Previous element obtained from this editor</param>
        /// <returns>Returns an embeddable UI Element displaying this editor's value.</returns>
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
            // An element is reused only when it is the one currently being edited, so live edit
            // state stays attached to it; any other cell gets a fresh element.
            if (previousElement != null && this.ElementBeingEdited == previousElement)
            {
                previousElement.Initialize(owner, this, ownerContext, includeEditElements, reserveSpaceForEditElements,
                                           drawOuterBorders, isToolTip);

                // The cast yields null if the reused element is not a TordevexEmbeddableCheckUIElement,
                // so callers get null instead of an exception.
                return previousElement as TordevexEmbeddableCheckUIElement;
            }
            else
            {
                return new TordevexEmbeddableCheckUIElement(parentElement, owner, this, ownerContext, includeEditElements,
                                                       reserveSpaceForEditElements, drawOuterBorders, isToolTip);
            }
        }
    }
}
