/*
 * Handler types of the application, document and document collection events. Each takes the
 * object that raised the event (null for the static application events) and the event data.
 */
using System;

namespace Seltevel.ApplicationServices
{
  public delegate void CommandEventHandler(object sender, CommandEventArgs e);

  public delegate void LispWillStartEventHandler(object sender, LispWillStartEventArgs e);

  public delegate void UnknownCommandEventHandler(object sender, UnknownCommandEventArgs e);

  public delegate void DocumentBeginCloseEventHandler(object sender, DocumentBeginCloseEventArgs e);

  public delegate void LayoutSwitchingEventHandler(object sender, LayoutSwitchingEventArgs e);

  public delegate void LayoutSwitchedEventHandler(object sender, LayoutSwitchedEventArgs e);

  public delegate void ModelessOperationEventHandler(object sender, ModelessOperationEventArgs e);

  public delegate void PreTranslateMessageEventHandler(object sender, PreTranslateMessageEventArgs e);

  public delegate void DocumentCollectionEventHandler(object sender, DocumentCollectionEventArgs e);

  public delegate void DocumentActivationChangedEventHandler(object sender, DocumentActivationChangedEventArgs e);

  public delegate void DocumentDestroyedEventHandler(object sender, DocumentDestroyedEventArgs e);

  public delegate void DocumentLockModeChangedEventHandler(object sender, DocumentLockModeChangedEventArgs e);

  public delegate void DocumentLockModeWillChangeEventHandler(object sender, DocumentLockModeWillChangeEventArgs e);

  public delegate void DocumentLockModeChangeVetoedEventHandler(object sender, DocumentLockModeChangeVetoedEventArgs e);

  /// <summary>
  /// Settings changes are process-wide, so the handler gets the event data only.
  /// </summary>
  public delegate void SettingChangedEventHandler(SettingChangedEventArgs e);
}
