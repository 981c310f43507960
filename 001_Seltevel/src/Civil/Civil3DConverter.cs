using System.Collections.Generic;
using System.Linq;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Seltevel.ApplicationServices;

namespace Seltevel.Civil
{
  /// <summary>
  /// Class to convert Civil3D objects into geometry
  /// </summary>
  public partial class Civil3DConverter
  {
    /// <summary>
    /// Create Civil3DConverter for Civil3D entity to be converted
    /// </summary>
    public Civil3DConverter(ObjectId sourceEntity)
    {
      // Each constructor sets the default options, so ConversionOptions starts with the same value
      // whichever overload is used.
      ConversionOptions = Civil3DConversionOptions.DefaultConversionOption;
      m_sourceEnts = new ObjectIdCollection();
      m_sourceEnts.Add(sourceEntity);
    }

    /// <summary>
    /// Create Civil3DConverter for Civil3D entities to be converted
    /// </summary>
    public Civil3DConverter(ObjectIdCollection sourceEntities)
    {
      ConversionOptions = Civil3DConversionOptions.DefaultConversionOption;
      // The caller's collection is kept by reference, so later changes to it change what gets
      // converted.
      m_sourceEnts = sourceEntities;
    }

    /// <summary>
    /// Create Civil3DConverter for Civil3D entities to be converted from ModelSpace of sourceDb
    /// </summary>
    public Civil3DConverter(Database sourceDb)
    {
      ConversionOptions = Civil3DConversionOptions.DefaultConversionOption;
      m_sourceEnts = new ObjectIdCollection();
      // Only the model space block id is queued, not the individual entities inside it.
      m_sourceEnts.Add(SymbolUtilityServices.GetBlockModelSpaceId(sourceDb));
    }

    /// <summary>
    /// Options for 3D line conversion
    /// </summary>
    public Civil3DConversionOptions ConversionOptions { get { return m_convOptions; } set { m_convOptions = value; } }

    /// <summary>
    /// Creates the list lazily with capacity 1, so a caller can pass a null list and get it
    /// allocated on the first entry. Because the list is passed by ref, the caller's variable
    /// receives the new list.
    /// </summary>
    static unsafe private void AddEntInfo(ref List<Civil3DObject> list, CyvivikCivil3dEntityInfo* info)
    {
      if (list == null)
      {
        list = new List<Civil3DObject>(1);
      }
      list.Add(ToMgd(info, null));
    }

    /// <summary>
    /// Wraps one native entity record as a Civil3DObject with the given relatives.
    /// </summary>
    static unsafe private Civil3DObject ToMgd(CyvivikCivil3dEntityInfo* info, IEnumerable<Civil3DObject> relatives)
    {
      return new Civil3DObject(Module1.Civil3dEntityInfoGetId(info), new string(Module1.Civil3dEntityInfoGetName(info)), new string(Module1.Civil3dEntityInfoGetDescription(info)), relatives);
    }

    private Civil3DConversionOptions m_convOptions;
    private ObjectIdCollection m_sourceEnts;
  }
}
