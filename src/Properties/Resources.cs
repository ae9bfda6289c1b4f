/*
 * Loads images from the assembly's embedded resources by name through one shared ResourceManager;
 * each property read fetches its object again and casts it to Image.
 */
using System.Drawing;
using System.Resources;

namespace RhythmRascal.Properties
{
    /// <summary>
    /// Typed access to the program's resources (src/Resources/RhythmRascal.Properties.Resources.resources).
    /// </summary>
    internal class Resources
    {
        static ResourceManager _resourceManager = new ResourceManager("RhythmRascal.Properties.Resources", typeof(Resources).Assembly);

        internal static Image Hand_Point_Up_Front
        {
            get
            {
                return (Image)_resourceManager.GetObject("Hand_Point_Up_Front");
            }
        }
    }
}
