using System;
using Teigha.DatabaseServices;

namespace Seltevel.EditorInput
{
  /// <summary>
  /// One object of a selection set: its id, how it was selected and its graphics system marker.
  /// </summary>
  public class SelectedObject
  {
    private SelectionDetails m_details;
    private int m_gsMarker;
    private IntPtr m_gsMarkerIntPtr;
    private SelectionMethod m_method;
    private ObjectId m_id;

    public SelectedObject( ObjectId id, SelectionMethod method, IntPtr gsMarker )
    {
      m_details = null;
      m_gsMarkerIntPtr = gsMarker;
      m_method = method;
      m_id = id;
    }

    [System.Obsolete( "Use IntPtr overload instead." )]
    public SelectedObject( ObjectId id, SelectionMethod method, int gsMarker )
    {
      m_details = null;
      m_gsMarker = gsMarker;
      m_method = method;
      m_id = id;
    }

    public string ToString( IFormatProvider provider )
    {
      string str = string.Format( provider, "({0},{1},{2},{3})",
                 m_id, m_method, m_gsMarker, m_details );
      GC.KeepAlive( this );
      return str;
    }

    public override string ToString()
    {
      return ToString( null );
    }

    public ObjectId ObjectId
    {
      get { return m_id; }
    }

    public SelectionMethod SelectionMethod
    {
      get { return m_method; }
    }
  }
}
