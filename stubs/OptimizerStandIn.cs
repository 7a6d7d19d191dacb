/*
 * A stand-in for the outside optimizer COM server (ProgId optimal2dx.Optimization2DX), which
 * cannot be had here: this machine has no COM. It is small and deterministic and is not the real
 * optimizer. StartGuillotine places pieces with a simple guillotine cut: pieces largest area
 * first, each into the free rectangle where it leaves the smallest short side, then two straight
 * cuts at the piece's far edges. x runs along a sheet's length and y along its width. The class
 * also plays the server side of the events: the library's EventSubscriptionManager finds this
 * object's connection point and advises its sinks here, and a run calls them on the caller's
 * thread. Members that nothing calls throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using CuttingOptimizer;

namespace Stubs
{
    [ProgId("optimal2dx.Optimization2DX")]
    public class OptimizerStandIn : ICuttingOptimizer, IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>
        /// One used sheet. Pieces hold x1, y1, x2, y2, rotated and the demand index; cuts hold
        /// x1, y1, x2, y2 and the cut type (0 when x is fixed, 1 when y is fixed); waste holds
        /// x1, y1, x2, y2.
        /// </summary>
        private class Layout
        {
            public int Repository;
            public double Covered;
            public List<int[]> Pieces = new List<int[]>();
            public List<int[]> Cuts = new List<int[]>();
            public List<int[]> Waste = new List<int[]>();
        }

        // Sheet: length, width, four trims, external id and the two last values. Demand piece:
        // length, width, can rotate, external id and extra.
        private readonly Dictionary<int, int[]> sheets = new Dictionary<int, int[]>();
        private readonly Dictionary<int, int[]> demand = new Dictionary<int, int[]>();
        private readonly List<Layout> layouts = new List<Layout>();
        private readonly Dictionary<int, IOptimizerEvents> sinks = new Dictionary<int, IOptimizerEvents>();
        private readonly EventSubscriptionManager events;
        private int nextCookie = 1;
        private bool ran;

        public OptimizerStandIn()
        {
            events = new EventSubscriptionManager(this);
        }

        public int NumberOfRepositoryPieces { get; set; }
        public int NumberOfDemandPieces { get; set; }
        public int BladeWidth { get; set; }
        public int OptimizationLevel { get; set; }
        public int RandomSeed { get; set; }
        public int GenerateBasicCNC { get; set; }
        public int FirstDirectionMultiStages { get; set; }

        public int TotalNumberOfUtilizedRepositoryPieces
        {
            get { return layouts.Count; }
        }

        public void SetRepositoryPiece(int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9)
        {
            NewInput();
            sheets[p0] = new[] { p1, p2, p3, p4, p5, p6, p7, p8, p9 };
        }

        public void GetRepositoryPiece(int p0, out int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7, out int p8, out int p9)
        {
            int[] s = sheets[p0];
            p1 = s[0]; p2 = s[1]; p3 = s[2]; p4 = s[3]; p5 = s[4]; p6 = s[5]; p7 = s[6]; p8 = s[7]; p9 = s[8];
        }

        public void SetDemandPiece(int p0, int p1, int p2, int p3, int p4, int p5)
        {
            NewInput();
            demand[p0] = new[] { p1, p2, p3, p4, p5 };
        }

        /// <summary>
        /// A run uses only what that run was given: the first input after a run drops the sheets
        /// and pieces of the run before.
        /// </summary>
        private void NewInput()
        {
            if (!ran)
                return;
            sheets.Clear();
            demand.Clear();
            ran = false;
        }

        /// <summary>
        /// Uses sheets 0 to NumberOfRepositoryPieces - 1 and pieces 0 to NumberOfDemandPieces - 1
        /// of those that were given, then sets both counts back to 0 so the next run starts empty.
        /// </summary>
        public void StartGuillotine()
        {
            layouts.Clear();
            int kerf = BladeWidth;
            List<int> remaining = Enumerable.Range(0, NumberOfDemandPieces).Where(demand.ContainsKey)
                .OrderByDescending(i => (long)demand[i][0] * demand[i][1]).ThenBy(i => i).ToList();
            for (int sheet = 0; sheet < NumberOfRepositoryPieces && remaining.Count > 0; sheet++)
            {
                if (!sheets.ContainsKey(sheet))
                    continue;
                int[] s = sheets[sheet];
                var layout = new Layout { Repository = sheet };
                var free = new List<int[]> { new[] { s[2], s[4], s[0] - s[3], s[1] - s[5] } };
                free.RemoveAll(r => r[2] <= r[0] || r[3] <= r[1]);
                foreach (int piece in remaining.ToList())
                {
                    int[] d = demand[piece];
                    int[] best = null;
                    int bestRotated = 0, bestScore = int.MaxValue;
                    foreach (int[] r in free)
                    {
                        for (int rotated = 0; rotated <= d[2]; rotated++)
                        {
                            int w = rotated == 0 ? d[0] : d[1];
                            int h = rotated == 0 ? d[1] : d[0];
                            int leftX = r[2] - r[0] - w;
                            int leftY = r[3] - r[1] - h;
                            if (leftX >= 0 && leftY >= 0 && Math.Min(leftX, leftY) < bestScore)
                            {
                                best = r;
                                bestRotated = rotated;
                                bestScore = Math.Min(leftX, leftY);
                            }
                        }
                    }
                    if (best == null)
                        continue;
                    int x2 = best[0] + (bestRotated == 0 ? d[0] : d[1]);
                    int y2 = best[1] + (bestRotated == 0 ? d[1] : d[0]);
                    layout.Pieces.Add(new[] { best[0], best[1], x2, y2, bestRotated, piece });
                    remaining.Remove(piece);
                    free.Remove(best);
                    Split(best, x2, y2, kerf, free, layout.Cuts);
                }
                if (layout.Pieces.Count == 0)
                    continue;
                double covered = layout.Pieces.Sum(p => (double)(p[2] - p[0]) * (p[3] - p[1]));
                layout.Covered = covered / ((double)s[0] * s[1]);
                layout.Waste.AddRange(free);
                layouts.Add(layout);
                foreach (IOptimizerEvents sink in sinks.Values.ToList())
                    sink.OnProgress();
            }
            NumberOfRepositoryPieces = 0;
            NumberOfDemandPieces = 0;
            ran = true;
            foreach (IOptimizerEvents sink in sinks.Values.ToList())
                sink.OnFinish();
        }

        /// <summary>
        /// Cuts the free rectangle r = (x1, y1, x2, y2) at the placed piece's far edges x and y.
        /// Cutting at x first gives a full-width right part and a top part of the strip; cutting
        /// at y first gives a full-length top part and a right part of the strip. The order whose
        /// larger part is bigger wins. Each part starts one kerf beyond its cut. A cut is recorded
        /// where material is left beyond the piece; a part is kept when it has positive size.
        /// </summary>
        private static void Split(int[] r, int x, int y, int kerf, List<int[]> free, List<int[]> cuts)
        {
            int[] rightFull = { x + kerf, r[1], r[2], r[3] };
            int[] topStrip = { r[0], y + kerf, x, r[3] };
            int[] topFull = { r[0], y + kerf, r[2], r[3] };
            int[] rightStrip = { x + kerf, r[1], r[2], y };
            bool xFirst = Math.Max(Area(rightFull), Area(topStrip)) >= Math.Max(Area(topFull), Area(rightStrip));
            if (xFirst)
            {
                if (x < r[2])
                    cuts.Add(new[] { x, r[1], x, r[3], 0 });
                if (y < r[3])
                    cuts.Add(new[] { r[0], y, x, y, 1 });
                free.Add(rightFull);
                free.Add(topStrip);
            }
            else
            {
                if (y < r[3])
                    cuts.Add(new[] { r[0], y, r[2], y, 1 });
                if (x < r[2])
                    cuts.Add(new[] { x, r[1], x, y, 0 });
                free.Add(topFull);
                free.Add(rightStrip);
            }
            free.RemoveAll(f => f[2] <= f[0] || f[3] <= f[1]);
        }

        private static long Area(int[] r)
        {
            return r[2] <= r[0] || r[3] <= r[1] ? 0 : (long)(r[2] - r[0]) * (r[3] - r[1]);
        }

        public void SurfaceCovered(int p0, out double p1, out int p2, out int p3)
        {
            p1 = layouts[p0].Covered;
            p2 = layouts[p0].Repository;
            p3 = 0;
        }

        public void NumberOfCuttings(int p0, out int p1, out int p2, out int p3)
        {
            p1 = layouts[p0].Cuts.Count;
            p2 = layouts[p0].Repository;
            p3 = 0;
        }

        public void GetCut(int p0, int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7, out int p8)
        {
            int[] c = layouts[p0].Cuts[p1];
            p2 = c[0]; p3 = c[1]; p4 = c[2]; p5 = c[3]; p6 = c[4];
            p7 = layouts[p0].Repository;
            p8 = 0;
        }

        public void NumberOfUtilizedDemandPieces(int p0, out int p1, out int p2, out int p3)
        {
            p1 = layouts[p0].Pieces.Count;
            p2 = layouts[p0].Repository;
            p3 = 0;
        }

        public void GetUtilizedDemandPiece(int p0, int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7, out int p8, out int p9, out int p10)
        {
            int[] p = layouts[p0].Pieces[p1];
            p2 = p[0]; p3 = p[1]; p4 = p[2]; p5 = p[3]; p6 = p[4];
            p7 = layouts[p0].Repository;
            p8 = p[5];
            p9 = demand[p[5]][4];
            p10 = demand[p[5]][3];
        }

        public void NumberOfWastePieces(int p0, out int p1, out int p2, out int p3)
        {
            p1 = layouts[p0].Waste.Count;
            p2 = layouts[p0].Repository;
            p3 = 0;
        }

        public void GetWastePiece(int p0, int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7)
        {
            int[] w = layouts[p0].Waste[p1];
            p2 = w[0]; p3 = w[1]; p4 = w[2]; p5 = w[3];
            p6 = layouts[p0].Repository;
            p7 = 0;
        }

        // Event registration goes through the library's manager, which comes back here.
        public void add_OnFinish(FinishCallback p0) { events.add_OnFinish(p0); }
        public void remove_OnFinish(FinishCallback p0) { events.remove_OnFinish(p0); }
        public void add_OnProgress(ProgressCallback p0) { events.add_OnProgress(p0); }
        public void remove_OnProgress(ProgressCallback p0) { events.remove_OnProgress(p0); }
        public void add_OnAfterManualArrange(AfterArrangeCallback p0) { events.add_OnAfterManualArrange(p0); }
        public void remove_OnAfterManualArrange(AfterArrangeCallback p0) { events.remove_OnAfterManualArrange(p0); }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = nextCookie++;
            sinks.Add(pdwCookie, (IOptimizerEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        void IConnectionPointContainer.EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        void IConnectionPoint.GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        void IConnectionPoint.GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        void IConnectionPoint.EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();

        void IGuillotineOptimizer.StartNested() => throw new NotImplementedException();
        void IGuillotineOptimizer.StartMultiStages() => throw new NotImplementedException();
        void IGuillotineOptimizer.GetDemandPiece(int p0, out int p1, out int p2, out int p3, out int p4, out int p5) => throw new NotImplementedException();
        void IGuillotineOptimizer.Stop() => throw new NotImplementedException();
        void IGuillotineOptimizer.RegisterOptimization2DX(string p0, string p1) => throw new NotImplementedException();
        void IGuillotineOptimizer.DemandPieceUtilized(int p0, out int p1, out int p2, out int p3, out int p4) => throw new NotImplementedException();
        void IGuillotineOptimizer.RepositoryPieceUtilized(int p0, out int p1, out int p2) => throw new NotImplementedException();
        void IGuillotineOptimizer.GetUtilizedRepositoryPiece(int p0, out int p1, out int p2) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeSetCut(int p0, int p1, int p2, int p3, int p4, int p5) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeSetPiecePosition(int p0, int p1, int p2, int p3, int p4, int p5, int p6) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeSetWasteRectangle(int p0, int p1, int p2, int p3, int p4) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeGuillotineAddPiece(int p0, int p1, int p2, int p3, int p4, int p5, int p6, out int p7, out int p8, out int p9, out int p10, out int p11, out int p12) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeIsValidPositionForAPiece(int p0, int p1, int p2, int p3, int p4, out int p5) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeNStagesAddPiece(int p0, int p1, int p2, int p3, int p4, int p5, out int p6, out int p7, out int p8, out int p9, out int p10, out int p11) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeGuillotineRemovePiece(int p0) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeGuillotineMovePiece(int p0, int p1, int p2, int p3, int p4, int p5, int p6, out int p7) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeAddCut(int p0, int p1, int p2, int p3, out int p4, out int p5, out int p6, out int p7, out int p8) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeGlueCuts(int p0, int p1, int p2, out int p3, out int p4, out int p5, out int p6) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeRemoveCut(int p0, out int p1, out int p2, out int p3) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeSwitchCut(int p0, out int p1) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeIsValidSwitchCut(int p0, out int p1) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeIsValidRemoveCut(int p0, out int p1) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeSwitchCutOrientation(int p0, int p1, int p2, out int p3) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeIsValidSwitchCutOrientation(int p0, int p1, int p2, out int p3) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeIsValidAddCut(int p0, int p1, int p2, int p3, out int p4) => throw new NotImplementedException();
        void IGuillotineOptimizer.ManualArrangeGuillotineIsValidPositionForAPiece(int p0, int p1, int p2, int p3, int p4, out int p5) => throw new NotImplementedException();
        void IGuillotineOptimizer.SaveToFile(string p0, int p1, int p2, int p3) => throw new NotImplementedException();
        void IGuillotineOptimizer.LoadFromFile(string p0) => throw new NotImplementedException();
        void IGuillotineOptimizer.SetRepositoryHole(int p0, int p1, int p2, int p3, int p4, int p5, int p6) => throw new NotImplementedException();
        void IGuillotineOptimizer.GetRepositoryHole(int p0, int p1, out int p2, out int p3, out int p4, out int p5, out int p6) => throw new NotImplementedException();
        void IGuillotineOptimizer.BasicCNC(int p0, out string p1, out int p2, out int p3) => throw new NotImplementedException();
        void IGuillotineOptimizer.WasteSurface(int p0, out double p1, out int p2, out int p3) => throw new NotImplementedException();
        void IGuillotineOptimizer.GarbageWaste(int p0, out double p1, out int p2, out int p3) => throw new NotImplementedException();
        void IGuillotineOptimizer.CutSurface(int p0, out double p1, out int p2, out int p3) => throw new NotImplementedException();
        void IGuillotineOptimizer.CutLength(int p0, out double p1, out int p2, out int p3) => throw new NotImplementedException();
        void IGuillotineOptimizer.StartNestingRolls() => throw new NotImplementedException();
        void IGuillotineOptimizer.BasicCNCNumberOfCuts(int p0, out int p1, out int p2, out int p3) => throw new NotImplementedException();
        void IGuillotineOptimizer.BasicCNCGetCut(int p0, int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7, out int p8, out int p9, out int p10) => throw new NotImplementedException();
        void IGuillotineOptimizer.GetCutMultiStages(int p0, int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7, out int p8, out int p9) => throw new NotImplementedException();
    }
}
