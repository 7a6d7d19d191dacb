/*
 * Declares the callback shape that takes one DXFEntity and returns nothing.
 */
namespace Landario.ir
{
    public delegate void CADEntityProc(DXFEntity Ent);
 
}
