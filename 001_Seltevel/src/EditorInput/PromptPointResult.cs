/*
 * Result of a point or corner prompt; it adds one Point3d to the status and string kept by the
 * base result.
 */
using System;
using Seltevel.ApplicationServices;
using Teigha.Geometry;

namespace Seltevel.EditorInput
{
  public sealed class PromptPointResult : PromptResult
  {
    #region Fields

    Point3d m_Val;

    #endregion

    #region Constructors

    internal PromptPointResult( PromptStatus st, String stringRes, Point3d val ) : base( st, stringRes )
    {
      m_Val = val;
    }
    #endregion

    #region Methods

    #region PromptPointResult : Object overrides

    public String ToString( IFormatProvider frPr )
    {
      Object[] objArray1 = new Object[2];
      string str = base.ToString( frPr );
      objArray1[0] = str;
      Point3d point = m_Val;
      objArray1[1] = point;
      // Produces "( base text, point )"; when ToString() passes a null provider, the current
      // culture formats the numbers.
      String str1 = string.Format( frPr, "( {0}, {1} )", objArray1 );
      GC.KeepAlive( this );
      return str1;
    }

    public override sealed String ToString()
    {
      return ToString( null );
    }
    #endregion

    internal sealed override void SetValue( Object val )
    {
      // The value is unboxed directly, so anything that is not a boxed Point3d throws instead of
      // falling back to a default.
      m_Val = (Point3d)val;
    }

    #endregion

    #region Properties

    public Point3d Value
    {
      get
      {
        return m_Val;
      }
    }
    #endregion
  }
}
