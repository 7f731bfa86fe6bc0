/*
 * Tests IPUtils.RangeFormatter, which takes a start and end address as eight octet integers and
 * returns a builder of comma-terminated addresses, across one last-octet span, a span crossing
 * third-octet blocks and inputs that yield nothing.
 */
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

            // Each address, the last one included, ends with a comma.
            Assert.Equal("10.0.1.1,10.0.1.2,10.0.1.3,", sb.ToString());
        }

        [Fact]
        public void ThirdOctetDiffers_ListsEveryAddressThroughTheBlocksBetween()
        {
            var list = IPUtils.RangeFormatter(10, 0, 1, 254, 10, 0, 3, 1).ToString();

            // Block 1 gives 254 and 255, block 2 all 256 addresses, and block 3 gives 0 and 1. The
            // trailing comma leaves one empty piece after Split, hence the minus one.
            Assert.Equal(2 + 256 + 2, list.Split(',').Length - 1);
            Assert.StartsWith("10.0.1.254,10.0.1.255,10.0.2.0,", list);
            Assert.EndsWith("10.0.2.255,10.0.3.0,10.0.3.1,", list);
        }

        [Theory]
        [InlineData(10, 0, 1, 1, 10, 1, 1, 5)] // first two octets differ
        [InlineData(10, 0, 1, 9, 10, 0, 1, 2)] // s4 greater than e4
        [InlineData(10, 0, 5, 1, 10, 0, 3, 9)] // s3 greater than e3
        public void ReturnsEmpty(int s1, int s2, int s3, int s4, int e1, int e2, int e3, int e4)
        {
            Assert.Equal("", IPUtils.RangeFormatter(s1, s2, s3, s4, e1, e2, e3, e4).ToString());
        }
    }
}
