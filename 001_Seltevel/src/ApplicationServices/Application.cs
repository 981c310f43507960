/*
 * The application as the managed side sees it: the document manager with its map from native
 * document pointers to Document wrappers, the user configuration, the host's message and idle
 * notifications, system variables, and conversions between pixel and device-independent screen
 * units.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Seltevel.ApplicationServices
{
  public static class Application
  {
    private static DocumentCollection s_documentManager;
    private static Dictionary<IntPtr, Document> s_documentMap = new Dictionary<IntPtr, Document>();
    private static UserConfigurationManager s_userConfigurationManager;
    private static PreTranslateMessageEventHandler m_pPreTranslateMessageEvent;
    private static EventHandler m_pIdleEvent;

    /// <summary>
    /// Created on first use and kept for the life of the process.
    /// </summary>
    public static DocumentCollection DocumentManager
    {
      get
      {
        if (s_documentManager == null)
          s_documentManager = new DocumentCollection();
        return s_documentManager;
      }
    }

    /// <summary>
    /// One Document wrapper per open native document, keyed by its pointer.
    /// </summary>
    internal static Dictionary<IntPtr, Document> DocumentMap
    {
      get { return s_documentMap; }
    }

    public static UserConfigurationManager UserConfigurationManager
    {
      get
      {
        if (s_userConfigurationManager == null)
          s_userConfigurationManager = new UserConfigurationManager();
        return s_userConfigurationManager;
      }
    }

    /// <summary>
    /// Raised for each window message before the host dispatches it.
    /// </summary>
    public static event PreTranslateMessageEventHandler PreTranslateMessage
    {
      add { m_pPreTranslateMessageEvent += value; }
      remove { m_pPreTranslateMessageEvent -= value; }
    }

    /// <summary>
    /// Raised when the host's message queue is empty.
    /// </summary>
    public static event EventHandler Idle
    {
      add { m_pIdleEvent += value; }
      remove { m_pIdleEvent -= value; }
    }

    /// <summary>
    /// The value of the named system variable, or null when the host knows no such variable.
    /// </summary>
    public static unsafe object GetSystemVariable(string name)
    {
      if (name == null)
        throw new ArgumentNullException("name");
      fixed (char* pName = name)
      {
        return Module1.acedGetVarValue(pName);
      }
    }

    public static System.Drawing.Point ToSystemDrawingPoint(System.Windows.Point point)
    {
      Core.POINT pt = Core.Application.ConvertToPixelCoords(point);
      return new System.Drawing.Point(pt.x, pt.y);
    }

    public static System.Drawing.Size ToSystemDrawingSize(System.Windows.Size size)
    {
      Core.POINT pt = Core.Application.ConvertToPixelCoords(new System.Windows.Point(size.Width, size.Height));
      return new System.Drawing.Size(pt.x, pt.y);
    }

    public static System.Windows.Point ToSystemWindowsPoint(System.Drawing.Point point)
    {
      Core.POINT pt;
      pt.x = point.X;
      pt.y = point.Y;
      return Core.Application.ConvertToDeviceIndependentCoords(pt);
    }

    public static System.Windows.Size ToSystemWindowsSize(System.Drawing.Size size)
    {
      Core.POINT pt;
      pt.x = size.Width;
      pt.y = size.Height;
      System.Windows.Point result = Core.Application.ConvertToDeviceIndependentCoords(pt);
      return new System.Windows.Size(result.X, result.Y);
    }
  }
}
