using System;
using DevExpress.UserSkins;

namespace Examples
{
    // 006: list the skins (display name and resource prefix).
    internal static class Part006
    {
        public static int Run(string[] args)
        {
            var skins = new AllSkins();
            foreach (var info in new[] { skins.SkinInfo1, skins.SkinInfo2, skins.SkinInfo3, skins.SkinInfo4, skins.SkinInfo5, skins.SkinInfo6 })
                Console.WriteLine(info[0] + "\t" + info[1]);
            return 0;
        }
    }
}
