/*
 * Adds to FaceFeatureAdjacency only a GetImpObj that views the same pointer as
 * CyvivikFeatureAdjacencyImp*. Base members still call their own non-virtual GetImpObj.
 */
namespace Seltevel.SheetMetal
{
   public class FeatureAdjacency : FaceFeatureAdjacency
   {
      internal FeatureAdjacency(System.IntPtr unmanagedPointer): base(unmanagedPointer) 
      {
      }
      internal unsafe CyvivikFeatureAdjacencyImp* GetImpObj()
      {
         var pRetValue = this.UnmanagedObject.ToPointer();
         System.GC.KeepAlive(this);
         return (CyvivikFeatureAdjacencyImp*)pRetValue;
      }
   }
}
