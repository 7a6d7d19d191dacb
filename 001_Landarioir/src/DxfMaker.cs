/*
 * Collects one sheet's cuts as DXF entities (LINE, LWPOLYLINE, POINT) and DXF_Save writes them as
 * an ASCII DXF file holding one ENTITIES section: group code / value lines ending in CR LF,
 * numbers in invariant culture, everything on layer 0.
 */
using System.Globalization;
using System.IO;
using System.Text;

namespace Landario.ir
{
    public class DxfMaker
    {
        /// <summary>
        /// The entities added so far, already as group code / value lines.
        /// </summary>
        private readonly StringBuilder entities = new StringBuilder();

        public void DXF_Line(int x1, int y1, int x2, int y2)
        {
            Pair(0, "LINE");
            Pair(8, "0");
            Pair(10, x1);
            Pair(20, y1);
            Pair(30, 0);
            Pair(11, x2);
            Pair(21, y2);
            Pair(31, 0);
        }

        /// <summary>
        /// One LWPOLYLINE through the x,y pairs of points; group 90 holds the vertex count.
        /// </summary>
        public void DXF_Polyline(double[] points)
        {
            Pair(0, "LWPOLYLINE");
            Pair(100, "AcDbEntity");
            Pair(8, "0");
            Pair(100, "AcDbPolyline");
            Pair(90, points.Length / 2);
            Pair(70, 0);
            for (int i = 0; i + 1 < points.Length; i += 2)
            {
                Pair(10, points[i]);
                Pair(20, points[i + 1]);
            }
        }

        /// <summary>
        /// One POINT at (x,y); length and width (the sheet's size) are not written.
        /// </summary>
        public void DXF_Point(float x, float y, float length, float width)
        {
            Pair(0, "POINT");
            Pair(8, "0");
            Pair(10, x.ToString(CultureInfo.InvariantCulture));
            Pair(20, y.ToString(CultureInfo.InvariantCulture));
            Pair(30, 0);
        }

        /// <summary>
        /// Writes the entities between SECTION/ENTITIES and ENDSEC/EOF to path, replacing any file
        /// there.
        /// </summary>
        public void DXF_Save(string path)
        {
            string text = "0\r\nSECTION\r\n2\r\nENTITIES\r\n" + entities + "0\r\nENDSEC\r\n0\r\nEOF\r\n";
            File.WriteAllText(path, text);
        }

        private void Pair(int code, string value)
        {
            entities.Append(code.ToString(CultureInfo.InvariantCulture)).Append("\r\n");
            entities.Append(value).Append("\r\n");
        }

        private void Pair(int code, double value)
        {
            Pair(code, value.ToString(CultureInfo.InvariantCulture));
        }
    }
}
