/*
 * Event argument types that carry the view, and for update events the update flags, to handlers of
 * the graphics manager's view events. Both have public setters, so a handler can change the view
 * or flags that handlers invoked after it on the same event will see.
 */
using System;
using Teigha.GraphicsSystem;

namespace Seltevel.GraphicsSystem
{
  public class ViewEventArgs : EventArgs {

    private View m_view;
    public ViewEventArgs() { }
    internal ViewEventArgs(View view) {
      m_view = view;
    }
    public View View {
      get {
        return m_view;
      } set {
        m_view = value;
      }
    }
  }

  /// <summary>Helper class used by ViewUpdateEvent.</summary> 
  public class ViewUpdateEventArgs : EventArgs 
  {

    private View m_view;

    private ViewUpdateFlags m_flags;
    public ViewUpdateEventArgs()
      : base()
    
    {
    // The parameterless constructor starts with ViewUpdateFlags.None and a null view.
    m_flags = ViewUpdateFlags.None;
    }

    internal ViewUpdateEventArgs(View view, ViewUpdateFlags flags)
      : base()
    
    {
      m_view = view;
      m_flags = flags;
    }

    /// <summary>Returns the view of the event.</summary> 
    public View View
    {
      get { 
        return m_view;
      }
      set { 
        m_view = value;
      }
    }

    /// <summary>Returns the update flags of the event.</summary> 
    public ViewUpdateFlags ViewUpdateFlags
    {
      get { 
        return m_flags;
      }
      set { 
        m_flags = value;
      }
    }
  }
}
