// Stand-in for the native engine's status codes (the host's Acad namespace): the error status that
// native calls return (eOk is success) and the native prompt status, with the codes the prompt
// results use (see Seltevel.EditorInput.PromptStatus).
namespace Acad
{
    public enum ErrorStatus
    {
        eOk = 0,
        eNotApplicable = 3,
        eNotLicensed = 432
    }

    public enum PromptStatus
    {
        eNone = 5000,
        OK = 5100,
        eDirect = 5999,
        eError = -5001,
        eCancel = -5002,
        eRejected = -5003,
        eFailed = -5004,
        eKeyword = -5005
    }
}
