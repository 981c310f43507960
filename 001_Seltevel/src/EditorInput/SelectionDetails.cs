/*
 * Holds the result of picking an entity inside nested block references: the chain of container ids
 * and a transformation matrix, both fixed at construction. GetContainers returns the stored array
 * itself, so a caller that modifies it changes what this object reports.
 */
using System;
using System.Linq;
using System.Text;
using Teigha.DatabaseServices;
using Teigha.Geometry;


namespace Seltevel.EditorInput
{
  /// <summary>
  /// Auxiliary class used in interactive entity selection (e.g. prompts selectEntity) when an entity is
  ///   selected from a nested block reference.
  /// </summary>
  public class SelectionDetails
  {
    private ObjectId[] m_cntrs;
    private Matrix3d m_mtx;

    internal SelectionDetails (ObjectId[] cntrs, Matrix3d mtx) {
      m_cntrs = cntrs;
      m_mtx = mtx;
    }

    /// <summary>Returns the ObjectId[] used 
    /// in the construction of this SelectionDetails instance.</summary>
    /// <returns>Container list.</returns>
    public ObjectId[] GetContainers() {
      return m_cntrs;
    }

    /// <summary>Returns the object's transformation matrix.</summary>
    public Matrix3d Transform
    {
      get { 
        return m_mtx;
      }
    }

    /// <summary>Returns a string representing this object.</summary>
    /// <param name="fmPr">Format provider used for the transformation matrix.</param>
    /// <returns>A string representing this selection.</returns>
    public string ToString(IFormatProvider fmPr)
    {
      StringBuilder sb = new StringBuilder();
      sb.Append("(");
      // Writes the matrix text followed directly by each container id with no separator, all
      // inside parentheses; with an empty container array only the matrix appears, and a null
      // array throws in the loop.
      sb.Append(m_mtx.ToString(fmPr));
      foreach(ObjectId id in m_cntrs){
        sb.Append(id.ToString());
      }
      sb.Append(")");
      string ret = sb.ToString();
      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>Returns a string representing this object.</summary>
    public override string ToString() {
      return this.ToString(null);
    }


  }

}
