/*
 * Opens an ASCII DXF file and shows it. btnOpen asks for a file, ReadDxf turns its BLOCKS and
 * ENTITIES sections into DXFEntity objects (LINE, LWPOLYLINE, POLYLINE with VERTEX and SEQEND,
 * CIRCLE, ARC, POINT, and INSERT as DXFInsert holding its block's entities), and Walk hands every
 * entity to a CADEntityProc, going into inserts with the composed matrix kept in a CadIterate.
 * One walk measures the extents into an FRect, whose width and height lblSize shows; another
 * draws the drawing fitted and centred in pictureBoxDrawing with y pointing up. A file that cannot
 * be read gives a message box and leaves the previous drawing as it was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Landario.ir
{
    public class FrmDxfImport : Form
    {
        /// <summary>
        /// Segments of a full circle; arcs get their share of them.
        /// </summary>
        private const int CircleSegments = 64;
        /// <summary>
        /// Pixels left free around the drawing inside the picture box.
        /// </summary>
        private const int DrawMargin = 10;

        /// <summary>
        /// Top-level entities of the file shown now, or null before the first good file.
        /// </summary>
        private List<DXFEntity> drawing;
        /// <summary>
        /// Extents of drawing in drawing units; top is the largest y.
        /// </summary>
        private FRect extents;
        /// <summary>
        /// Extents gathered by ExtentsProc during a walk; copied to extents once the file is good.
        /// </summary>
        private FRect measured;
        /// <summary>
        /// False until ExtentsProc has seen a first point.
        /// </summary>
        private bool measuredAny;
        /// <summary>
        /// The insert being walked and its matrix from block to drawing coordinates; for
        /// top-level entities the matrix is the identity and Insert is null.
        /// </summary>
        private CadIterate current;
        /// <summary>
        /// Where DrawProc draws, set only while DrawDrawing runs.
        /// </summary>
        private Graphics graphics;
        /// <summary>
        /// Pixels per drawing unit, and the drawing point that lands in the middle of the picture.
        /// </summary>
        private double drawScale;
        private double centreX;
        private double centreY;
        private float screenCentreX;
        private float screenCentreY;

        private IContainer components;
        private Button btnOpen;
        private Label lblSize;
        private PictureBox pictureBoxDrawing;

        public FrmDxfImport()
        {
            InitializeComponent();
        }

        private void BtnOpen_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = "DXF files (*.dxf)|*.dxf";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    LoadFile(dialog.FileName);
            }
        }

        /// <summary>
        /// Reads and measures the file first and only then replaces the shown drawing, so a bad
        /// file leaves the form as it was.
        /// </summary>
        private void LoadFile(string path)
        {
            try
            {
                List<DXFEntity> entities = ReadDxf(path);
                measuredAny = false;
                Walk(entities, ExtentsProc);
                if (!measuredAny)
                    throw new InvalidDataException("The file has nothing to draw.");

                drawing = entities;
                extents = measured;
                float width = extents.right - extents.left;
                float height = extents.top - extents.bottom;
                lblSize.Text = "Width: " + width.ToString("0.###", CultureInfo.InvariantCulture) +
                               "  Height: " + height.ToString("0.###", CultureInfo.InvariantCulture);
                DrawDrawing();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Could not read " + Path.GetFileName(path) + ":\n" + ex.Message,
                    "DXF import", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads the group code / value pairs up to 0/EOF. Example: the lines "0", "LINE", "10",
        /// "5.5" give (0, LINE) and (10, 5.5). A code line that is not a number means the file is
        /// not ASCII DXF.
        /// </summary>
        private static List<KeyValuePair<int, string>> ReadPairs(string path)
        {
            string[] lines = File.ReadAllLines(path);
            var pairs = new List<KeyValuePair<int, string>>();
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                int code;
                if (!int.TryParse(lines[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out code))
                    throw new InvalidDataException("Line " + (i + 1) + " is not a DXF group code; this is not an ASCII DXF file.");
                string value = lines[i + 1].Trim();
                pairs.Add(new KeyValuePair<int, string>(code, value));
                if (code == 0 && value == "EOF")
                    break;
            }
            return pairs;
        }

        /// <summary>
        /// Turns the file into its top-level entities. Each record runs from one code 0 pair to
        /// the next. Records in ENTITIES go to the result, records between BLOCK and ENDBLK to
        /// that block's list, and VERTEX records to the POLYLINE before them until SEQEND. Inserts
        /// are given their block's list at the end, so a block may be used before it is defined.
        /// </summary>
        private static List<DXFEntity> ReadDxf(string path)
        {
            List<KeyValuePair<int, string>> pairs = ReadPairs(path);
            var entities = new List<DXFEntity>();
            var blocks = new Dictionary<string, List<DXFEntity>>(StringComparer.OrdinalIgnoreCase);
            var inserts = new List<DXFInsert>();
            bool sawSection = false;
            string section = null;
            List<DXFEntity> target = null;
            SfPoint blockBase = new SfPoint();
            DXFEntity polyline = null;

            int start = 0;
            while (start < pairs.Count)
            {
                int end = start + 1;
                while (end < pairs.Count && pairs[end].Key != 0)
                    end++;
                if (pairs[start].Key != 0)
                {
                    start = end;
                    continue;
                }

                string name = pairs[start].Value;
                if (name == "SECTION")
                {
                    sawSection = true;
                    section = Value(pairs, start, end, 2);
                    target = section == "ENTITIES" ? entities : null;
                }
                else if (name == "ENDSEC")
                {
                    section = null;
                    target = null;
                }
                else if (name == "BLOCK" && section == "BLOCKS")
                {
                    target = new List<DXFEntity>();
                    blocks[Value(pairs, start, end, 2) ?? ""] = target;
                    blockBase = ReadPoint(pairs, start, end, 10);
                }
                else if (name == "ENDBLK")
                {
                    if (target != null)
                        MoveBlock(target, blockBase);
                    target = null;
                }
                else if (name == "VERTEX")
                {
                    if (polyline != null)
                        polyline.Points.Add(ReadPoint(pairs, start, end, 10));
                }
                else if (name == "SEQEND")
                {
                    polyline = null;
                }
                else if (target != null)
                {
                    DXFEntity entity = MakeEntity(name, pairs, start, end);
                    polyline = name == "POLYLINE" ? entity : null;
                    if (entity != null)
                    {
                        target.Add(entity);
                        var insert = entity as DXFInsert;
                        if (insert != null)
                            inserts.Add(insert);
                    }
                }
                start = end;
            }

            if (!sawSection)
                throw new InvalidDataException("No SECTION found; this is not a DXF file.");
            foreach (DXFInsert insert in inserts)
            {
                List<DXFEntity> block;
                if (blocks.TryGetValue(insert.BlockName ?? "", out block))
                    insert.Entities = block;
            }
            return entities;
        }

        /// <summary>
        /// Builds one entity from the pairs of its record, or null for a kind that is not drawn.
        /// </summary>
        private static DXFEntity MakeEntity(string name, List<KeyValuePair<int, string>> pairs, int start, int end)
        {
            var entity = new DXFEntity { Kind = name };
            switch (name)
            {
                case "LINE":
                    entity.Points.Add(ReadPoint(pairs, start, end, 10));
                    entity.Points.Add(ReadPoint(pairs, start, end, 11));
                    return entity;
                case "POINT":
                    entity.Points.Add(ReadPoint(pairs, start, end, 10));
                    return entity;
                case "CIRCLE":
                case "ARC":
                    entity.Points.Add(ReadPoint(pairs, start, end, 10));
                    entity.Radius = (float)Number(pairs, start, end, 40, 0d);
                    entity.StartAngle = (float)Number(pairs, start, end, 50, 0d);
                    entity.EndAngle = (float)Number(pairs, start, end, 51, 360d);
                    return entity;
                case "POLYLINE":
                    entity.Closed = ((int)Number(pairs, start, end, 70, 0d) & 1) != 0;
                    return entity;
                case "LWPOLYLINE":
                    entity.Closed = ((int)Number(pairs, start, end, 70, 0d) & 1) != 0;
                    // Each 10 starts a vertex and the 20 after it gives its y.
                    for (int i = start + 1; i < end; i++)
                    {
                        if (pairs[i].Key == 10)
                        {
                            entity.Points.Add(new SfPoint(ToFloat(pairs[i].Value), 0f, 0f));
                        }
                        else if (pairs[i].Key == 20 && entity.Points.Count > 0)
                        {
                            SfPoint last = entity.Points[entity.Points.Count - 1];
                            last.Y = ToFloat(pairs[i].Value);
                            entity.Points[entity.Points.Count - 1] = last;
                        }
                    }
                    return entity;
                case "INSERT":
                    return new DXFInsert
                    {
                        Kind = name,
                        BlockName = Value(pairs, start, end, 2),
                        Point = ReadPoint(pairs, start, end, 10),
                        Scale = new SfPoint((float)Number(pairs, start, end, 41, 1d),
                            (float)Number(pairs, start, end, 42, 1d), (float)Number(pairs, start, end, 43, 1d)),
                        Rotation = (float)Number(pairs, start, end, 50, 0d)
                    };
                default:
                    return null;
            }
        }

        /// <summary>
        /// Moves a finished block so that its base point is at 0,0, which is where an insert puts
        /// its insert point.
        /// </summary>
        private static void MoveBlock(List<DXFEntity> block, SfPoint basePoint)
        {
            foreach (DXFEntity entity in block)
            {
                var insert = entity as DXFInsert;
                if (insert != null)
                {
                    insert.Point = new SfPoint(insert.Point.X - basePoint.X, insert.Point.Y - basePoint.Y, insert.Point.Z);
                    continue;
                }
                for (int i = 0; i < entity.Points.Count; i++)
                {
                    SfPoint p = entity.Points[i];
                    entity.Points[i] = new SfPoint(p.X - basePoint.X, p.Y - basePoint.Y, p.Z);
                }
            }
        }

        /// <summary>
        /// The value of the first pair with this code in the record, or null.
        /// </summary>
        private static string Value(List<KeyValuePair<int, string>> pairs, int start, int end, int code)
        {
            for (int i = start + 1; i < end; i++)
            {
                if (pairs[i].Key == code)
                    return pairs[i].Value;
            }
            return null;
        }

        private static double Number(List<KeyValuePair<int, string>> pairs, int start, int end, int code, double fallback)
        {
            string text = Value(pairs, start, end, code);
            return text == null ? fallback : double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private static float ToFloat(string text)
        {
            return (float)double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The point whose x has code xCode; y and z have codes xCode + 10 and xCode + 20.
        /// </summary>
        private static SfPoint ReadPoint(List<KeyValuePair<int, string>> pairs, int start, int end, int xCode)
        {
            return new SfPoint((float)Number(pairs, start, end, xCode, 0d),
                (float)Number(pairs, start, end, xCode + 10, 0d),
                (float)Number(pairs, start, end, xCode + 20, 0d));
        }

        /// <summary>
        /// Calls proc for every entity that is not an insert, top-level ones with the identity
        /// matrix and the entities of each insert, at any depth, with the matrix of the whole chain
        /// of inserts in current.
        /// </summary>
        private void Walk(List<DXFEntity> entities, CADEntityProc proc)
        {
            current = new CadIterate { Scale = new SfPoint(1f, 1f, 1f), matrix = DxfMatrix.Identity };
            WalkList(entities, proc);
        }

        private void WalkList(List<DXFEntity> entities, CADEntityProc proc)
        {
            CadIterate outer = current;
            foreach (DXFEntity entity in entities)
            {
                var insert = entity as DXFInsert;
                if (insert == null)
                {
                    proc(entity);
                    continue;
                }
                current = new CadIterate
                {
                    Scale = new SfPoint(outer.Scale.X * insert.Scale.X, outer.Scale.Y * insert.Scale.Y,
                        outer.Scale.Z * insert.Scale.Z),
                    matrix = outer.matrix.Compose(insert.Matrix),
                    Insert = insert
                };
                WalkList(insert.Entities, proc);
                current = outer;
            }
        }

        /// <summary>
        /// The entity as a run of points in drawing coordinates: lines and polylines by their
        /// vertices (a closed one repeats the first), circles and arcs as short segments, a POINT
        /// as one point.
        /// </summary>
        private List<SfPoint> Trace(DXFEntity entity)
        {
            var points = new List<SfPoint>();
            if (entity.Kind == "CIRCLE" || entity.Kind == "ARC")
            {
                SfPoint centre = entity.Points[0];
                double startAngle = entity.Kind == "CIRCLE" ? 0d : entity.StartAngle;
                double sweep = entity.Kind == "CIRCLE" ? 360d : entity.EndAngle - entity.StartAngle;
                while (sweep <= 0d)
                    sweep += 360d;
                int segments = Math.Max(2, (int)Math.Ceiling(sweep / 360d * CircleSegments));
                for (int i = 0; i <= segments; i++)
                {
                    double radians = (startAngle + sweep * i / segments) * Math.PI / 180d;
                    points.Add(new SfPoint((float)(centre.X + entity.Radius * Math.Cos(radians)),
                        (float)(centre.Y + entity.Radius * Math.Sin(radians)), centre.Z));
                }
            }
            else
            {
                points.AddRange(entity.Points);
                if (entity.Closed && points.Count > 2)
                    points.Add(points[0]);
            }

            for (int i = 0; i < points.Count; i++)
                points[i] = current.matrix.Map(points[i]);
            return points;
        }

        private void ExtentsProc(DXFEntity entity)
        {
            foreach (SfPoint p in Trace(entity))
            {
                if (!measuredAny)
                {
                    measured = new FRect { left = p.X, right = p.X, top = p.Y, bottom = p.Y, z1 = p.Z, z2 = p.Z };
                    measuredAny = true;
                }
                measured.left = Math.Min(measured.left, p.X);
                measured.right = Math.Max(measured.right, p.X);
                measured.bottom = Math.Min(measured.bottom, p.Y);
                measured.top = Math.Max(measured.top, p.Y);
                measured.z1 = Math.Min(measured.z1, p.Z);
                measured.z2 = Math.Max(measured.z2, p.Z);
                measured.topLeft = new SfPoint(measured.left, measured.top, measured.z1);
                measured.bottomRight = new SfPoint(measured.right, measured.bottom, measured.z2);
            }
        }

        private void DrawProc(DXFEntity entity)
        {
            List<SfPoint> points = Trace(entity);
            var screen = new PointF[points.Count];
            for (int i = 0; i < points.Count; i++)
            {
                screen[i] = new PointF((float)(screenCentreX + (points[i].X - centreX) * drawScale),
                    (float)(screenCentreY - (points[i].Y - centreY) * drawScale));
            }

            if (screen.Length == 1)
            {
                // A POINT is drawn as a small cross.
                graphics.DrawLine(Pens.Red, screen[0].X - 3, screen[0].Y, screen[0].X + 3, screen[0].Y);
                graphics.DrawLine(Pens.Red, screen[0].X, screen[0].Y - 3, screen[0].X, screen[0].Y + 3);
            }
            else if (screen.Length > 1)
            {
                graphics.DrawLines(Pens.Black, screen);
            }
        }

        /// <summary>
        /// Draws drawing into a new bitmap the size of the picture box, fitted inside DrawMargin and
        /// centred. Example: extents 2440 by 1220 in a 620 by 400 box give 600 / 2440 pixels per
        /// unit. A drawing with no width or height is fitted by the other side.
        /// </summary>
        private void DrawDrawing()
        {
            if (drawing == null)
                return;
            int pixelWidth = Math.Max(1, pictureBoxDrawing.ClientSize.Width);
            int pixelHeight = Math.Max(1, pictureBoxDrawing.ClientSize.Height);
            double width = extents.right - extents.left;
            double height = extents.top - extents.bottom;
            double scaleX = width > 0d ? (pixelWidth - 2 * DrawMargin) / width : double.MaxValue;
            double scaleY = height > 0d ? (pixelHeight - 2 * DrawMargin) / height : double.MaxValue;
            drawScale = Math.Min(scaleX, scaleY);
            if (drawScale == double.MaxValue || drawScale <= 0d)
                drawScale = 1d;
            centreX = (extents.left + extents.right) / 2d;
            centreY = (extents.top + extents.bottom) / 2d;
            screenCentreX = pixelWidth / 2f;
            screenCentreY = pixelHeight / 2f;

            var bitmap = new Bitmap(pixelWidth, pixelHeight);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                graphics = g;
                Walk(drawing, DrawProc);
                graphics = null;
            }

            Image old = pictureBoxDrawing.Image;
            pictureBoxDrawing.Image = bitmap;
            old?.Dispose();
        }

        private void PictureBoxDrawing_SizeChanged(object sender, EventArgs e)
        {
            DrawDrawing();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                if (pictureBoxDrawing.Image != null)
                    pictureBoxDrawing.Image.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: btnOpen and lblSize along the top, pictureBoxDrawing below them anchored to all
        /// four sides so it grows with the window and is redrawn on SizeChanged.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            btnOpen = new Button();
            lblSize = new Label();
            pictureBoxDrawing = new PictureBox();
            ((ISupportInitialize)pictureBoxDrawing).BeginInit();
            SuspendLayout();
            // 
            // btnOpen
            // 
            btnOpen.Location = new Point(12, 12);
            btnOpen.Name = "btnOpen";
            btnOpen.Size = new Size(110, 28);
            btnOpen.TabIndex = 0;
            btnOpen.Text = "Open DXF\u2026";
            btnOpen.UseVisualStyleBackColor = true;
            btnOpen.Click += BtnOpen_Click;
            // 
            // lblSize
            // 
            lblSize.AutoSize = true;
            lblSize.Location = new Point(140, 19);
            lblSize.Name = "lblSize";
            lblSize.Size = new Size(100, 13);
            lblSize.TabIndex = 1;
            lblSize.Text = "No drawing loaded";
            // 
            // pictureBoxDrawing
            // 
            pictureBoxDrawing.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pictureBoxDrawing.BackColor = Color.White;
            pictureBoxDrawing.BorderStyle = BorderStyle.FixedSingle;
            pictureBoxDrawing.Location = new Point(12, 50);
            pictureBoxDrawing.Name = "pictureBoxDrawing";
            pictureBoxDrawing.Size = new Size(760, 500);
            pictureBoxDrawing.TabIndex = 2;
            pictureBoxDrawing.TabStop = false;
            pictureBoxDrawing.SizeChanged += PictureBoxDrawing_SizeChanged;
            // 
            // FrmDxfImport
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 562);
            Controls.Add(pictureBoxDrawing);
            Controls.Add(lblSize);
            Controls.Add(btnOpen);
            MinimumSize = new Size(300, 200);
            Name = "FrmDxfImport";
            StartPosition = FormStartPosition.CenterParent;
            Text = "DXF import";
            ((ISupportInitialize)pictureBoxDrawing).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
