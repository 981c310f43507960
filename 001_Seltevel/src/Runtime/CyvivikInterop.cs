/*
 * Turns native status codes into managed exceptions and managed values into native result-buffer
 * chains. CheckErrStat and CheckPromptStat throw System.Exception with the numeric code and a name
 * or text. CheckPromptStatCancel lets callers treat cancel as a plain false, and ObjectsToResbuf
 * links one buffer per value.
 */
using System;
using System.Runtime.CompilerServices;
using Acad;
using Seltevel.ApplicationServices;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

namespace Seltevel.Runtime
{
    internal static class CyvivikInterop
    {
        public unsafe static void CheckErrStat(Acad.ErrorStatus status)
        {
            if (status != 0)
            {
                // Any nonzero status throws, and the text after the code comes from
                // Module1.acadErrorStatusText.
                var ptr = Module1.acadErrorStatusText(status);
                var msg = new string(ptr);
                throw new System.Exception(string.Format("CYVIVIK Error: {0} {1}", (int)status, msg));
            }
        }

        public static void CheckPromptStat(Acad.PromptStatus status)
        {
            if (status != Acad.PromptStatus.OK)
            {
                var error = string.Empty;
                // A status outside these cases keeps an empty name, so the message ends right
                // after the code.
                switch (status)
                {
                    case Acad.PromptStatus.eNone:
                        error = "eNone";
                        break;

                    case Acad.PromptStatus.eError:
                        error = "eError";
                        break;

                    case Acad.PromptStatus.eCancel:
                        error = "eCancel";
                        break;

                    case Acad.PromptStatus.eRejected:
                        error = "eRejected";
                        break;

                    case Acad.PromptStatus.eFailed:
                        error = "eFailed";
                        break;

                    case Acad.PromptStatus.eKeyword:
                        error = "eKeyword";
                        break;

                    case Acad.PromptStatus.eDirect:
                        error = "eDirect";
                        break;
                }
                throw new System.Exception(string.Format("CYVIVIK Error: {0} {1}", (int)status, error));
            }
        }

        public static bool CheckPromptStatCancel(Acad.PromptStatus status)
        {
            // Cancel returns false, and None and OK return true. Every other status throws through
            // CheckPromptStat, since none of them is OK.
            switch (status)
            {
                case Acad.PromptStatus.eCancel:
                    return false;
                case Acad.PromptStatus.eNone:
                case Acad.PromptStatus.OK:
                    break;
                default:
                    CheckPromptStat(status);
                    break;
            }
            return true;
        }

        public unsafe  static resbuf* ObjectsToResbuf(params object[] input)
        {
            if (input == null)
                return null;

            resbuf* head = null;
            resbuf* current = null;
            object[] arr;
            int i ;
            try
            {
                arr = input;
                // Builds a singly linked list in input order, with head kept for the return and
                // current used for appending; an empty array returns null.
                for (i = 0; i < arr.Length; i++)
                {
                    object value = arr[i];
                    resbuf* ptr = Module1.acutNewRb(5019);
                    Utilities.ObjectToResbuf(value, ptr);

                    if (current != null)
                        current->rbnext = ptr;
                    else
                        head = ptr;

                    current = ptr;
                }
            }
            catch (System.Exception)
            {
                // On any conversion failure, the chain linked so far is released through acutRelRb
                // and null is returned.
                Module1.acutRelRb(head);
                return null;
            }
            // Nothing is released on success, so the caller receives the whole chain.
            return head;
        }

        public static void ThrowExceptionForErrorStatus(Acad.ErrorStatus status)
        {
            // The status is passed through Module1.DDfromAC before its int value goes to
            // Interop.ThrowExceptionForErrorStatus.
            Interop.ThrowExceptionForErrorStatus((int)Module1.DDfromAC(status));
        }
    }
}
