using System.Linq;
using System.Text;

namespace IPTorririo1
{
    public class IPUtils
    {
        /// <summary>
        /// Returns the addresses of the range, each followed by a comma. When the first two octets
        /// differ, the result is empty.
        /// </summary>
        public static StringBuilder RangeFormatter(int s1, int s2, int s3, int s4, int e1, int e2, int e3, int e4)
        {
            StringBuilder sb = new StringBuilder();

            if (s1 == e1 && s2 == e2 && s3 == e3)
            {
                // Lists s4 through e4 inclusive. When s4 is greater than e4, nothing is added.
                for (; s4 <= e4; s4++)
                {
                    sb.Append(s1 + "." + s2 + "." + s3 + "." + s4 + ",");
                }
            }
            else if (s1 == e1 && s2 == e2 && s3 != e3)
            {
                // Lists the start block from s4, every block between in full, and the end block up
                // to e4. When s3 is greater than e3, nothing is added.
                for (; s3 <= e3; s3++)
                {
                    for (; s4 <= (s3 == e3 ? e4 : 255); s4++)
                    {
                        sb.Append(s1 + "." + s2 + "." + s3 + "." + s4 + ",");
                    }
                    s4 = 0;
                }
            }

            return sb;
        }
    }
}
