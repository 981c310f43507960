/*
 * Gives an abstract managed wrapper for a native civil subobject, built directly on RXObject
 * rather than on an entity type. Name and Description convert the wrapped pointer with GetImpObj,
 * cast it to CyvivikCvDbSubObject, read a native string and return null for an empty one.
 */
using Teigha.Runtime;
using static Teigha.Runtime.Interop;
using Teigha.Runtime;
using System;
using System.Runtime.InteropServices;

using static Teigha.Runtime.RXClass;
using System.Windows;

namespace Seltevel.Civil
{
    [Wrapper("BsysCvDbSubobject")]
    public abstract class CivilSubObjectBase : Teigha.Runtime.RXObject
    {
        internal unsafe CivilSubObjectBaseImp* GetImpObj()
        {
            // Converts the wrapped native pointer with SmartPtrConvert and reinterprets it as
            // CivilSubObjectBaseImp, which the properties then cast to CyvivikCvDbSubObject.
            return (CivilSubObjectBaseImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
        }
        /// <summary>
        /// Hands the pointer and ownership flag unchanged to RXObject.
        /// </summary>
        protected internal CivilSubObjectBase(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) :
            base(unmanagedPointer, autoDelete)
        {
            
        }

        public unsafe string Name
        {
            get
            {
                string name = new string(CyvivikCvDbSubObject.GetName((CyvivikCvDbSubObject*)GetImpObj()));
                // Empty text is reported as null, so a caller testing for a missing name only
                // needs a null check.
                if (String.IsNullOrEmpty(name))
                {
                    GC.KeepAlive(this);
                    return null;
                }
                return name;
            }
        }
        public unsafe string Description
        {
            get
            {
                string s = new string(CyvivikCvDbSubObject.GetDescription((CyvivikCvDbSubObject*)GetImpObj()));
                // Same mapping as Name: an empty description comes back as null.
                if (String.IsNullOrEmpty(s))
                {
                    GC.KeepAlive(this);
                    return null;
                }
                return s;
            }
        }
    }

}
