/*
 * The part's resource class: the images of Risorse.resx (menu icons of MeltaniaEditBoxControl,
 * tab header pictures of TabHeaderManager), read through a ResourceManager.
 */
using System.Drawing;
using System.Resources;

namespace MelneRel
{
    internal class Risorse
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("MelneRel.Risorse", typeof(Risorse).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap cut { get { return (Bitmap)ResourceManager.GetObject("cut"); } }
        internal static Bitmap copy { get { return (Bitmap)ResourceManager.GetObject("copy"); } }
        internal static Bitmap paste { get { return (Bitmap)ResourceManager.GetObject("paste"); } }
        internal static Bitmap IMG_TAB_BFRM_HEADER_NRM { get { return (Bitmap)ResourceManager.GetObject("IMG_TAB_BFRM_HEADER_NRM"); } }
        internal static Bitmap IMG_TAB_BFRM_HEADER_FCS { get { return (Bitmap)ResourceManager.GetObject("IMG_TAB_BFRM_HEADER_FCS"); } }
        internal static Bitmap IMG_TAB_BFRM_HEADER_PRE { get { return (Bitmap)ResourceManager.GetObject("IMG_TAB_BFRM_HEADER_PRE"); } }
        internal static Bitmap IMG_TAB_BFRM_HEADER_PRE_FCS { get { return (Bitmap)ResourceManager.GetObject("IMG_TAB_BFRM_HEADER_PRE_FCS"); } }
        internal static Bitmap IMG_TAB_BFRM_CONTATTI_NRM { get { return (Bitmap)ResourceManager.GetObject("IMG_TAB_BFRM_CONTATTI_NRM"); } }
        internal static Bitmap IMG_TAB_BFRM_CONTATTI_HOV { get { return (Bitmap)ResourceManager.GetObject("IMG_TAB_BFRM_CONTATTI_HOV"); } }
    }
}
