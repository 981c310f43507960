namespace Seltevel.Ifc;

/// <summary>
/// Type of the value held by an IFC variant.
/// </summary>
public enum IfcValueType
{
    /// <summary>
    /// The numeric values must stay as they are, because they identify the native variant kinds.
    /// </summary>
    Bool = 0,
    Int = 1,
    UInt = 2,
    Real = 3,
    String = 4,
    Entity = 5,
    Logical = 6,
    Binary = 7,
    Guid = 8,
    Enum = 9,
    Select = 10,
    Vector = 11,
    Empty = 12,
}
