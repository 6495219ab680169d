using DevExpress.UserSkins;
using Xunit;

namespace Tests
{
    public class Part006Tests
    {
        [Fact]
        public void ListsTheSkins()
        {
            var skins = new AllSkins();
            Assert.Equal(new[] { "Default", "default." }, skins.SkinInfo1);
        }
    }
}
