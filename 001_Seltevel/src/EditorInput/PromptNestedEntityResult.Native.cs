using System;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
  public sealed partial class PromptNestedEntityResult
  {
    /// <summary>
    /// Reads the container list, one entity name per buffer, innermost first; a null list gives an
    /// empty array.
    /// </summary>
    unsafe private void InitContainers( resbuf* cnts )
    {
      int count = 0;
      for ( resbuf* rb = cnts; rb != null; rb = rb->rbnext )
      {
        count++;
      }
      m_cnts = new ObjectId[count];
      int i = 0;
      for ( resbuf* rb = cnts; rb != null; rb = rb->rbnext )
      {
        m_cnts[i++] = new ObjectId( new IntPtr( rb->resval.rlname[0] ) );
      }
    }
  }
}
