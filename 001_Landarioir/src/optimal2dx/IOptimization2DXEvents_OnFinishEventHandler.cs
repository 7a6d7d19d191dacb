/*
 * Declares the optimizer's finish and progress callbacks, neither of which takes arguments, so no
 * progress value reaches the handler.
 */
using System.Runtime.InteropServices;

namespace optimal2dx
{
    /// <summary>
    /// TypeIdentifier marks each delegate as equivalent to the optimizer library's type with the
    /// same GUID and name.
    /// </summary>
    [TypeIdentifier("e1aec0a5-8a7c-47bc-b2be-992ceb0c9b0d", "optimal2dx.IOptimization2DXEvents_OnFinishEventHandler")]
    public delegate void IOptimization2DXEvents_OnFinishEventHandler();
    [TypeIdentifier("e1aec0a5-8a7c-47bc-b2be-992ceb0c9b0d", "optimal2dx.IOptimization2DXEvents_OnProgressEventHandler")]
    public delegate void IOptimization2DXEvents_OnProgressEventHandler();

}
