/*
 * Event argument types that carry the data of application notifications: system variable changes,
 * double clicks, window message filtering, commands, script starts, unknown commands, close
 * requests, layout switches and modeless operations. Most are filled by an internal constructor
 * and are read-only afterwards. PreTranslateMessageEventArgs and DocumentBeginCloseEventArgs let
 * handlers write an answer back through Handled or Veto. The layout and modeless types have
 * settable properties. Handlers that share one instance see each other's changes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Windows.Interop;

using Teigha.Runtime;

using Point3d = Teigha.Geometry.Point3d;

namespace Seltevel.ApplicationServices
{
  public sealed class SystemVariableChangedEventArgs : EventArgs
  {
    bool m_changed;
    string m_name;

		/// <summary>
		/// The U1 marshaling attributes here and on the bool members below keep the bool one byte
		/// wide when it crosses to native code.
		/// </summary>
		internal SystemVariableChangedEventArgs([MarshalAs(UnmanagedType.U1)] bool changed, string name)
    {
      this.m_changed = changed;
      this.m_name    = name;
    }

		public bool Changed { [return: MarshalAs(UnmanagedType.U1)] get { return this.m_changed; } }
    public string Name    { get { return this.m_name; } }
  }

  public sealed class SystemVariableChangingEventArgs : EventArgs
  {
    string m_name;

    internal SystemVariableChangingEventArgs(string name)
    {
      this.m_name = name;
    }

    public string Name { get { return this.m_name; } }
  }

  public sealed class BeginDoubleClickEventArgs : EventArgs
  {
    private Point3d m_dblClickPnt;

    internal BeginDoubleClickEventArgs(Point3d dblClickPnt)
    {
      this.m_dblClickPnt = dblClickPnt;
    }

    public Point3d Location { get { return this.m_dblClickPnt; } }
  }

  public sealed class PreTranslateMessageEventArgs : EventArgs
  {
    /// <summary>
    /// Stored boxed as a ValueType; Message unboxes it to MSG on every read.
    /// </summary>
    System.ValueType m_msg;
    bool             m_handled;

    /// <summary>
    /// A null message is replaced by a default MSG, so Message can always unbox it; a boxed value
    /// of any other type is accepted here but makes Message throw InvalidCastException.
    /// </summary>
    public PreTranslateMessageEventArgs(ValueType msg)
    {
      ValueType valueType;
      if (msg != null)
      {
        valueType = msg;
      }
      else
      {
        MSG mSG = new MSG();
        valueType = mSG;
      }
      this.m_msg = valueType;
      // Starts unhandled; any handler can set Handled to true, and the value then stays for later
      // handlers and the caller to read.
      this.m_handled = false;
    }

		public bool Handled
    {
			[return: MarshalAs(UnmanagedType.U1)]
			get
      {
        return this.m_handled;
      }
			[param: MarshalAs(UnmanagedType.U1)] 
			set
      {
        this.m_handled = value;
      }
    }

    public MSG Message { get { return (MSG)this.m_msg; } }
  }

	public sealed class CommandEventArgs : EventArgs
	{
		string m_globalcommandname;

		internal CommandEventArgs(string globalcommandname)
		{
			this.m_globalcommandname = globalcommandname;
		}

		/// <summary>
		/// Leaves GlobalCommandName null.
		/// </summary>
		public CommandEventArgs()
		{
		}

		public string GlobalCommandName { get { return this.m_globalcommandname; } }
	}

  public sealed class LispWillStartEventArgs : EventArgs
  {
    string m_firstline;

    internal LispWillStartEventArgs(string firstline)
    {
      this.m_firstline = firstline;
    }

    public string FirstLine { get { return this.m_firstline; } }
  }

  public sealed class UnknownCommandEventArgs : EventArgs
  {
    string m_globalcommandname;

    /// <summary>
    /// Leaves GlobalCommandName null.
    /// </summary>
    public UnknownCommandEventArgs()
    {
    }

    internal UnknownCommandEventArgs(string globalcommandname)
    {
      this.m_globalcommandname = globalcommandname;
    }

    public string GlobalCommandName { get { return this.m_globalcommandname; } }
  }

  public sealed class DocumentBeginCloseEventArgs : EventArgs
  {
    /// <summary>
    /// Both this initializer and the constructor set false, so a new instance is never vetoed.
    /// </summary>
    bool m_veto = false;

		public DocumentBeginCloseEventArgs()
		{
			m_veto = false;
		}

		/// <summary>
		/// One-way: nothing clears the flag, so once any handler sharing this instance vetoes,
		/// IsVetoed stays true.
		/// </summary>
		public void Veto() { m_veto = true; }

		public bool IsVetoed { [return: MarshalAs(UnmanagedType.U1)] get { return this.m_veto; } }
	}

  public sealed class LayoutSwitchingEventArgs : EventArgs
  { 
    private string m_newLayout;

    private string m_oldLayout;

    public string NewLayout
    {
      get
      {
        return this.m_newLayout;
      }
      set
      {
        this.m_newLayout = value;
      }
    }

    public string OldLayout
    {
      get
      {
        return this.m_oldLayout;
      }
      set
      {
        this.m_oldLayout = value;
      }
    }

    /// <summary>
    /// The parameters come old-then-new while the properties are assigned new first; callers must
    /// pass the layout being left as the first argument.
    /// </summary>
    internal LayoutSwitchingEventArgs(string oldLayout, string newLayout)
    {
      this.NewLayout = newLayout;
      this.OldLayout = oldLayout;
    }
  }

  public sealed class LayoutSwitchedEventArgs : EventArgs
  {
    private string m_newLayout;

    public string NewLayout
    {
      get
      {
        return this.m_newLayout;
      }
      set
      {
        this.m_newLayout = value;
      }
    }

    /// <summary>
    /// Only the target layout is kept; the layout that was left is not part of this type.
    /// </summary>
    internal LayoutSwitchedEventArgs(string newLayout)
    {
      this.NewLayout = newLayout;
    }
  }

  public sealed class ModelessOperationEventArgs : EventArgs
  {
    private string m_context;

    public string Context
    {
      get
      {
        return this.m_context;
      }
      set
      {
        this.m_context = value;
      }
    }

    /// <summary>
    /// Context is stored as given, including null; handlers may replace it through the public
    /// setter.
    /// </summary>
    internal ModelessOperationEventArgs(string context)
    {
      this.Context = context;
    }
  }
}
