/*
 * Internal wrapper over CivilEntityBase with no members of its own; the constructor forwards
 * pointer and ownership flag unchanged to the base.
 */
using Seltevel.Internal;
using System;
using System.Runtime.InteropServices;

namespace Seltevel.Civil
{
    internal class CivilEntityImp : CivilEntityBase
    {
        protected internal CivilEntityImp(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
        { }
    }
}
