namespace Seltevel.Civil
{
  /// <summary>
  /// Reads and writes the 64-bit value stored after a native variant; the owner is kept alive while
  /// the pointers are in use.
  /// </summary>
  internal unsafe class LongType
  {
    private readonly AttribVariant* m_variant;
    private readonly int* m_storage;
    private readonly AttribVariant m_owner;

    internal LongType(AttribVariant* variant, int* storage, AttribVariant owner)
    {
      m_variant = variant;
      m_storage = storage;
      m_owner = owner;
    }

    internal long Value
    {
      get { long value = *(long*)m_storage; System.GC.KeepAlive(m_owner); return value; }
      set { *(long*)m_storage = value; System.GC.KeepAlive(m_owner); }
    }
  }
}
