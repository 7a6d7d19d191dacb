/*
 * Adds the run's settings and its one result total on top of the inherited method and event
 * interfaces. Every setting is write-only, so a caller that needs a value again must keep its own
 * copy. The example sets NumberOfRepositoryPieces and NumberOfDemandPieces before the matching Set
 * calls, and reads TotalNumberOfUtilizedRepositoryPieces only after StartGuillotine. DispIds 1 to
 * 8 here stay clear of IGuillotineOptimizer's, whose lowest is 12.
 */
namespace CuttingOptimizer {
    /// <summary>
    /// The optimizer's coclass interface: the guillotine methods, the event registration and the
    /// run's settings and totals. A new instance is the CuttingOptimizer2 COM object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("E7C266EF-2634-42F9-A1AC-96C7DB050DB2")]
    [global::System.Runtime.InteropServices.CoClass(typeof(global::CuttingOptimizer.CuttingOptimizer2))]
    public interface ICuttingOptimizer : IGuillotineOptimizer, IEventRegistration {
        [global::System.Runtime.InteropServices.DispId(1)]
        int NumberOfRepositoryPieces {
            // InternalCall with the Runtime code type leaves the body to the runtime, which routes
            // the call into the COM object. The same attribute pair sits on each accessor below.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        [global::System.Runtime.InteropServices.DispId(2)]
        int NumberOfDemandPieces {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// The example sets this to 4 after all pieces are in place and before StartGuillotine.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        int BladeWidth {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        [global::System.Runtime.InteropServices.DispId(4)]
        int OptimizationLevel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        int RandomSeed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        [global::System.Runtime.InteropServices.DispId(6)]
        int GenerateBasicCNC {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        [global::System.Runtime.InteropServices.DispId(7)]
        int FirstDirectionMultiStages {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// This is the only getter here. The example uses it as the exclusive upper bound of the
        /// sheet index it passes to SurfaceCovered, NumberOfCuttings and GetCut.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        int TotalNumberOfUtilizedRepositoryPieces {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
    }
}
