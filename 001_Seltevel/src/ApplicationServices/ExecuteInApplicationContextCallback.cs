/*
 * Callback run in the application's context; the native side keeps it in a GCHandle slot
 * (Module1.AllocCallbackHandle) and hands the user data back when it runs it.
 */
using System;

namespace Seltevel.ApplicationServices
{
  public delegate void ExecuteInApplicationContextCallback(object userData);
}
