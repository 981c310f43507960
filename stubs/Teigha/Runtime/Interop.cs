// Stand-in for the host's managed API (Teigha.Runtime): only the members that the project calls.
namespace Teigha.Runtime
{
    public partial class Interop
    {
        /// <summary>
        /// Turns a nonzero native error status into a host exception; zero (OK) passes.
        /// </summary>
        public static void ThrowExceptionForErrorStatus(int errorStatus)
        {
            if (errorStatus != 0)
                throw new Exception((ErrorStatus)errorStatus);
        }

        /// <summary>
        /// Turns a false native result into an exception.
        /// </summary>
        public static void CheckBoolean(bool result)
        {
            if (!result)
                throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Sets whether the wrapper frees its native object when it is disposed.
        /// </summary>
        public static void SetAutoDelete(DisposableWrapper wrapper, bool autoDelete)
        {
            wrapper.AutoDelete = autoDelete;
        }

        /// <summary>
        /// Turns a nonzero native error status into a host exception; zero (OK) passes.
        /// </summary>
        public static void Check(int errorStatus)
        {
            if (errorStatus != 0)
                throw new Exception((ErrorStatus)errorStatus);
        }
    }
}
