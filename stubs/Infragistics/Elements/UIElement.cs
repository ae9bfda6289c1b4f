// Stand-in for the Infragistics.Win element infrastructure: a control is laid out as a tree of
// elements, each with a rectangle and a context object (a row, a cell, a column...); the tree both
// draws the control and answers hit tests (ElementFromPoint, then GetContext).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum AlphaBlendMode
    {
        Disabled,
        Standard,
        Optimized,
    }

    // What an element's draw methods get: the graphics, the area being painted and the element.
    public struct UIElementDrawParams
    {
        public UIElementDrawParams(UIElement element, Graphics graphics, Rectangle invalidRect, AlphaBlendMode alphaBlendMode)
        {
            Element = element;
            Graphics = graphics;
            InvalidRect = invalidRect;
            AlphaBlendMode = alphaBlendMode;
        }

        public UIElement Element;
        public Graphics Graphics;
        public Rectangle InvalidRect;
        public AlphaBlendMode AlphaBlendMode;
    }

    public class UIElementEventArgs : EventArgs
    {
        public UIElementEventArgs(UIElement element)
        {
            Element = element;
        }

        public UIElement Element { get; private set; }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);

    public class UIElementsCollection : List<UIElement>
    {
    }

    public abstract class UIElement
    {
        private UIElement parent;
        private readonly UIElementsCollection childElements = new UIElementsCollection();
        protected Rectangle rectValue;
        protected object context;

        protected UIElement(UIElement parent)
        {
            this.parent = parent;
        }

        protected UIElement(UIElement parent, object context)
            : this(parent)
        {
            this.context = context;
        }

        public UIElement Parent
        {
            get { return parent; }
        }

        public UIElementsCollection ChildElements
        {
            get { return childElements; }
        }

        public Rectangle Rect
        {
            get { return rectValue; }
            set { rectValue = value; }
        }

        // The control the element is drawn on.
        public virtual Control Control
        {
            get { return parent != null ? parent.Control : null; }
        }

        // The nearest context of the given type, looking at this element and then its ancestors.
        public object GetContext(Type type)
        {
            for (UIElement element = this; element != null; element = element.parent)
            {
                object found = element.GetContextObject(type);
                if (found != null)
                    return found;
            }
            return null;
        }

        protected virtual object GetContextObject(Type type)
        {
            return context != null && type.IsInstanceOfType(context) ? context : null;
        }

        // The innermost element containing the point; later children lie on top of earlier ones.
        public UIElement ElementFromPoint(Point point)
        {
            if (!rectValue.Contains(point))
                return null;
            for (int i = childElements.Count - 1; i >= 0; i--)
            {
                UIElement found = childElements[i].ElementFromPoint(point);
                if (found != null)
                    return found;
            }
            return this;
        }

        public virtual void Draw(Graphics graphics, Rectangle invalidRectangle, bool doubleBuffer, AlphaBlendMode alphaBlendMode, bool forceDrawAsFocused)
        {
            UIElementDrawParams drawParams = new UIElementDrawParams(this, graphics, invalidRectangle, alphaBlendMode);
            if (!DrawTheme(ref drawParams))
                DrawBackColor(ref drawParams);
            DrawForeground(ref drawParams);
            DrawChildElements(ref drawParams);
        }

        // Draws the element in a themed way; true when that replaced the plain back colour.
        protected virtual bool DrawTheme(ref UIElementDrawParams drawParams)
        {
            return false;
        }

        protected virtual void DrawBackColor(ref UIElementDrawParams drawParams)
        {
        }

        protected virtual void DrawForeground(ref UIElementDrawParams drawParams)
        {
        }

        protected virtual void DrawChildElements(ref UIElementDrawParams drawParams)
        {
            foreach (UIElement child in childElements)
            {
                if (child.rectValue.IntersectsWith(drawParams.InvalidRect))
                    child.Draw(drawParams.Graphics, drawParams.InvalidRect, false, drawParams.AlphaBlendMode, false);
            }
        }
    }

    // An arrow button at either end of a scroll bar.
    public class ScrollButtonUIElement : UIElement
    {
        public ScrollButtonUIElement(UIElement parent, Rectangle rect)
            : base(parent)
        {
            rectValue = rect;
        }
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    // The track of a scroll bar between its buttons.
    public class ScrollTrackSubAreaUIElement : UIElement
    {
        public ScrollTrackSubAreaUIElement(UIElement parent, Rectangle rect)
            : base(parent)
        {
            rectValue = rect;
        }
    }

    public class ScrollThumbUIElement : UIElement
    {
        public ScrollThumbUIElement(UIElement parent, Rectangle rect)
            : base(parent)
        {
            rectValue = rect;
        }
    }
}
