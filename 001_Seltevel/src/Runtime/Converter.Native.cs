using System;

namespace Seltevel.Runtime
{
    /// <summary>
    /// Angular unit formats; Current stands for the drawing's current setting.
    /// </summary>
    public enum AngularUnitFormat
    {
        Current = -1
    }

    /// <summary>
    /// Distance unit formats; Current stands for the drawing's current setting.
    /// </summary>
    public enum DistanceUnitFormat
    {
        Current = -1
    }

    /// <summary>
    /// The half of Converter that asks the native unit conversions; a precision of -1 means the
    /// current precision setting.
    /// </summary>
    public sealed partial class Converter
    {
        public static unsafe double StringToAngle(string value, AngularUnitFormat format)
        {
            if (value == null)
                throw new ArgumentNullException("value");
            double result = 0.0;
            fixed (char* pValue = value)
            {
                CyvivikInterop.CheckErrStat(Module1.acdbAngToF(pValue, (int)format, &result));
            }
            return result;
        }

        public static unsafe double StringToDistance(string value, DistanceUnitFormat format)
        {
            if (value == null)
                throw new ArgumentNullException("value");
            double result = 0.0;
            fixed (char* pValue = value)
            {
                CyvivikInterop.CheckErrStat(Module1.acdbDisToF(pValue, (int)format, &result));
            }
            return result;
        }

        public static unsafe string AngleToString(double value, AngularUnitFormat format, int precision)
        {
            char* buffer = stackalloc char[128];
            buffer[0] = '\0';
            CyvivikInterop.CheckErrStat(Module1.acdbAngToS(value, (int)format, precision, buffer, 128));
            return new string(buffer);
        }

        public static unsafe string DistanceToString(double value, DistanceUnitFormat format, int precision)
        {
            char* buffer = stackalloc char[128];
            buffer[0] = '\0';
            CyvivikInterop.CheckErrStat(Module1.acdbRToS(value, (int)format, precision, buffer, 128));
            return new string(buffer);
        }
    }
}
