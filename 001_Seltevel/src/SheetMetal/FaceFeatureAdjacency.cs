/*
 * Wraps a native adjacency object and exposes one list of feature ids. The ids are converted
 * between Teigha's ObjectIdCollection and a native id array through Module1.ToObjectIdCollection
 * and Module1.ToAcDbObjectIdArray. Both accessors view the implementation pointer as
 * NativeBlockPointer* for those calls. DeleteUnmanagedObject, sealed and null-guarded, hands the
 * pointer to acxy and then to delete.
 */
using Teigha.DatabaseServices;
using Teigha.Runtime;

#pragma warning disable 1591
namespace Seltevel.SheetMetal
{
   using Seltevel.Runtime;

   public class FaceFeatureAdjacency: DisposableWrapper
   {
      internal FaceFeatureAdjacency(System.IntPtr unmanagedPointer): base(unmanagedPointer, true)
      {
      }

      public unsafe ObjectIdCollection OtherFeatureIds
      {
         get
         {
            var otherFeatureIds = Module1.ToObjectIdCollection((NativeBlockPointer*)GetImpObj());
            System.GC.KeepAlive(this);
            return otherFeatureIds;
         }
         set
         {
            var pParameter1 = Module1.ToAcDbObjectIdArray(value);
            Module1.ablc((NativeBlockPointer*)GetImpObj(), pParameter1);
            System.GC.KeepAlive(this);
         }
      }
      protected sealed override unsafe void DeleteUnmanagedObject()
      {
         var pObject = GetImpObj();
         if (pObject != null)
         {
            Module1.acxy(pObject);
            Module1.delete(pObject, 120);
         }
         System.GC.KeepAlive(this);
      }
      internal unsafe CyvivikFaceFeatureAdjacencyImp* GetImpObj()
      {
         var pRetValue = UnmanagedObject.ToPointer();
         System.GC.KeepAlive(this);
         return (CyvivikFaceFeatureAdjacencyImp*)pRetValue;
      }
   }
}
