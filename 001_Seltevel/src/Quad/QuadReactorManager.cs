/*
 * Wraps the native quad reactor manager. The constructor stores the manager pointer returned by a
 * native call in a static field, so every instance shares it. If that call fails, the partly built
 * wrapper is disposed before the exception is rethrown.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.Quad
{
    /// <summary>
    /// AcEdQuadReactorManager
    /// </summary>
    public sealed class QuadReactorManager : DisposableWrapper
    {
        internal unsafe QuadReactorImpl* s_myQuadReactor;

        /// <summary>
        /// 管理单例
        /// </summary>
        internal static unsafe AcEdQuadReactorManager* p_QuadReactorManager;

        /// <summary>
        /// the constructor
        /// </summary>
        /// <param name="unmanagedPointer">unmanagedPointer</param>
        /// <param name="autoDelete">autoDelete</param>
        private protected unsafe QuadReactorManager(IntPtr unmanagedPointer, bool autoDelete): base(unmanagedPointer, autoDelete)
        {
            try
            {
                // Each construction overwrites the static pointer, so the value from the most
                // recently built instance is the one every instance sees.
                p_QuadReactorManager = Module1.acedQuadReactorManager();
            }
            catch
            {
                // The wrapper is disposed before rethrowing because the caller never receives this
                // object and could not dispose it.
                Dispose(true);
                throw;
            }
        }
        /// <summary>
        /// DeleteUnmanagedObject
        /// </summary>
        protected sealed unsafe override void DeleteUnmanagedObject()
        {
            GetImpObj();
        }

        internal unsafe AcEdQuadReactorManager* GetImpObj()
        {
            IntPtr ptr = UnmanagedObject;
            return (AcEdQuadReactorManager*)ptr.ToPointer();
        }
    }
}
