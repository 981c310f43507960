/*
 * InitSheetMetal and UninitSheetMetal call the native sheet-metal init and uninit functions. Each
 * passes the returned status straight to CyvivikInterop.CheckErrStat.
 */
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Seltevel.Runtime;
using Seltevel.SheetMetal;

namespace Seltevel.SheetMetal
{
  /// <summary> class Module </summary>

  public class Module
  {
    public static void InitSheetMetal()
    {
      CyvivikInterop.CheckErrStat(CppMembers.acdbInitSheetMetal());
    }

    public static void UninitSheetMetal()
    {
      CyvivikInterop.CheckErrStat(CppMembers.acdbUninitSheetMetal());
    }
  }

}
