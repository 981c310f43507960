using System;
using Teigha.Runtime;
using Seltevel.ApplicationServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Seltevel.EditorInput
{
  #region PromptNestedEntityResult class

  /// <summary>
  /// Holds the result of a nested entity selection.
  /// </summary>
  /// <remarks>
  /// In addition to the selected entity it holds the containers in which
  /// the entity is nested and the transformation of the nesting.
  /// </remarks>
  public sealed partial class PromptNestedEntityResult : PromptEntityResult
  {
    // Fields

    // Tracks the list of Container Ids of all the containers or block tables
    // in which the entity is nested
    private ObjectId[] m_cnts;

    // Stores a transformation matrix that can be used to transform from
    // outermost block container to innermost block contained
    private Matrix3d m_mtx;

    //**************************************************************************
    // Notes : This function initializes a PromptNestedEntityResult object with the
    //         given status
    //**************************************************************************
    unsafe internal PromptNestedEntityResult(Int32 retNum, string strRes, long* name, double* pnt, NativeTransform* mtx, resbuf* buf)
        : base(retNum, strRes, name, pnt)
    {
      // Transform and containers are filled only for status 5100; otherwise m_cnts stays null and
      // m_mtx stays at its default.
      if (retNum == 5100)
      {
        Matrix3d matrix = Module1.ToMatrix3d1(mtx);
        this.m_mtx = matrix;
        this.InitContainers(buf);
      }
    }

    //**************************************************************************
    // Notes : This function initializes a PromptNestedEntityResult object with the
    //         given status
    //**************************************************************************
    unsafe internal PromptNestedEntityResult( PromptStatus st, String stringRes, ObjectId objId,
                          Point3d pickPnt, Matrix3d mtx, resbuf* cnts ) : base( st, stringRes, objId, pickPnt )
    {
      // This overload sets transform and containers whatever the status.
      this.m_mtx = mtx;
      this.InitContainers( cnts );
    }

    #region Methods

    #region PromptNestedEntityResult : Object overrides
    //**************************************************************************
    // Notes : This ToString method overrides the base ToString() method of the IPromptResults
    //         Returns a string representation of the results of the GetEntity method
    //**************************************************************************
    public String ToString( IFormatProvider frPr )
    {
      // Output has the form "( entity result, matrix, containers )"; the containers slot prints
      // the array type name, not its ids.
      Object[] args = new Object[3];
      string str = base.ToString( frPr );
      args[0] = str;
      String str1 = this.m_mtx.ToString( frPr );
      args[1] = str1;
      args[2] = m_cnts;
      String str2 = String.Format( frPr, "( {0}, {1}, {2} )", args );
      GC.KeepAlive( this );
      return str2;
    }

    public override sealed String ToString()
    {
      return ToString( null );
    }
    #endregion

    #endregion

    // Methods
    public ObjectId[] GetContainers()
    {
      // Returns the stored array itself, so changes by the caller show up in this result; it may
      // be null.
      return m_cnts;
    }

    // Properties
    public Matrix3d Transform
    {
      get
      {
        return m_mtx;
      }
    }
  }
  #endregion
}
