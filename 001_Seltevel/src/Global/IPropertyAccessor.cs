/*
 * Contract for reading and writing properties by string name, exposing the known qualified names
 * and a namespace; values travel as object.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Seltevel.Runtime;

namespace Seltevel.Global
{
  public interface IPropertyAccessor
  {
    ICollection<string> QualifiedPropertyNames { get; }
    string Namespace { get; }

    /// <summary>
    /// The bool result is marshaled as a single byte (U1); the overload below does the same.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    bool ValidatePropertyName(out string propertyName, out bool isReadOnly);
    [return: MarshalAs(UnmanagedType.U1)]
    bool ValidatePropertyName(out string propertyName);
    object GetValue(string propertyName);
    void SetValue(string propertyName, object value);
  }
}
