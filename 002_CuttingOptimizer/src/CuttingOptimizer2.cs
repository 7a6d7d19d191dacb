/*
 * Declares a runtime-callable wrapper for a COM coclass. Creating an instance with new makes the
 * runtime create the COM object identified by the GUID. Every method and property accessor is an
 * extern internal call with no managed body, which the runtime forwards to that object through the
 * interfaces the class lists. Data crosses the boundary only as by-value ints, out ints, out
 * doubles and BSTR strings, and results come back through out parameters or the single readable
 * property rather than return values. Events reach managed delegates through the add_ and remove_
 * methods; ComSourceInterfaces names the event source interface as a null-separated list ending in
 * a double null.
 */
namespace CuttingOptimizer
{
    /// <summary>
    /// Represents the CuttingOptimizer2 COM object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("optimal2dx.IOptimization2DXEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("50C1F407-FFDB-4A07-8AD8-356579BF3A40")]
    public class CuttingOptimizer2 : global::CuttingOptimizer.IGuillotineOptimizer, global::CuttingOptimizer.ICuttingOptimizer, global::CuttingOptimizer.IEventRegistration
    {
        // Methods
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartGuillotine();

        /// <summary>
        /// Like StartGuillotine before it, this takes nothing and returns nothing, so any outcome
        /// can reach the caller only through the query methods, the read-only property or the
        /// events further down. The dispatch id on each member must keep matching the coclass's
        /// type library, because late-bound IDispatch callers identify members by these numbers
        /// rather than by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartNested();

        /// <summary>
        /// Third of the parameterless start calls, with ids 12, 13 and 14 running consecutively;
        /// StartNestingRolls near the end has the same shape but a much later id, 83.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartMultiStages();

        /// <summary>
        /// Sends six by-value ints. The names p0 to p5 carry no meaning of their own, so only
        /// position tells the arguments apart, and a swapped pair still compiles without warning.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDemandPiece([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, [global::System.Runtime.InteropServices.InAttribute] int p3, [global::System.Runtime.InteropServices.InAttribute] int p4, [global::System.Runtime.InteropServices.InAttribute] int p5);

        /// <summary>
        /// Mirrors SetDemandPiece: one int goes in and five come back, the same count
        /// SetDemandPiece takes after its first argument. The caller need not initialize the out
        /// ints, because the runtime fills them from what the COM side writes once the call
        /// returns.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDemandPiece([global::System.Runtime.InteropServices.InAttribute] int p0, out int p1, out int p2, out int p3, out int p4, out int p5);

        /// <summary>
        /// Parameterless like the start calls. The class declares no fields and no locking, so
        /// nothing in the wrapper itself controls when this may be called relative to the other
        /// members.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Stop();

        /// <summary>
        /// Ten by-value ints, the most inputs of any member here. As with SetDemandPiece, only
        /// argument position distinguishes them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetRepositoryPiece([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, [global::System.Runtime.InteropServices.InAttribute] int p3, [global::System.Runtime.InteropServices.InAttribute] int p4, [global::System.Runtime.InteropServices.InAttribute] int p5, [global::System.Runtime.InteropServices.InAttribute] int p6, [global::System.Runtime.InteropServices.InAttribute] int p7, [global::System.Runtime.InteropServices.InAttribute] int p8, [global::System.Runtime.InteropServices.InAttribute] int p9);

        /// <summary>
        /// Mirrors SetRepositoryPiece: one int in and nine out, matching the nine inputs
        /// SetRepositoryPiece takes after its first.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRepositoryPiece([global::System.Runtime.InteropServices.InAttribute] int p0, out int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7, out int p8, out int p9);

        /// <summary>
        /// Both strings are marshaled as BSTRs. The runtime allocates a native copy of each for the
        /// duration of the call and frees it afterwards, and a null reference is passed as a null
        /// BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RegisterOptimization2DX([global::System.Runtime.InteropServices.InAttribute][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p0, [global::System.Runtime.InteropServices.InAttribute][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p1);

        /// <summary>
        /// First of a group that shares one shape: a single int in and three results out.
        /// NumberOfCuttings, NumberOfUtilizedDemandPieces and NumberOfWastePieces return three
        /// ints. The surface, waste and length queries further down return a double as their first
        /// output instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NumberOfCuttings([global::System.Runtime.InteropServices.InAttribute] int p0, out int p1, out int p2, out int p3);

        /// <summary>
        /// Same shape as NumberOfCuttings. With id 38 it sits in the consecutive run 37 to 44 of
        /// result queries.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NumberOfUtilizedDemandPieces([global::System.Runtime.InteropServices.InAttribute] int p0, out int p1, out int p2, out int p3);

        /// <summary>
        /// Same one-in, three-out shape. GetWastePiece below takes two leading int inputs where
        /// this method takes one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void NumberOfWastePieces([global::System.Runtime.InteropServices.InAttribute] int p0, out int p1, out int p2, out int p3);

        /// <summary>
        /// The first output is a double, so the caller must supply a double variable; an int
        /// variable would not compile. The last two outputs stay ints, as in the count queries
        /// above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SurfaceCovered([global::System.Runtime.InteropServices.InAttribute] int p0, out double p1, out int p2, out int p3);

        /// <summary>
        /// Two ints in, seven out. GetCutMultiStages at the end of the method list takes the same
        /// two inputs but returns eight values, one more than this.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCut([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7, out int p8);

        /// <summary>
        /// Two ints in and nine out, as many outputs as BasicCNCGetCut and GetRepositoryPiece.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetUtilizedDemandPiece([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7, out int p8, out int p9, out int p10);

        /// <summary>
        /// Two ints in, six out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetWastePiece([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7);

        /// <summary>
        /// One int in, four out, one more output than NumberOfUtilizedDemandPieces returns for its
        /// single input.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DemandPieceUtilized([global::System.Runtime.InteropServices.InAttribute] int p0, out int p1, out int p2, out int p3, out int p4);

        /// <summary>
        /// Its dispatch id, 36, is lower than its neighbours' 44 and 46, so ids are not assigned in
        /// declaration order and must be checked individually against the type library.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RepositoryPieceUtilized([global::System.Runtime.InteropServices.InAttribute] int p0, out int p1, out int p2);

        /// <summary>
        /// Same one-in, two-out shape as RepositoryPieceUtilized directly above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetUtilizedRepositoryPiece([global::System.Runtime.InteropServices.InAttribute] int p0, out int p1, out int p2);

        /// <summary>
        /// Opens the ManualArrange group. This member (30) and ManualArrangeSetPiecePosition (45)
        /// carry ids outside the 47 to 63 run used by most of the group. Six ints in, no outputs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeSetCut([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, [global::System.Runtime.InteropServices.InAttribute] int p3, [global::System.Runtime.InteropServices.InAttribute] int p4, [global::System.Runtime.InteropServices.InAttribute] int p5);

        /// <summary>
        /// Seven ints in and nothing out, so the call itself gives the caller no result. Any
        /// outcome can only be observed through other members or events.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeSetPiecePosition([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, [global::System.Runtime.InteropServices.InAttribute] int p3, [global::System.Runtime.InteropServices.InAttribute] int p4, [global::System.Runtime.InteropServices.InAttribute] int p5, [global::System.Runtime.InteropServices.InAttribute] int p6);

        /// <summary>
        /// Five ints in, no outputs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeSetWasteRectangle([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, [global::System.Runtime.InteropServices.InAttribute] int p3, [global::System.Runtime.InteropServices.InAttribute] int p4);

        /// <summary>
        /// Seven ints in and six out. ManualArrangeNStagesAddPiece below has the same six outputs
        /// for one input fewer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeGuillotineAddPiece([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, [global::System.Runtime.InteropServices.InAttribute] int p3, [global::System.Runtime.InteropServices.InAttribute] int p4, [global::System.Runtime.InteropServices.InAttribute] int p5, [global::System.Runtime.InteropServices.InAttribute] int p6, out int p7, out int p8, out int p9, out int p10, out int p11, out int p12);

        /// <summary>
        /// Five ints in, one int out. This is exactly the signature of
        /// ManualArrangeGuillotineIsValidPositionForAPiece (id 63), so a call meant for one
        /// compiles against the other, and only the name tells them apart.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeIsValidPositionForAPiece([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, [global::System.Runtime.InteropServices.InAttribute] int p3, [global::System.Runtime.InteropServices.InAttribute] int p4, out int p5);

        /// <summary>
        /// Six ints in, six out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeNStagesAddPiece([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, [global::System.Runtime.InteropServices.InAttribute] int p3, [global::System.Runtime.InteropServices.InAttribute] int p4, [global::System.Runtime.InteropServices.InAttribute] int p5, out int p6, out int p7, out int p8, out int p9, out int p10, out int p11);

        /// <summary>
        /// A single int in and nothing out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeGuillotineRemovePiece([global::System.Runtime.InteropServices.InAttribute] int p0);

        /// <summary>
        /// Seven ints in, one out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeGuillotineMovePiece([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, [global::System.Runtime.InteropServices.InAttribute] int p3, [global::System.Runtime.InteropServices.InAttribute] int p4, [global::System.Runtime.InteropServices.InAttribute] int p5, [global::System.Runtime.InteropServices.InAttribute] int p6, out int p7);

        /// <summary>
        /// Four ints in, five out. ManualArrangeIsValidAddCut (id 62) takes the same four inputs
        /// but returns a single int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeAddCut([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, [global::System.Runtime.InteropServices.InAttribute] int p3, out int p4, out int p5, out int p6, out int p7, out int p8);

        /// <summary>
        /// Three ints in, four out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeGlueCuts([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, out int p3, out int p4, out int p5, out int p6);

        /// <summary>
        /// One int in, three out. ManualArrangeIsValidRemoveCut takes the same single input and
        /// returns just one int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeRemoveCut([global::System.Runtime.InteropServices.InAttribute] int p0, out int p1, out int p2, out int p3);

        /// <summary>
        /// One int in, one out. This is identical to the signature of ManualArrangeIsValidSwitchCut
        /// right after it, so swapping the two names goes unnoticed by the compiler.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(57)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeSwitchCut([global::System.Runtime.InteropServices.InAttribute] int p0, out int p1);

        /// <summary>
        /// Same one-in, one-out shape as ManualArrangeSwitchCut above.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(58)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeIsValidSwitchCut([global::System.Runtime.InteropServices.InAttribute] int p0, out int p1);

        /// <summary>
        /// One in, one out; its input lines up with the single input of ManualArrangeRemoveCut.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(59)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeIsValidRemoveCut([global::System.Runtime.InteropServices.InAttribute] int p0, out int p1);

        /// <summary>
        /// Three ints in, one out. It shares its full signature with
        /// ManualArrangeIsValidSwitchCutOrientation below.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(60)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeSwitchCutOrientation([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, out int p3);

        /// <summary>
        /// Three ints in, one out, the same as ManualArrangeSwitchCutOrientation.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(61)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeIsValidSwitchCutOrientation([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, out int p3);

        /// <summary>
        /// Four ints in, one out. Its inputs line up with the four inputs of ManualArrangeAddCut.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(62)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeIsValidAddCut([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, [global::System.Runtime.InteropServices.InAttribute] int p3, out int p4);

        /// <summary>
        /// Same signature as ManualArrangeIsValidPositionForAPiece. The similarly named
        /// ManualArrangeGuillotineAddPiece takes seven inputs, two more than this.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(63)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ManualArrangeGuillotineIsValidPositionForAPiece([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, [global::System.Runtime.InteropServices.InAttribute] int p3, [global::System.Runtime.InteropServices.InAttribute] int p4, out int p5);

        /// <summary>
        /// A BSTR string followed by three ints. Because the method is extern, nothing checks the
        /// string or the ints in managed code before they reach the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveToFile([global::System.Runtime.InteropServices.InAttribute][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, [global::System.Runtime.InteropServices.InAttribute] int p3);

        /// <summary>
        /// Takes only the string, without the three ints SaveToFile needs. Its id, 65, is far from
        /// SaveToFile's 24.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(65)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadFromFile([global::System.Runtime.InteropServices.InAttribute][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string p0);

        /// <summary>
        /// Seven ints in, none out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(66)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetRepositoryHole([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, [global::System.Runtime.InteropServices.InAttribute] int p2, [global::System.Runtime.InteropServices.InAttribute] int p3, [global::System.Runtime.InteropServices.InAttribute] int p4, [global::System.Runtime.InteropServices.InAttribute] int p5, [global::System.Runtime.InteropServices.InAttribute] int p6);

        /// <summary>
        /// Two ints in and five out, matching the five inputs SetRepositoryHole takes after its
        /// first two.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(67)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRepositoryHole([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, out int p2, out int p3, out int p4, out int p5, out int p6);

        /// <summary>
        /// One int in. The first output is a BSTR, which the marshaler converts to a managed string
        /// and frees on the native side, so the caller holds only the managed copy. Two int outputs
        /// follow. BasicCNCNumberOfCuts and BasicCNCGetCut further down return only ints.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(68)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BasicCNC([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string p1, out int p2, out int p3);

        /// <summary>
        /// Same double-then-two-ints result shape as SurfaceCovered. It opens the group with
        /// GarbageWaste, CutSurface and CutLength, whose ids lie between 77 and 82.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(77)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WasteSurface([global::System.Runtime.InteropServices.InAttribute] int p0, out double p1, out int p2, out int p3);

        /// <summary>
        /// Same one-in, double-and-two-ints-out shape as WasteSurface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(78)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GarbageWaste([global::System.Runtime.InteropServices.InAttribute] int p0, out double p1, out int p2, out int p3);

        /// <summary>
        /// Same shape again: one int in, a double and two ints out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(79)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CutSurface([global::System.Runtime.InteropServices.InAttribute] int p0, out double p1, out int p2, out int p3);

        /// <summary>
        /// Same shape as the three methods above. Its id is 82.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(82)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CutLength([global::System.Runtime.InteropServices.InAttribute] int p0, out double p1, out int p2, out int p3);

        /// <summary>
        /// Parameterless like the other start calls, but declared with id 83 after the result
        /// queries rather than beside ids 12 to 14.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(83)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StartNestingRolls();

        /// <summary>
        /// One int in, three ints out, the same shape as NumberOfCuttings.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(84)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BasicCNCNumberOfCuts([global::System.Runtime.InteropServices.InAttribute] int p0, out int p1, out int p2, out int p3);

        /// <summary>
        /// Two ints in, nine out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(85)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BasicCNCGetCut([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7, out int p8, out int p9, out int p10);

        /// <summary>
        /// Two ints in, eight out. Its id, 76, comes before WasteSurface's 77 even though this
        /// method is declared last.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(76)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCutMultiStages([global::System.Runtime.InteropServices.InAttribute] int p0, [global::System.Runtime.InteropServices.InAttribute] int p1, out int p2, out int p3, out int p4, out int p5, out int p6, out int p7, out int p8, out int p9);

        // Properties
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int NumberOfRepositoryPieces { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Write-only like NumberOfRepositoryPieces above: only a set accessor is declared, so
        /// reading it from C# does not compile and the value cannot be read back through this
        /// class. This holds for every property except TotalNumberOfUtilizedRepositoryPieces.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern int NumberOfDemandPieces { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Set-only int. The wrapper does no range checking, so any value, zero or negative
        /// included, reaches the COM object unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int BladeWidth { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Set-only int, passed through without checks.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int OptimizationLevel { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Set-only int, passed through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int RandomSeed { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Typed as int rather than bool, so the managed side accepts any 32-bit value. How that
        /// value is interpreted is up to the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int GenerateBasicCNC { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Set-only int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int FirstDirectionMultiStages { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The only readable property and the only one without a setter. The class holds no fields,
        /// so each read is a fresh call to the COM object rather than a cached value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern int TotalNumberOfUtilizedRepositoryPieces { [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // Events
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnFinish(global::CuttingOptimizer.FinishCallback p0);

        /// <summary>
        /// Counterpart of add_OnFinish above. These are plain methods rather than a C# event
        /// declaration, so callers invoke add_ and remove_ directly instead of using += and -=.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnFinish(global::CuttingOptimizer.FinishCallback p0);

        /// <summary>
        /// Attaches a ProgressCallback delegate; as with the other event methods, the wiring is
        /// done by the runtime and not by code in this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnProgress(global::CuttingOptimizer.ProgressCallback p0);

        /// <summary>
        /// Counterpart of add_OnProgress.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnProgress(global::CuttingOptimizer.ProgressCallback p0);

        /// <summary>
        /// Takes AfterArrangeCallback, the third distinct delegate type, so handlers for the three
        /// events are not interchangeable at compile time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_OnAfterManualArrange(global::CuttingOptimizer.AfterArrangeCallback p0);

        /// <summary>
        /// Counterpart of add_OnAfterManualArrange; like the other remove_ methods, it is called
        /// directly rather than through -=.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnAfterManualArrange(global::CuttingOptimizer.AfterArrangeCallback p0);
    }
}
