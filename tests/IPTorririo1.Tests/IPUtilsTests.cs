using Xunit;

namespace IPTorririo1.Tests
{
    public class IPUtilsTests
    {
        [Fact]
        public void Format_ListsLastOctetInclusive_WhenFirstThreeOctetsMatch()
        {
            // The eight values as Format_Button_Click parses them from the boxes.
            var sb = IPUtils.RangeFormatter(10, 0, 1, 1, 10, 0, 1, 3);

            Assert.Equal("10.0.1.1,10.0.1.2,10.0.1.3,", sb.ToString());
        }

        [Fact]
        public void ThirdOctetDiffers_ListsThreeOctetEntriesThenEndThirdWithLastOctets()
        {
            var sb = IPUtils.RangeFormatter(10, 0, 1, 5, 10, 0, 3, 7);

            Assert.Equal("10.0.1,10.0.2,10.0.3,10.0.3.5,10.0.3.6,10.0.3.7,", sb.ToString());
        }

        [Theory]
        [InlineData(10, 0, 1, 1, 10, 1, 1, 5)] // first two octets differ
        [InlineData(10, 0, 1, 9, 10, 0, 1, 2)] // s4 greater than e4
        public void ReturnsEmpty(int s1, int s2, int s3, int s4, int e1, int e2, int e3, int e4)
        {
            Assert.Equal("", IPUtils.RangeFormatter(s1, s2, s3, s4, e1, e2, e3, e4).ToString());
        }
    }
}
