/*
 * Loads and unloads the native mechanical component classes. A failing native status is turned
 * into a managed exception.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.MechanicalComponents
{
    /// <summary>
    /// MechanicalUtilityFunctions
    /// </summary>
    public static class MechanicalUtilityFunctions
    {
        /// <summary>
        /// 初始化MechanicalComponent环境
        /// </summary>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static ErrorStatus InitComponentsClasses()
        {
            var status = Module1.acdbInitComponentsClasses();
            // A status other than eOk is converted to the managed error code and thrown, so the
            // method returns only on success.
            if (status != Acad.ErrorStatus.eOk)
                Interop.ThrowExceptionForErrorStatus((int)Module1.fromCyvivikErrorStatus(status));
            // The return value is always OK. Callers learn of failures from exceptions, not from
            // the returned status.
            return ErrorStatus.OK;
        }
        /// <summary>
        /// 卸载MechanicalComponent环境
        /// </summary>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static ErrorStatus UninitComponentsClasses()
        {
            var status = Module1.acdbUninitComponentsClasses();
            // Same rule as loading: a status other than eOk is converted and thrown before OK can
            // be returned.
            if (status != Acad.ErrorStatus.eOk)
                Interop.ThrowExceptionForErrorStatus((int)Module1.fromCyvivikErrorStatus(status));
            return ErrorStatus.OK;
        }
    }
}
