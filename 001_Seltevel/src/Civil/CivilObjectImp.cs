/*
 * Internal concrete wrapper over CivilObjectBase that adds nothing; its constructor hands the
 * native pointer and ownership flag straight to the base.
 */
using Seltevel.Internal;
using System;
using System.Runtime.InteropServices;

namespace Seltevel.Civil
{
    internal class CivilObjectImp : CivilObjectBase
    {
        protected internal CivilObjectImp(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        { }
    }
}
