// Stand-in for the settings types of the Infragistics.Win library (enums and Appearance), written on Windows Forms.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean
    {
        Default,
        True,
        False,
    }

    public enum GradientStyle
    {
        Default,
        None,
        Vertical,
        ForwardDiagonal,
        Rectangular,
        GlassTop25,
    }

    public enum Alpha
    {
        Default,
        Opaque,
        Transparent,
    }

    public enum AutoCompleteMode
    {
        Default,
        None,
        Append,
    }

    public enum ButtonDisplayStyle
    {
        Always,
        OnMouseEnter,
    }

    public enum TextTrimming
    {
        Default,
        EllipsisCharacter,
    }

    public enum UIElementButtonStyle
    {
        Default,
        Office2010,
        VistaToolbarButton,
    }

    // Font settings of an appearance; "True"/"False"/"Default" as the designer writes them.
    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }

        public string BoldAsString
        {
            get { return Bold.ToString(); }
            set { Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value); }
        }

        // The font with these settings applied to baseFont.
        public Font Apply(Font baseFont)
        {
            if (Bold == DefaultableBoolean.Default || baseFont.Bold == (Bold == DefaultableBoolean.True))
                return baseFont;
            return new Font(baseFont, Bold == DefaultableBoolean.True ? baseFont.Style | FontStyle.Bold : baseFont.Style & ~FontStyle.Bold);
        }
    }

    // Colours, gradient, image and text settings of an element; an empty colour means "not set".
    public class Appearance
    {
        private readonly FontData fontData = new FontData();

        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public FontData FontData { get { return fontData; } }
        // An Image, or an index into the owner's ImageList.
        public object Image { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public Alpha ThemedElementAlpha { get; set; }

        // The image itself, looking an index up in imageList.
        public Image GetImage(System.Windows.Forms.ImageList imageList)
        {
            if (Image is Image)
                return (Image)Image;
            if (Image is int && imageList != null && (int)Image >= 0 && (int)Image < imageList.Images.Count)
                return imageList.Images[(int)Image];
            return null;
        }
    }
}
