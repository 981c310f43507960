using Teigha.DatabaseServices;

namespace Seltevel.Civil
{
  /// <summary>
  /// Result of Civil3D to 3D line conversion
  /// </summary>
  public class Civil3DConversion
  {
    /// <summary>
    /// Stores both references without copying. The result collection is shared with whoever created
    /// it.
    /// </summary>
    internal Civil3DConversion(Civil3DObject source, ObjectIdCollection result)
    {
      m_source = source;
      m_result = result;
    }

    /// <summary>
    /// Source Civil3D entity
    /// </summary>
    public Civil3DObject Source { get { return m_source; } }

    /// <summary>
    /// Resutlt of conversion in Seltevel
    /// </summary>
    public ObjectIdCollection Result { get { return m_result; } }

    /// <summary>
    /// Set only by the constructor.
    /// </summary>
    Civil3DObject m_source;
    ObjectIdCollection m_result;
  }
}
