/*
 * Carries the old and new values of a changed ribbon property. The internal Init lets an existing
 * instance be refilled with a new pair.
 */
using System;
using Teigha.Runtime;

namespace Seltevel.Windows
{
  public class RibbonPropertyChangedEventArgs : EventArgs
  {
    private object mNewValue;
    private object mOldValue;

    public object NewValue { get { return mNewValue; } }

    public object OldValue { get { return mOldValue; } }

    internal RibbonPropertyChangedEventArgs(object oldValue, object newValue)
    {
      Init(oldValue, newValue);
    }

    internal void Init(object oldValue, object newValue)
    {
      mOldValue = oldValue;
      mNewValue = newValue;
    }
  }
}
