using Xunit;

namespace quaridex.Tests
{
    public class BuildTests
    {
        [Fact]
        public void OrgNumberNegativeIsTheNumberNegated()
        {
            orga.organization_number = 7;
            Assert.Equal(-7, orga.GetOrgNumberNegative());
        }
    }
}
