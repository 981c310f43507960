/*
 * A section of the user's configuration: named properties and named subsections, closed when no
 * longer needed.
 */
using System;

namespace Seltevel.ApplicationServices
{
  public interface IConfigurationSection : IDisposable
  {
    bool IsReadOnly { get; }

    IConfigurationSection CreateSubsection(string name);

    IConfigurationSection OpenSubsection(string name);

    /// <summary>
    /// The stored value, or defaultValue when the property was never written.
    /// </summary>
    object ReadProperty(string name, object defaultValue);

    void WriteProperty(string name, object value);

    void Close();
  }
}
