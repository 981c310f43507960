/*
 * Gives a managed Curve subclass for a native civil curve, and exposes the curve's name and
 * description. Each property converts the wrapped pointer with GetImpObj, reads a native string
 * and returns null in place of an empty one.
 */
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using static Teigha.Runtime.Interop;
using System;
using System.Runtime.InteropServices;

using static Teigha.Runtime.RXClass;

namespace Seltevel.Civil
{
    [Wrapper("CivilDbCurve")]
    public abstract class CivilCurveBase : Curve
    {
        internal unsafe CivilCurveBaseImp* GetImpObj()
        {
            // Converts the wrapped native pointer with SmartPtrConvert and reinterprets the result
            // as CivilCurveBaseImp. Name and Description cast this pointer once more, to
            // CyvivikCvDbCurve, before reading.
            return (CivilCurveBaseImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);
        }

        /// <summary>
        /// Passes the native pointer and ownership flag straight to Curve; no civil-specific state
        /// is set up.
        /// </summary>
        protected internal CivilCurveBase(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) :
            base(unmanagedPointer, autoDelete)
        {
            
        }

        public unsafe string Name
        {
            get
            {
                string name = new string(CyvivikCvDbCurve.GetName((CyvivikCvDbCurve*)GetImpObj()));
                // An empty native string becomes null, so callers see either null or non-empty
                // text and never an empty string.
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
                string s = new string(CyvivikCvDbCurve.GetDescription((CyvivikCvDbCurve*)GetImpObj()));
                // Description follows the same rule as Name: empty text comes back as null.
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
