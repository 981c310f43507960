/*
 * Carries text typed during a selection prompt to a handler, which answers with objects to add or
 * an error message; native code reads that answer back through the internal properties.
 */
using System;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Seltevel.Runtime;
using Acad;
using Seltevel.ApplicationServices;
using Seltevel.EditorInput;
using Teigha.Colors;

namespace Seltevel.EditorInput {
public class SelectionTextInputEventArgs : EventArgs {
  private ObjectId[] m_ids;

  private string m_in;

  private string m_message;

  internal unsafe SelectionTextInputEventArgs(char* input)
  {
    m_in = new string(input);
  }

  public void AddObjects(ObjectId[] h_arrIds)
  {
    // Order matters: once an error message is set, adding objects throws, but setting a message
    // after adding is allowed.
    if (m_message != null)
    {
      throw new InvalidOperationException();
    }
    m_ids = h_arrIds;
  }

  public void SetErrorMessage(string h_errorMsg)
  {
    m_message = h_errorMsg;
  }

  public string Input => m_in;

  internal ObjectId[] IdsToAdd => m_ids;

  internal string Message => m_message;
}

}
