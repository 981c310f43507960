using System;
using Teigha.Runtime;
using Seltevel.ApplicationServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Seltevel.EditorInput
{
  #region PromptEntityResult

  /// <summary>
  /// This class provides access to the user input upon 
  /// prompting for an entity selection.
  /// </summary>
  /// <remarks>
  /// It holds the ObjectId of the selected entity and the point
  /// at which the entity was picked.
  /// </remarks>
  public partial class PromptEntityResult : PromptResult
  {
    #region Fields

    // This container is meant to store a 3d point. It would hold the value
    // of the point on the screen where the user clicked 
    Point3d m_pickPnt;

    // The ObjectId of the selected entity returned by GetEntity call
    ObjectId m_id;

    #endregion

    #region Constructors

    //**************************************************************************
    // Notes : The function initializes a PromptEntityResult object and the overload
    //**************************************************************************
    internal PromptEntityResult( PromptStatus st, String stringRes, ObjectId objId,
                                                                    Point3d pickPnt )
      : base( st, stringRes )
    {
      // Both values are stored whatever the status, so on a failed pick they hold whatever the
      // caller passed.
      m_pickPnt = pickPnt;
      m_id = objId;
    }
    #endregion

    #region Methods

    #region PromptEntityResult : Object overrides

    //**************************************************************************
    // Notes : This ToString method overrides the base ToString() method
    //         Returns a string representation of the result of the GetEntity call along with
    //         the ObjectId and the Point3d associated with the result
    // Returns : A string representation of the results of the GetEntity method
    //**************************************************************************
    public String ToString( IFormatProvider frPr )
    {
      Object[] args = new Object[3];
      string str = base.ToString( frPr );
      args[0] = str;
      args[1] = m_id;
      args[2] = m_pickPnt;
      // Output has the form "( base, id, point )", where base is the status text from
      // PromptResult.
      String str1 = String.Format( frPr, "( {0}, {1}, {2} )", args );
      // Keeps this object reachable until formatting has finished.
      GC.KeepAlive( this );
      return str1;
    }

    public override String ToString()
    {
      // A null provider makes the formatting use the current culture.
      return ToString( null );
    }
    #endregion

    #endregion

    #region Properties

      public ObjectId ObjectId
      {
        get
        {
          return m_id;
        }
      }

      public Point3d PickedPoint
      {
        get
        {
          return m_pickPnt;
        }
      }
      #endregion
  }
  #endregion
}
