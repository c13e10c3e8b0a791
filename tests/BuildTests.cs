using LinqToTwitter;
using Xunit;

namespace LinqToTwitterTests
{
    public class BuildTests
    {
        [Fact]
        public void EnumAccessorsReachTheirTargets()
        {
            Assert.Equal(ListType.All, ListType_Accessor.All);
        }
    }
}
