// Stand-in for the host's managed API (Teigha.Runtime): only the members that the project calls.
// Implemented by a plug-in assembly's application class: Initialize runs when the assembly is
// loaded, Terminate when the host unloads.
namespace Teigha.Runtime
{
    public interface IExtensionApplication
    {
        void Initialize();

        void Terminate();
    }
}
