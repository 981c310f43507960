using System;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Seltevel.EditorInput
{
  public partial class PromptEntityResult
  {
    /// <summary>
    /// Takes the native answer: the entity name and the picked point are read only for status
    /// 5100 (OK); otherwise the id is null and the point is the origin.
    /// </summary>
    unsafe internal PromptEntityResult( Int32 retNum, string strRes, long* name, double* pnt )
      : base( (PromptStatus)retNum, strRes )
    {
      if ( retNum == 5100 )
      {
        m_id = new ObjectId( new IntPtr( name[0] ) );
        m_pickPnt = new Point3d( pnt[0], pnt[1], pnt[2] );
      }
    }
  }
}
