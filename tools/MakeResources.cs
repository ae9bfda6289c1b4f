// Writes the blank placeholder resources (the original art is missing) into src/Resources, each file
// named by the manifest name its ResourceManager looks for. Run with mono from the repository root:
//   mcs tools/MakeResources.cs -r:System.Windows.Forms -r:System.Drawing -out:/tmp/MakeResources.exe && mono /tmp/MakeResources.exe
// Mono's ResourceWriter is used because the .NET SDK can build non-string .resx entries only as
// pre-serialized resources, which need System.Resources.Extensions at run time.
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

class MakeResources
{
    static void Main()
    {
        using (ResourceWriter w = new ResourceWriter("src/Resources/RhythmRascal.RhythmRascalForm.resources"))
        {
            w.AddResource("$this.Icon", BlankIcon());
            w.AddResource("imageList.ImageStream", BlankImageStream(35));
            w.AddResource("_dataViewManager.DataViewSettingCollectionString", "<DataViewSettingCollectionString></DataViewSettingCollectionString>");
        }
        using (ResourceWriter w = new ResourceWriter("src/Resources/RhythmRascal.OptionsForm.resources"))
        {
            w.AddResource("$this.Icon", BlankIcon());
        }
        using (ResourceWriter w = new ResourceWriter("src/Resources/RhythmRascal.Properties.Resources.resources"))
        {
            w.AddResource("Hand_Point_Up_Front", new Bitmap(16, 16));
        }
    }

    static Icon BlankIcon()
    {
        return Icon.FromHandle(new Bitmap(16, 16).GetHicon());
    }

    static ImageListStreamer BlankImageStream(int count)
    {
        ImageList list = new ImageList();
        list.ColorDepth = ColorDepth.Depth32Bit;
        list.ImageSize = new Size(16, 16);
        Image[] images = new Image[count];
        for (int i = 0; i < count; i++)
        {
            images[i] = new Bitmap(16, 16);
            list.Images.Add(images[i]);
        }
        // Mono's ImageListStreamer serializes only the images and size its deserializing
        // constructor sets, so a streamer taken from a list needs them set here.
        ImageListStreamer stream = list.ImageStream;
        BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
        typeof(ImageListStreamer).GetField("images", flags).SetValue(stream, images);
        typeof(ImageListStreamer).GetField("image_size", flags).SetValue(stream, list.ImageSize);
        return stream;
    }
}
