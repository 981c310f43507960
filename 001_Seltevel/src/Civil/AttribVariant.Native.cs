using System;

namespace Seltevel.Civil
{
  public abstract partial class AttribVariant
  {
    /// <summary>
    /// Creates a new native variant of the given type and owns it.
    /// </summary>
    protected unsafe AttribVariant(DataType type) : base(new IntPtr(Module1.CreateAttribVariant(type)), autoDelete: true)
    {
    }
  }
}
