/*
 * Supplies six fixed pairs of strings through instance properties. Each pair holds a mixed-case
 * name and the same name in lowercase followed by a period. The class keeps no state, so the
 * properties can be read in any order.
 */
namespace DevExpress.UserSkins
{
    public class AllSkins
    {
        public  AllSkins()
        {
        }

        public string[] SkinInfo1
        {
            get
            {
                // Each read builds a new array, so a caller that changes the returned array does
                // not affect later reads.
                string[] all = new string[2];

                all[0] = "Default";
                all[1] = "default.";

                return all;
            }
        }
        public string[] SkinInfo2
        {
            get
            {
                string[] all = new string[2];

                all[0] = "MainMenu";
                all[1] = "mainmenu.";

                return all;
            }
        }
        public string[] SkinInfo3
        {
            get
            {
                string[] all = new string[2];

                all[0] = "MediumGrey";
                all[1] = "mediumgrey.";

                return all;
            }
        }
        public string[] SkinInfo4
        {
            get
            {
                string[] all = new string[2];

                all[0] = "Dark";
                all[1] = "dark.";

                return all;
            }
        }
        public string[] SkinInfo5
        {
            get
            {
                string[] all = new string[2];

                all[0] = "Pink";
                all[1] = "pink.";

                return all;
            }
        }
        public string[] SkinInfo6
        {
            get
            {
                string[] all = new string[2];

                // Index 1 is index 0 lowercased with a trailing period, so "VioletLight" becomes
                // "violetlight.".
                all[0] = "VioletLight";
                all[1] = "violetlight.";

                return all;
            }
        }
    }
}
