/*
 * Exposes two bitmaps from the assembly's embedded resources through one shared ResourceManager.
 * Each getter looks its image up by name on every call and casts the result to Bitmap.
 */
using System.Drawing;
using System.Resources;

namespace EnglishHindiTypingSoftware.Properties
{
    /// <summary>
    /// The images of Resources.resx
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("EnglishHindiTypingSoftware.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap Main_BG_Image
        {
            get { return (Bitmap)resourceMan.GetObject("Main_BG_Image"); }
        }

        internal static Bitmap Header
        {
            get { return (Bitmap)resourceMan.GetObject("Header"); }
        }
    }
}
