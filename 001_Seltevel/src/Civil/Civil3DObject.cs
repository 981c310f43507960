using Teigha.DatabaseServices;
using System;
using System.Collections.Generic;

namespace Seltevel.Civil
{

  /// <summary>
  /// Represents a Civil3D Object in Seltevel
  /// </summary>
  public class Civil3DObject
  {
    /// <summary>
    /// The relatives sequence is stored as passed, without copying, so later changes to the
    /// caller's collection show through Relatives.
    /// </summary>
    internal Civil3DObject(ObjectId id, string name, string description, IEnumerable<Civil3DObject> relatives)
    {
      m_id = id;
      m_name = name;
      m_description = description;
      m_relatives = relatives;
    }

    /// <summary>
    /// The ObjectId of source Entity
    /// </summary>
    public ObjectId Id { get { return m_id; } }

    /// <summary>
    /// Name of the source Entity
    /// </summary>
    public string Name { get { return m_name; } }

    /// <summary>
    /// Description of the source Entity
    /// </summary>
    public string Description { get { return m_description; } }

    /// <summary>
    /// List of relative Entities
    /// </summary>
    public IEnumerable<Civil3DObject> Relatives { get { return m_relatives; } }

    /// <summary>
    /// Read-only after construction; no member of this class changes these fields.
    /// </summary>
    ObjectId m_id;
    string m_name;
    string m_description;
    IEnumerable<Civil3DObject> m_relatives;

  }
}
