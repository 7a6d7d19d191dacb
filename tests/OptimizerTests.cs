/*
 * The optimizer library's jobs as its example uses them: a guillotine run through
 * ICuttingOptimizer, and the finish and progress events through IEventRegistration.
 */
using System;
using System.Collections.Generic;
using CuttingOptimizer;
using Stubs;
using Xunit;

namespace Landario.Tests
{
    public class OptimizerTests
    {
        [Fact]
        public void AGuillotineRunGivesCutsPlacedPiecesWasteAndUtilization()
        {
            ICuttingOptimizer optimizer = new OptimizerStandIn();
            optimizer.NumberOfRepositoryPieces = 2;
            optimizer.SetRepositoryPiece(0, 1000, 500, 0, 0, 0, 0, 7, 0, 0);
            optimizer.SetRepositoryPiece(1, 1000, 500, 0, 0, 0, 0, 8, 0, 0);
            optimizer.NumberOfDemandPieces = 2;
            optimizer.SetDemandPiece(0, 600, 500, 0, 40, 0);
            optimizer.SetDemandPiece(1, 500, 400, 1, 41, 0);
            optimizer.BladeWidth = 10;
            optimizer.StartGuillotine();

            // The 600 x 500 piece fills the width; the rest, 390 long after the blade, is too short
            // for the second piece even when rotated, so that one goes, rotated to fit best, to the
            // second sheet.
            Assert.Equal(2, optimizer.TotalNumberOfUtilizedRepositoryPieces);
            optimizer.SurfaceCovered(0, out double covered, out int repository, out _);
            Assert.Equal(0.6, covered, 3);
            optimizer.NumberOfCuttings(0, out int cuts, out _, out _);
            Assert.Equal(1, cuts);
            optimizer.GetCut(0, 0, out int x1, out int y1, out int x2, out int y2, out _, out _, out _);
            Assert.Equal(new[] { 600, 0, 600, 500 }, new[] { x1, y1, x2, y2 });
            optimizer.NumberOfWastePieces(0, out int waste, out _, out _);
            optimizer.GetWastePiece(0, 0, out x1, out y1, out x2, out y2, out _, out _);
            Assert.Equal(new[] { 1, 610, 0, 1000, 500 }, new[] { waste, x1, y1, x2, y2 });
            optimizer.GetUtilizedDemandPiece(1, 0, out x1, out y1, out x2, out y2, out _, out repository, out int piece, out _, out int external);
            Assert.Equal(new[] { 0, 0, 400, 500, 1, 1, 41 }, new[] { x1, y1, x2, y2, repository, piece, external });
        }

        [Fact]
        public void FinishAndProgressReachTheCallerThroughTheEventSink()
        {
            ICuttingOptimizer optimizer = new OptimizerStandIn();
            var heard = new List<string>();
            IEventRegistration events = optimizer;
            events.add_OnProgress(() => heard.Add("progress " + optimizer.TotalNumberOfUtilizedRepositoryPieces));
            events.add_OnFinish(() => heard.Add("finish"));
            optimizer.NumberOfRepositoryPieces = 3;
            for (int i = 0; i < 3; i++)
                optimizer.SetRepositoryPiece(i, 100, 100, 0, 0, 0, 0, i, 0, 0);
            optimizer.NumberOfDemandPieces = 2;
            optimizer.SetDemandPiece(0, 100, 100, 0, 0, 0);
            optimizer.SetDemandPiece(1, 100, 100, 0, 1, 0);
            optimizer.StartGuillotine();
            // Disposing the events unadvises every sink; releasing the connection point then
            // throws, as the stand-in's is no COM object.
            Assert.Throws<ArgumentException>(() => Ui.Get<IDisposable>(optimizer, "events").Dispose());
            optimizer.StartGuillotine();

            Assert.Equal(new[] { "progress 1", "progress 2", "finish" }, heard);
        }
    }
}
