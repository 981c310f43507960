using System;

#pragma warning disable 1591
namespace Seltevel.SheetMetal
{
   using Seltevel.Runtime;

   public partial class Context
   {
      /// <summary>
      /// Gets the sheet-metal context of the block blockId in a new wrapper that owns it; create
      /// asks the native side to make the context where the block has none.
      /// </summary>
      public static Context GetInstance(Teigha.DatabaseServices.ObjectId blockId, bool create)
      {
         unsafe
         {
            CyvivikSheetMetalContextImp* pObject = Module1.InitSheetMetalContext((CyvivikSheetMetalContextImp*)Module1.@new(8));
            Context context = new Context((IntPtr)pObject);
            IntPtr id = blockId.OldIdPtr;
            CyvivikInterop.CheckErrStat(CyvivikSmSheetMetalContext.getInstance((CyvivikSmSheetMetalContext*)pObject, (AcDbObjectId*)&id, create));
            return context;
         }
      }
   }
}
