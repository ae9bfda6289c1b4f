/*
 * A grid cell editor built on the Infragistics embeddable editor framework that draws int and
 * Accent values through TordevexEmbeddableHitUIElement and never takes keyboard focus itself. The
 * framework asks GetEmbeddableElement for each cell's UI element, and the element currently being
 * edited is reused rather than rebuilt. Clone and InitializeFromEditor copy settings from another
 * editor. Space is the only key claimed as input, and only while in edit mode.
 */
using System;
using Infragistics.Win;
using Tordevex.Sounds;
using System.Windows.Forms;

namespace RhythmRascal.Controls
{
    public	class	TordevexHitEditor2 : EmbeddableEditorBase	
    {
	    
	    public	TordevexHitEditor2()
        {

        }

        public	TordevexHitEditor2( EmbeddableEditorOwnerBase defaultOwner) : base(defaultOwner)
        {

        }

	    public	override bool CanFocus	
        { 
 	        get 
	        { 
		        return	false;
	        }
        }

	    public	override string CurrentEditText	
        { 
 	        get 
	        { 
		        // Converts Value to display text using the owner and owner context of the element
		        // being edited.
		        return DataValueToText(this.Value, this.ElementBeingEdited.Owner, this.ElementBeingEdited.OwnerContext);
	        }
        }	

	    public	override bool Focused	
        { 
 	        get 
	        { 
		        // With no element in edit, there is nothing that could show focus, so the editor
		        // reports not focused.
		        if (this.ElementBeingEdited == null)
		        {
			        return false;
		        }

		        // Focus is decided by the owner, according to whether it would draw a focus cue
		        // for this context.
		        return this.ElementBeingEdited.Owner.ShouldDrawFocus(this.ElementBeingEdited.OwnerContext);
              }
        }
	    
	    
	    public	override Type GetEmbeddableElementType()
	    {
		    return typeof(TordevexEmbeddableHitUIElement);	
	    }

	    public	override EmbeddableEditorBase Clone( EmbeddableEditorOwnerBase defaultOwner )
	    {
		    TordevexHitEditor2 clone = new TordevexHitEditor2( defaultOwner );

		    // InitializeFrom copies this editor's settings into the clone, which otherwise starts
		    // with only the default owner.
		    clone.InitializeFrom( this );

		    return clone;
	    }

	    public	void InitializeFromEditor( EmbeddableEditorBase source )
	    {
		    this.InitializeFrom( source );
	    }

	    public	override EmbeddableUIElementBase GetEmbeddableElement(UIElement parentElement, EmbeddableEditorOwnerBase owner, object ownerContext, bool includeEditElements, bool reserveSpaceForEditElements, bool drawOuterBorders, bool isToolTip, EmbeddableUIElementBase previousElement )
	    {
		    // if the previousElement is the one being edited, then simply re-initialize the
		    // existing element instead of allocating a new one to conserve memory
		    if (previousElement != null && this.ElementBeingEdited == previousElement)
		    {
			    previousElement.Initialize(owner, this, ownerContext, includeEditElements, reserveSpaceForEditElements, drawOuterBorders, isToolTip);
			    return previousElement as TordevexEmbeddableHitUIElement;
		    }

		    return new TordevexEmbeddableHitUIElement
			    ( parentElement, owner, this, ownerContext, includeEditElements,
				    reserveSpaceForEditElements, drawOuterBorders, isToolTip );
	    }

        public override bool CanEditType(Type type)
        {
            // Editing and rendering accept the same two types. Any other type returns false,
            // including int? (typeof(int?) is not typeof(int)).
            if (type == typeof(int))
            {
                return true;
            }
            else if (type == typeof(Accent))
            {
                return true;
            }
            return false;
        }

        public override bool CanRenderType(Type type)
        {
            if (type == typeof(int))
            {
                return true;
            }
            else if (type == typeof(Accent))
            {
                return true;
            }
            return false;
        }

        public override bool Focus()
        {
            // Focus is refused outright, consistent with CanFocus returning false.
            return false;
        }

        public override bool IsInputKey(Keys keyData)
        {
            // Outside edit mode every key, Space included, is left to the host. In edit mode only
            // Space is treated as input for the editor.
            if(IsInEditMode)
            {
                if (keyData == Keys.Space)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
