/*
 * Internal wrapper over CivilCurveBase that adds no behaviour; its constructor passes the native
 * pointer and ownership flag directly to the base.
 */
using Seltevel.Internal;
using System;
using System.Runtime.InteropServices;

namespace Seltevel.Civil
{
    internal class CivilCurveImp : CivilCurveBase
    {
        protected internal CivilCurveImp(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        { }
    }
}
