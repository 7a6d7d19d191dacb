/*
 * Declares the COM interop layer for the optimizer: a dual interface of methods and queries, a
 * dispatch-only source interface for three events, and the managed plumbing that joins C#
 * callbacks to those events. Subscribing goes through IEventRegistration, which
 * EventSubscriptionManager implements. It finds the object's connection point once, then creates
 * one OptimizerEventSink per callback and advises it under its own cookie. Every advised sink
 * hears each raised event but forwards only to the handler it carries. Removing the last sink
 * releases the connection point.
 */
namespace CuttingOptimizer {
    /// <summary>
    /// Dual interface: early-bound calls use vtable slots in declaration order, while late-bound
    /// calls go by DispId. The DispIds here are not in order: 36 follows 44, 30 follows 46, 24
    /// follows 63, and 76 comes last. Moving a member changes its slot but not its number, so
    /// early-bound calls would then reach a different method.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable |
                        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [global::System.Runtime.InteropServices.Guid("E7C266EF-2634-42F9-A1AC-96C7DB050DB2")]
    public interface IGuillotineOptimizer {
        /// <summary>
        /// The example fills every sheet and piece and sets the blade width before this call. It
        /// reads results right after the call returns, without waiting for OnFinish.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(12)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void StartGuillotine();

        /// <summary>
        /// StartNested, StartMultiStages and StartNestingRolls take no arguments, like
        /// StartGuillotine. All input therefore has to be in place through the Set calls and the
        /// property setters before any of them is called.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(13)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void StartNested();

        [global::System.Runtime.InteropServices.DispId(14)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void StartMultiStages();

        /// <summary>
        /// Takes six inputs. The example passes the piece index as p0, then length, width and a 0
        /// or 1 rotate flag, the index again as p4, and 0 as p5. Its indexes run from 0 to
        /// NumberOfDemandPieces minus 1.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetDemandPiece([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, [global::System.Runtime.InteropServices.In] int p3, [global::System.Runtime.InteropServices.In] int p4, [global::System.Runtime.InteropServices.In] int p5);

        /// <summary>
        /// Takes the index as its one input and hands back five values as outputs, matching the
        /// five inputs of SetDemandPiece after its index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void GetDemandPiece([global::System.Runtime.InteropServices.In] int p0, out int p1, out int p2, out int p3, out int p4, out int p5);

        [global::System.Runtime.InteropServices.DispId(17)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Stop();

        /// <summary>
        /// Takes ten inputs. The example passes the index, 2440 and 1220, four 10s its comment
        /// reads as edge trims, the sheet index 0 or 1, and two zeros. It does so after setting
        /// NumberOfRepositoryPieces to 2.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetRepositoryPiece([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, [global::System.Runtime.InteropServices.In] int p3, [global::System.Runtime.InteropServices.In] int p4, [global::System.Runtime.InteropServices.In] int p5, [global::System.Runtime.InteropServices.In] int p6, [global::System.Runtime.InteropServices.In] int p7, [global::System.Runtime.InteropServices.In] int p8, [global::System.Runtime.InteropServices.In] int p9);

        /// <summary>
        /// Has the same shape as SetRepositoryPiece: one index in and nine outputs, one for each of
        /// the other nine positions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(19)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void GetRepositoryPiece([global::System.Runtime.InteropServices.In] int p0, out int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7, out int p8, out int p9);

        /// <summary>
        /// Both strings cross as BSTRs, which the marshaler allocates before the call and frees
        /// after it. A null string crosses as a null BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(26)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void RegisterOptimization2DX([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p0, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);

        /// <summary>
        /// Takes a sheet index and returns three ints. The example reads the first as the cut
        /// count, which bounds GetCut's second argument, and the second as the repository index.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(37)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void NumberOfCuttings([global::System.Runtime.InteropServices.In] int p0, out int p1, out int p2, out int p3);

        /// <summary>
        /// NumberOfUtilizedDemandPieces and NumberOfWastePieces have the same shape as
        /// NumberOfCuttings: one sheet index in and three ints out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(38)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void NumberOfUtilizedDemandPieces([global::System.Runtime.InteropServices.In] int p0, out int p1, out int p2, out int p3);

        [global::System.Runtime.InteropServices.DispId(39)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void NumberOfWastePieces([global::System.Runtime.InteropServices.In] int p0, out int p1, out int p2, out int p3);

        /// <summary>
        /// Like WasteSurface, GarbageWaste, CutSurface and CutLength, its first output is a double.
        /// The example formats that double with P1, which multiplies by 100 and keeps one decimal,
        /// so 0.8734 prints as 87.3 followed by a percent sign.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(40)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SurfaceCovered([global::System.Runtime.InteropServices.In] int p0, out double p1, out int p2, out int p3);

        /// <summary>
        /// Takes two indexes, sheet then cut, and returns seven outputs. The example reads the
        /// first four as the two end points and the fifth as a cut type, and loops the cut index
        /// from 0 up to the count NumberOfCuttings gave.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(41)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void GetCut([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7, out int p8);

        /// <summary>
        /// Takes two indexes and returns nine ints, as many outputs as BasicCNCGetCut.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(42)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void GetUtilizedDemandPiece([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7, out int p8, out int p9, out int p10);

        [global::System.Runtime.InteropServices.DispId(43)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void GetWastePiece([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7);

        [global::System.Runtime.InteropServices.DispId(44)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void DemandPieceUtilized([global::System.Runtime.InteropServices.In] int p0, out int p1, out int p2, out int p3, out int p4);

        /// <summary>
        /// Carries DispId 36 although it sits after DispId 44. Its vtable slot comes from this
        /// position, not from the number.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(36)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void RepositoryPieceUtilized([global::System.Runtime.InteropServices.In] int p0, out int p1, out int p2);

        [global::System.Runtime.InteropServices.DispId(46)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void GetUtilizedRepositoryPiece([global::System.Runtime.InteropServices.In] int p0, out int p1, out int p2);

        /// <summary>
        /// The ManualArrange group starts here. OnAfterManualArrange in the event interface shares
        /// the group's prefix, and the example calls none of these methods.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(30)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeSetCut([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, [global::System.Runtime.InteropServices.In] int p3, [global::System.Runtime.InteropServices.In] int p4, [global::System.Runtime.InteropServices.In] int p5);

        [global::System.Runtime.InteropServices.DispId(45)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeSetPiecePosition([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, [global::System.Runtime.InteropServices.In] int p3, [global::System.Runtime.InteropServices.In] int p4, [global::System.Runtime.InteropServices.In] int p5, [global::System.Runtime.InteropServices.In] int p6);

        [global::System.Runtime.InteropServices.DispId(47)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeSetWasteRectangle([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, [global::System.Runtime.InteropServices.In] int p3, [global::System.Runtime.InteropServices.In] int p4);

        /// <summary>
        /// Takes seven inputs and returns six outputs. Every out parameter is written back by the
        /// marshaler after the call, so C# callers need no initial values for them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(48)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeGuillotineAddPiece([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, [global::System.Runtime.InteropServices.In] int p3, [global::System.Runtime.InteropServices.In] int p4, [global::System.Runtime.InteropServices.In] int p5, [global::System.Runtime.InteropServices.In] int p6, out int p7, out int p8, out int p9, out int p10, out int p11, out int p12);

        /// <summary>
        /// This and ManualArrangeGuillotineIsValidPositionForAPiece have the same five inputs and
        /// one output but different DispIds, 49 and 63, so they are separate calls on the COM
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(49)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeIsValidPositionForAPiece([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, [global::System.Runtime.InteropServices.In] int p3, [global::System.Runtime.InteropServices.In] int p4, out int p5);

        /// <summary>
        /// Takes six inputs, one fewer than ManualArrangeGuillotineAddPiece, and returns the same
        /// number of outputs, six.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(50)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeNStagesAddPiece([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, [global::System.Runtime.InteropServices.In] int p3, [global::System.Runtime.InteropServices.In] int p4, [global::System.Runtime.InteropServices.In] int p5, out int p6, out int p7, out int p8, out int p9, out int p10, out int p11);

        [global::System.Runtime.InteropServices.DispId(51)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeGuillotineRemovePiece([global::System.Runtime.InteropServices.In] int p0);

        [global::System.Runtime.InteropServices.DispId(52)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeGuillotineMovePiece([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, [global::System.Runtime.InteropServices.In] int p3, [global::System.Runtime.InteropServices.In] int p4, [global::System.Runtime.InteropServices.In] int p5, [global::System.Runtime.InteropServices.In] int p6, out int p7);

        [global::System.Runtime.InteropServices.DispId(53)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeAddCut([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, [global::System.Runtime.InteropServices.In] int p3, out int p4, out int p5, out int p6, out int p7, out int p8);

        [global::System.Runtime.InteropServices.DispId(54)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeGlueCuts([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, out int p3, out int p4, out int p5, out int p6);

        [global::System.Runtime.InteropServices.DispId(56)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeRemoveCut([global::System.Runtime.InteropServices.In] int p0, out int p1, out int p2, out int p3);

        [global::System.Runtime.InteropServices.DispId(57)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeSwitchCut([global::System.Runtime.InteropServices.In] int p0, out int p1);

        /// <summary>
        /// Each ManualArrangeIsValid method takes the same inputs as the action it names and
        /// returns a single out int. For example, IsValidAddCut and AddCut both take four inputs,
        /// but AddCut returns five values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(58)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeIsValidSwitchCut([global::System.Runtime.InteropServices.In] int p0, out int p1);

        [global::System.Runtime.InteropServices.DispId(59)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeIsValidRemoveCut([global::System.Runtime.InteropServices.In] int p0, out int p1);

        [global::System.Runtime.InteropServices.DispId(60)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeSwitchCutOrientation([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, out int p3);

        [global::System.Runtime.InteropServices.DispId(61)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeIsValidSwitchCutOrientation([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, out int p3);

        [global::System.Runtime.InteropServices.DispId(62)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeIsValidAddCut([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, [global::System.Runtime.InteropServices.In] int p3, out int p4);

        [global::System.Runtime.InteropServices.DispId(63)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ManualArrangeGuillotineIsValidPositionForAPiece([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, [global::System.Runtime.InteropServices.In] int p3, [global::System.Runtime.InteropServices.In] int p4, out int p5);

        /// <summary>
        /// Takes a path as a BSTR plus three ints, while LoadFromFile takes only a path. Its DispId
        /// is 24, yet its slot comes after ManualArrangeGuillotineIsValidPositionForAPiece.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(24)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SaveToFile([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, [global::System.Runtime.InteropServices.In] int p3);

        [global::System.Runtime.InteropServices.DispId(65)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void LoadFromFile([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p0);

        [global::System.Runtime.InteropServices.DispId(66)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetRepositoryHole([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, [global::System.Runtime.InteropServices.In] int p2, [global::System.Runtime.InteropServices.In] int p3, [global::System.Runtime.InteropServices.In] int p4, [global::System.Runtime.InteropServices.In] int p5, [global::System.Runtime.InteropServices.In] int p6);

        /// <summary>
        /// GetRepositoryHole takes two inputs and returns five. Together that makes seven, the
        /// number of inputs SetRepositoryHole takes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(67)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void GetRepositoryHole([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, out int p2, out int p3, out int p4, out int p5, out int p6);

        /// <summary>
        /// The second parameter is an out string marshaled as a BSTR. The marshaler turns the
        /// returned BSTR into a managed string and frees the BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(68)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void BasicCNC([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string p1, out int p2, out int p3);

        /// <summary>
        /// WasteSurface, GarbageWaste, CutSurface and CutLength share SurfaceCovered's shape: one
        /// sheet index in, then a double and two ints out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(77)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void WasteSurface([global::System.Runtime.InteropServices.In] int p0, out double p1, out int p2, out int p3);

        [global::System.Runtime.InteropServices.DispId(78)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void GarbageWaste([global::System.Runtime.InteropServices.In] int p0, out double p1, out int p2, out int p3);

        [global::System.Runtime.InteropServices.DispId(79)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void CutSurface([global::System.Runtime.InteropServices.In] int p0, out double p1, out int p2, out int p3);

        [global::System.Runtime.InteropServices.DispId(82)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void CutLength([global::System.Runtime.InteropServices.In] int p0, out double p1, out int p2, out int p3);

        [global::System.Runtime.InteropServices.DispId(83)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void StartNestingRolls();

        /// <summary>
        /// BasicCNCNumberOfCuts and BasicCNCGetCut follow the NumberOfCuttings and GetCut shape of
        /// a count call followed by an indexed read. The read returns nine outputs against GetCut's
        /// seven.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(84)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void BasicCNCNumberOfCuts([global::System.Runtime.InteropServices.In] int p0, out int p1, out int p2, out int p3);

        [global::System.Runtime.InteropServices.DispId(85)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void BasicCNCGetCut([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7, out int p8, out int p9, out int p10);

        /// <summary>
        /// Takes two indexes and returns eight outputs, one more than GetCut. DispId 76 is lower
        /// than the numbers declared just above it, so here too the slot and the number differ.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(76)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void GetCutMultiStages([global::System.Runtime.InteropServices.In] int p0, [global::System.Runtime.InteropServices.In] int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7, out int p8, out int p9);
    }

    /// <summary>
    /// Dispatch-only, so the COM object calls these methods by DispId through IDispatch and their
    /// declaration order does not matter. Its GUID differs from the one IGuillotineOptimizer and
    /// ICuttingOptimizer share.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("E8BE5D3C-9B56-4892-8F45-3CC008857C63")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IOptimizerEvents {
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnFinish();

        /// <summary>
        /// OnProgress is DispId 3 and OnAfterManualArrange is DispId 2, the reverse of their
        /// declaration order. A raised event is matched by number, so swapping the numbers would
        /// swap which handler runs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnProgress();

        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OnAfterManualArrange();
    }

    /// <summary>
    /// Hidden from COM and type libraries, this is the managed side of the events. In
    /// EventSubscriptionManager, each add subscribes one callback and each remove drops one
    /// subscription whose delegate equals the one passed. The example calls add_OnProgress and
    /// add_OnFinish on the optimizer itself.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IEventRegistration {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void add_OnFinish(FinishCallback p0);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void remove_OnFinish(FinishCallback p0);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void add_OnProgress(ProgressCallback p0);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void remove_OnProgress(ProgressCallback p0);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void add_OnAfterManualArrange(AfterArrangeCallback p0);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void remove_OnAfterManualArrange(AfterArrangeCallback p0);
    }

    /// <summary>
    /// The three callbacks take and return nothing, so a handler learns only that the event
    /// happened and must query the optimizer for any data.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void FinishCallback();
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ProgressCallback();
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void AfterArrangeCallback();

    /// <summary>
    /// This is the object handed to the connection point's Advise. ClassInterfaceType.None exposes
    /// no class interface, so the COM object reaches these methods only through IOptimizerEvents.
    /// Each add call creates one sink and fills one handler field, so a sink receives all three
    /// events but acts on only one of them.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class OptimizerEventSink : IOptimizerEvents {
        /// <summary>
        /// Only one of the three handler fields is set per sink, by the add method that created it.
        /// The other two stay null from the constructor.
        /// </summary>
        public FinishCallback FinishHandler;
        public ProgressCallback ProgressHandler;
        public AfterArrangeCallback AfterArrangeHandler;
        /// <summary>
        /// This is the cookie Advise returned. Unadvise needs this exact value to disconnect this
        /// sink and no other.
        /// </summary>
        public int ConnectionCookie;

        /// <summary>
        /// A sink made for another event has a null FinishHandler and does nothing here. The other
        /// two event methods follow the same pattern.
        /// </summary>
        public void OnFinish() {
            if(this.FinishHandler != null)
                this.FinishHandler();
        }

        public void OnProgress() {
            if(this.ProgressHandler != null)
                this.ProgressHandler();
        }

        public void OnAfterManualArrange() {
            if(this.AfterArrangeHandler != null)
                this.AfterArrangeHandler();
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks. A new sink has cookie 0 and no handlers
        /// until an add method fills them in after Advise.
        /// </summary>
        internal OptimizerEventSink() {
            this.ConnectionCookie = 0;
            this.FinishHandler = null;
            this.ProgressHandler = null;
            this.AfterArrangeHandler = null;
        }
    }

    /// <summary>
    /// Holds the state all subscriptions share: the container it was built from, the single
    /// connection point found from it, and the list of advised sinks. connectionPoint and sinks are
    /// set in Initialize and cleared together on the last removal and in Dispose. Every member runs
    /// under lock(this), so adds, removes and Dispose never interleave.
    /// </summary>
    internal sealed class EventSubscriptionManager : IEventRegistration, global::System.IDisposable {
        /// <summary>
        /// This is the COM object viewed as a connection point container. It is kept after the
        /// connection point is released, so a later add can call Initialize again.
        /// </summary>
        global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer connectionPointContainer;
        /// <summary>
        /// A non-generic list of OptimizerEventSink, cast back on each read. It holds one entry per
        /// successful Advise.
        /// </summary>
        global::System.Collections.ArrayList sinks;
        global::System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;

        /// <summary>
        /// Builds the events interface ID from a 16-byte array and asks the container for its
        /// connection point. FindConnectionPoint reports a failing HRESULT as an exception, which
        /// leaves connectionPoint null so the next add tries again. It is called only while
        /// connectionPoint is null.
        /// </summary>
        void Initialize() {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint @interface;
            global::System.Guid IID_Events = new global::System.Guid(new byte[] { 0x3C, 0x5D, 0xBE, 0xE8, 0x56, 0x9B, 0x92, 0x48, 0x8F, 0x45, 0x3C, 0xC0, 0x08, 0x85, 0x7C, 0x63 });
            this.connectionPointContainer.FindConnectionPoint(ref IID_Events, out @interface);
            this.connectionPoint = @interface;
            this.sinks = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Connects lazily on the first subscription of any kind, then advises a new sink and
        /// stores its cookie. Adding the same delegate twice makes two sinks, so the callback runs
        /// twice per event until both are removed.
        /// </summary>
        public void add_OnFinish(FinishCallback obj) {
            lock(this) {
                if(this.connectionPoint == null)
                    this.Initialize();

                // A new sink is made on every call, even when sinks already exist, so each
                // subscription has its own cookie and can be unadvised alone.
                OptimizerEventSink sink = new OptimizerEventSink();
                int num;
                // Advise runs before the list add, so if Advise throws, the list never holds a
                // sink that was not advised.
                this.connectionPoint.Advise(sink, out num);
                sink.ConnectionCookie = num;
                sink.FinishHandler = obj;
                this.sinks.Add(sink);
            }
        }
        /// <summary>
        /// Finds the first sink whose FinishHandler equals the delegate, removes it and unadvises
        /// its cookie. Delegate equality compares target and method. A delegate that matches
        /// nothing changes nothing, and a null list, after Dispose or after the last removal, makes
        /// the call return at once.
        /// </summary>
        public void remove_OnFinish(FinishCallback obj) {
            lock(this) {
                if(this.sinks == null)
                    return;

                // count is taken before the removal, so count <= 1 below means the list has just
                // become empty. With two sinks, the first removal leaves the connection point open
                // and the second releases it.
                int count = this.sinks.Count;
                for(int num = 0; num < count; ++num) {
                    OptimizerEventSink sink = (OptimizerEventSink) this.sinks[num];
                    // The null check skips sinks made for the other two events, whose
                    // FinishHandler was never set.
                    if(sink.FinishHandler != null && sink.FinishHandler.Equals(obj)) {
                        this.sinks.RemoveAt(num);
                        this.connectionPoint.Unadvise(sink.ConnectionCookie);
                        if(count <= 1) {
                            // Releasing the connection point and nulling both fields returns the
                            // manager to its state before the first add, so the next add runs
                            // Initialize again.
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.connectionPoint);
                            this.connectionPoint = null;
                            this.sinks = null;
                        }
                        // The loop breaks right after RemoveAt, so it never reads past the
                        // shortened list and removes at most one matching subscription per call.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as add_OnFinish but fills ProgressHandler. All three kinds of subscription
        /// share one connection point and one sink list.
        /// </summary>
        public void add_OnProgress(ProgressCallback obj) {
            lock(this) {
                if(this.connectionPoint == null)
                    this.Initialize();

                OptimizerEventSink sink = new OptimizerEventSink();
                int num;
                this.connectionPoint.Advise(sink, out num);
                sink.ConnectionCookie = num;
                sink.ProgressHandler = obj;
                this.sinks.Add(sink);
            }
        }
        /// <summary>
        /// Same as remove_OnFinish, matching on ProgressHandler. The last-sink check counts sinks
        /// of every kind, so the connection point stays open while any subscription to another
        /// event remains.
        /// </summary>
        public void remove_OnProgress(ProgressCallback obj) {
            lock(this) {
                if(this.sinks == null)
                    return;

                int count = this.sinks.Count;
                for(int num = 0; num < count; ++num) {
                    OptimizerEventSink sink = (OptimizerEventSink) this.sinks[num];
                    if(sink.ProgressHandler != null && sink.ProgressHandler.Equals(obj)) {
                        this.sinks.RemoveAt(num);
                        this.connectionPoint.Unadvise(sink.ConnectionCookie);
                        if(count <= 1) {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.connectionPoint);
                            this.connectionPoint = null;
                            this.sinks = null;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Same steps again for OnAfterManualArrange, which the example does not subscribe to.
        /// </summary>
        public void add_OnAfterManualArrange(AfterArrangeCallback obj) {
            lock(this) {
                if(this.connectionPoint == null)
                    this.Initialize();

                OptimizerEventSink sink = new OptimizerEventSink();
                int num;
                this.connectionPoint.Advise(sink, out num);
                sink.ConnectionCookie = num;
                sink.AfterArrangeHandler = obj;
                this.sinks.Add(sink);
            }
        }
        /// <summary>
        /// Matches on AfterArrangeHandler and is otherwise identical to the other two remove
        /// methods.
        /// </summary>
        public void remove_OnAfterManualArrange(AfterArrangeCallback obj) {
            lock(this) {
                if(this.sinks == null)
                    return;

                int count = this.sinks.Count;
                for(int num = 0; num < count; ++num) {
                    OptimizerEventSink sink = (OptimizerEventSink) this.sinks[num];
                    if(sink.AfterArrangeHandler != null && sink.AfterArrangeHandler.Equals(obj)) {
                        this.sinks.RemoveAt(num);
                        this.connectionPoint.Unadvise(sink.ConnectionCookie);
                        if(count <= 1) {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.connectionPoint);
                            this.connectionPoint = null;
                            this.sinks = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// When other is a COM object, the cast is a QueryInterface, and it throws
        /// InvalidCastException if the object lacks the container interface. Nothing is connected
        /// until the first add.
        /// </summary>
        public EventSubscriptionManager(object other) {
            this.connectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) other;
        }

        /// <summary>
        /// Unadvises every remaining sink by its cookie, then releases and clears the connection
        /// point and the list. A second call finds connectionPoint null and does nothing. The
        /// container is kept, so an add after Dispose connects again.
        /// </summary>
        public void Dispose() {
            lock(this) {
                if(this.connectionPoint != null) {
                    foreach(OptimizerEventSink sink in this.sinks)
                        this.connectionPoint.Unadvise(sink.ConnectionCookie);
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.connectionPoint);
                    this.connectionPoint = null;
                    this.sinks = null;
                }
            }
            // Runs outside the lock, on every call to Dispose.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
