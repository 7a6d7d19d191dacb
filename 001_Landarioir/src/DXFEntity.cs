/*
 * One entity of a DXF drawing as FrmDxfImport reads it. Kind is the DXF entity name: LINE (two
 * points), LWPOLYLINE or POLYLINE (its vertices, Closed when flag 70 has bit 1), CIRCLE (centre
 * and Radius), ARC (centre, Radius and the angles in degrees, counterclockwise from StartAngle to
 * EndAngle) or POINT (one point). INSERT entities are DXFInsert objects.
 */
using System.Collections.Generic;

namespace Landario.ir
{
    public class DXFEntity
    {
        public string Kind;
        public List<SfPoint> Points = new List<SfPoint>();
        public bool Closed;
        public float Radius;
        public float StartAngle;
        public float EndAngle;
    }
}
