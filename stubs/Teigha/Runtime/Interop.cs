// Stand-in for the host's managed API (Teigha.Runtime): only the members that the project calls.
namespace Teigha.Runtime
{
    public partial class Interop
    {
        /// <summary>
        /// Turns a nonzero native error status into an exception; zero (OK) passes.
        /// </summary>
        public static void ThrowExceptionForErrorStatus(int errorStatus)
        {
            if (errorStatus != 0)
                throw new System.Exception(string.Format("ErrorStatus {0}", errorStatus));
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
    }
}
