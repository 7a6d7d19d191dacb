/*
 * A short example of the CuttingOptimizer library. It makes the optimizer stand-in, subscribes
 * to its finish and progress events, gives it two sheets and a few pieces, runs the guillotine
 * cut and prints each used sheet's utilization and cuts.
 */
using System;
using CuttingOptimizer;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            ICuttingOptimizer optimizer = new Stubs.OptimizerStandIn();
            IEventRegistration events = optimizer;
            events.add_OnProgress(() => Console.WriteLine("progress: a sheet is done"));
            events.add_OnFinish(() => Console.WriteLine("finish"));

            // Two 2440 by 1220 sheets with 10 trimmed from each edge.
            optimizer.NumberOfRepositoryPieces = 2;
            optimizer.SetRepositoryPiece(0, 2440, 1220, 10, 10, 10, 10, 0, 0, 0);
            optimizer.SetRepositoryPiece(1, 2440, 1220, 10, 10, 10, 10, 1, 0, 0);

            // Pieces as length, width and whether they may be rotated.
            int[,] pieces = { { 1200, 800, 1 }, { 1200, 800, 1 }, { 900, 600, 0 }, { 600, 400, 1 }, { 2000, 500, 1 }, { 700, 700, 0 } };
            optimizer.NumberOfDemandPieces = pieces.GetLength(0);
            for (int i = 0; i < pieces.GetLength(0); i++)
                optimizer.SetDemandPiece(i, pieces[i, 0], pieces[i, 1], pieces[i, 2], i, 0);
            optimizer.BladeWidth = 4;
            optimizer.StartGuillotine();

            for (int sheet = 0; sheet < optimizer.TotalNumberOfUtilizedRepositoryPieces; sheet++)
            {
                double covered;
                int repository, cutCount, unused;
                optimizer.SurfaceCovered(sheet, out covered, out repository, out unused);
                optimizer.NumberOfCuttings(sheet, out cutCount, out repository, out unused);
                Console.WriteLine("sheet {0} (repository {1}): {2:P1} covered, {3} cuts", sheet, repository, covered, cutCount);
                for (int i = 0; i < cutCount; i++)
                {
                    int x1, y1, x2, y2, cutType;
                    optimizer.GetCut(sheet, i, out x1, out y1, out x2, out y2, out cutType, out repository, out unused);
                    Console.WriteLine("  cut ({0},{1}) - ({2},{3})", x1, y1, x2, y2);
                }
            }
        }
    }
}
