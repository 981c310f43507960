/*
 * Pairs a runtime class with a flag saying whether classes derived from it are allowed as well.
 * Both are public fields, filled by the constructor and left open to later writes.
 */
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.GraphicsSystem;

namespace Seltevel.EditorInput
{
  using Teigha.Runtime;

internal class AllowedClass
{
  public RXClass m_allowedTeighaClass;
  /// <summary>
  /// When false, only the exact class given is meant; the flag is stored as passed.
  /// </summary>
  public bool m_allowedDerivedClass;

  public AllowedClass(RXClass h_allowedTeighaClass, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool b_allowedDerivedClass)
  {
    m_allowedTeighaClass = h_allowedTeighaClass;
    m_allowedDerivedClass = b_allowedDerivedClass;
  }
}
}
