/*
 * An INSERT entity: the block named BlockName placed at Point, scaled by Scale.X and Scale.Y and
 * turned by Rotation degrees. Entities is the block's entity list (shared by every insert of the
 * same block, with the block's base point already moved to 0,0); it may hold inserts itself.
 */
using System.Collections.Generic;

namespace Landario.ir
{
    public class DXFInsert : DXFEntity
    {
        public string BlockName;
        public SfPoint Point;
        public SfPoint Scale = new SfPoint(1f, 1f, 1f);
        public float Rotation;
        public List<DXFEntity> Entities = new List<DXFEntity>();

        /// <summary>
        /// The transform from the block's coordinates to the coordinates the insert sits in.
        /// </summary>
        public DxfMatrix Matrix
        {
            get { return DxfMatrix.FromInsert(Point, Scale, Rotation); }
        }
    }
}
