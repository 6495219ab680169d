using DevExpress.UserSkins;
using Xunit;

namespace Tests
{
    public class Part006Tests
    {
        [Fact]
        public void ListsTheSixSkinsInOrderWithAFreshArrayPerRead()
        {
            var skins = new AllSkins();
            Assert.Equal(new[] { "Default", "default." }, skins.SkinInfo1);
            Assert.Equal(new[] { "VioletLight", "violetlight." }, skins.SkinInfo6);
            skins.SkinInfo3[0] = "x";
            Assert.Equal("MediumGrey", skins.SkinInfo3[0]);
        }
    }
}
