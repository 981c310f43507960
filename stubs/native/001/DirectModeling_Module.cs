// Stand-in for the native engine's direct-modeling module functions called by
// 001_Seltevel/src/DirectModeling: the modeler thread lock is a real allocated block that the
// native constructor and destructor leave as it is (there is no modeler here to lock).
using System;

internal static unsafe class DirectModeling_Module
{
    internal static void* @new(ulong size) { return Module1.@new(size); }
    internal static void delete(void* block, ulong size) { Module1.delete(block, size); }
    internal static AcDbModelerThreadLock* ModelerThreadLock_construct(AcDbModelerThreadLock* self) { return self; }
    internal static void ModelerThreadLock_destruct(AcDbModelerThreadLock* self) { }
}
