/*
 * Writes a sheet's cuts as ASCII DXF text, one piece at a time: Begin() starts the file and opens
 * the ENTITIES section, Line(x1, y1, x2, y2, degrees) gives one LINE, Polyline(points) one POLYLINE
 * with its VERTEX entities and SEQEND, Point(x, y) one POINT, and End() closes the section and the
 * file. Every piece is group code / value lines ending in CR LF, numbers in invariant culture,
 * layer 0.
 */
using System.Globalization;
using System.Text;

namespace Landario.ir
{
    public class DxfTextWriter
    {
        private const string NewLine = "\r\n";

        /// <summary>
        /// The start of a DXF file: an ENTITIES section is opened.
        /// </summary>
        public string Begin()
        {
            return Pair(0, "SECTION") + Pair(2, "ENTITIES");
        }

        /// <summary>
        /// One LINE from (x1,y1) to (x2,y2). A LINE has no angle group, so degrees is not written.
        /// </summary>
        public string Line(int x1, int y1, int x2, int y2, double degrees)
        {
            return Pair(0, "LINE") + Pair(8, "0") +
                   Pair(10, x1) + Pair(20, y1) + Pair(30, 0) +
                   Pair(11, x2) + Pair(21, y2) + Pair(31, 0);
        }

        /// <summary>
        /// One POLYLINE through the x,y pairs of points, e.g. { 0, 0, 0, 1220, 2440, 1220 } gives
        /// three vertices. Group 66 says vertices follow; SEQEND ends them.
        /// </summary>
        public string Polyline(double[] points)
        {
            var sb = new StringBuilder();
            sb.Append(Pair(0, "POLYLINE")).Append(Pair(8, "0")).Append(Pair(66, 1));
            sb.Append(Pair(10, 0)).Append(Pair(20, 0)).Append(Pair(30, 0)).Append(Pair(70, 0));
            for (int i = 0; i + 1 < points.Length; i += 2)
            {
                sb.Append(Pair(0, "VERTEX")).Append(Pair(8, "0"));
                sb.Append(Pair(10, points[i])).Append(Pair(20, points[i + 1])).Append(Pair(30, 0));
            }
            sb.Append(Pair(0, "SEQEND")).Append(Pair(8, "0"));
            return sb.ToString();
        }

        /// <summary>
        /// One POINT at (x,y).
        /// </summary>
        public string Point(int x, int y)
        {
            return Pair(0, "POINT") + Pair(8, "0") + Pair(10, x) + Pair(20, y) + Pair(30, 0);
        }

        /// <summary>
        /// The end of a DXF file: the ENTITIES section is closed and EOF follows.
        /// </summary>
        public string End()
        {
            return Pair(0, "ENDSEC") + Pair(0, "EOF");
        }

        private static string Pair(int code, string value)
        {
            return code.ToString(CultureInfo.InvariantCulture) + NewLine + value + NewLine;
        }

        private static string Pair(int code, double value)
        {
            return Pair(code, value.ToString(CultureInfo.InvariantCulture));
        }
    }
}
