using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Seltevel.Windows
{
public sealed partial class PaneCollection : object, global::System.Collections.IList
{
/// <summary>
/// False means callers may add, insert and remove panes through IList.
/// </summary>
public bool IsReadOnly
    {
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    get
        {
        return false;
        }
    }
public bool IsFixedSize
    {
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    get
        {
        return false;
        }
    }
/// <summary>
/// Count has no valid setter. Assigning it always throws InvalidOperationException.
/// </summary>
public int Count
    {
    set
        {
        throw new InvalidOperationException();
        }
    }
internal int Add(object value)
    {
    // Null is rejected up front with ArgumentNullException. A non-Pane value fails in the cast
    // itself with InvalidCastException.
    if (value == null)
        {
        throw new ArgumentNullException();
        }
    Pane __mcLocalvalue = (Pane)value;
    if (__mcLocalvalue == null)
        {
        throw new InvalidCastException();
        }
    // This resolves to the Pane-typed overload, which is more specific than object, so it does not
    // recurse into this method.
    return this.Add(__mcLocalvalue);
    }
int IList.Add(object value)
    {
    return this.Add(value);
    }
[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
internal bool Contains(object value)
    {
    // A Pane that is not in the collection gives an index of -1, so Contains returns false.
    return ((byte)((this.IndexOf((Pane)(value)) != -1) ? 1 : 0)) != 0;
    }
bool IList.Contains(object value)
    {
    return this.Contains(value);
    }
internal int IndexOf(object value)
    {
    if (value == null)
        {
        throw new ArgumentNullException();
        }
    Pane __mcLocalvalue = (Pane)value;
    if (__mcLocalvalue == null)
        {
        throw new InvalidCastException();
        }
    return this.IndexOf(__mcLocalvalue);
    }
int IList.IndexOf(object value)
    {
    return this.IndexOf(value);
    }
internal void Insert(int index, object value)
    {
    if (value == null)
        {
        throw new ArgumentNullException();
        }
    Pane __mcLocalvalue = (Pane)value;
    if (__mcLocalvalue == null)
        {
        throw new InvalidCastException();
        }
    this.Insert(index, __mcLocalvalue);
    }
void IList.Insert(int index, object value)
    {
    this.Insert(index, value);
    }
internal void Remove(object value)
    {
    if (value == null)
        {
        throw new ArgumentNullException();
        }
    // Removing a pane that is not present throws InvalidOperationException instead of doing
    // nothing.
    if (this.Contains((Pane)(value)) == false)
        {
        throw new InvalidOperationException();
        }
    Pane __mcLocalvalue = (Pane)value;
    if (__mcLocalvalue == null)
        {
        throw new InvalidCastException();
        }
    this.Remove(__mcLocalvalue);
    }
void IList.Remove(object value)
    {
    this.Remove(value);
    }
public unsafe global::System.Collections.IEnumerator GetEnumerator()
    {
    // The enumerator is built over the native status bar pointer, not over a managed snapshot.
    return new StatusBarEnumeratorImpl(m_statusbarImpl, false);
    }
internal void CopyTo(global::System.Array array, int index)
    {
    // There is no bounds check on the target. If the array is too short for Count items starting
    // at index, SetValue throws partway through, after some items have already been copied.
    for (int i = 0; i < this.Count; i++)
        {
        array.SetValue((object)((object)this[i]), i + index);
        }
    }
void global::System.Collections.ICollection.CopyTo(global::System.Array array, int index)
    {
    this.CopyTo(array, index);
    }
public void CopyTo(Pane[] array, int index)
    {
    for (int i = 0; i < this.Count; i++)
        {
        Pane __mcLocalitem = this[i];
        // Like the untyped overload, this writes Count items starting at index and throws on
        // overflow after a partial copy.
        array[i + index] = __mcLocalitem;
        }
    }
/// <summary>
/// The collection keeps the native status bar pointer but does not own it. Nothing here frees it.
/// </summary>
internal unsafe PaneCollection(AcApStatusBar* impl)
    {
    m_statusbarImpl = impl;
    }
object global::System.Collections.ICollection.SyncRoot
    {
    get
        {
        // SyncRoot is null and IsSynchronized is false, so callers have no lock object to
        // synchronize on through this collection.
        return null;
        }
    }
bool global::System.Collections.ICollection.IsSynchronized
    {
    get
        {
        return false;
        }
    }
object IList.this[int index]
    {
    set
        {
        if (value == null)
            {
        throw new ArgumentNullException();
            }
        Pane __mcLocalvalue = (Pane)value;
        if (__mcLocalvalue == null)
            {
        throw new InvalidCastException();
            }
        // The item is replaced through the typed Pane indexer. Null or a non-Pane value is
        // rejected first, in the same way as Add.
        this[index] = __mcLocalvalue;
        }
    }
}
public sealed partial class TrayItemCollection : object, global::System.Collections.IList
{
/// <summary>
/// TrayItemCollection follows the same IList contract as PaneCollection, applied to tray items.
/// </summary>
public bool IsReadOnly
    {
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    get
        {
        return false;
        }
    }
public bool IsFixedSize
    {
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    get
        {
        return false;
        }
    }
public int Count
    {
    set
        {
        // Count cannot be assigned. Any attempt always throws.
        throw new InvalidOperationException();
        }
    }
internal int Add(object value)
    {
    if (value == null)
        {
        throw new ArgumentNullException();
        }
    TrayItem __mcLocalvalue = (TrayItem)value;
    if (__mcLocalvalue == null)
        {
        throw new InvalidCastException();
        }
    // This resolves to the TrayItem overload, so the call does not loop back into itself.
    return this.Add(__mcLocalvalue);
    }
int IList.Add(object value)
    {
    return this.Add(value);
    }
[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
internal bool Contains(object value)
    {
    return ((byte)((this.IndexOf((TrayItem)(value)) != -1) ? 1 : 0)) != 0;
    }
bool IList.Contains(object value)
    {
    return this.Contains(value);
    }
internal int IndexOf(object value)
    {
    if (value == null)
        {
        throw new ArgumentNullException();
        }
    TrayItem __mcLocalvalue = (TrayItem)value;
    if (__mcLocalvalue == null)
        {
        throw new InvalidCastException();
        }
    return this.IndexOf(__mcLocalvalue);
    }
int IList.IndexOf(object value)
    {
    return this.IndexOf(value);
    }
internal void Insert(int index, object value)
    {
    if (value == null)
        {
        throw new ArgumentNullException();
        }
    TrayItem __mcLocalvalue = (TrayItem)value;
    if (__mcLocalvalue == null)
        {
        throw new InvalidCastException();
        }
    this.Insert(index, __mcLocalvalue);
    }
void IList.Insert(int index, object value)
    {
    this.Insert(index, value);
    }
internal void Remove(object value)
    {
    if (value == null)
        {
        throw new ArgumentNullException();
        }
    // A tray item that is not in the collection makes Remove throw InvalidOperationException.
    if (this.Contains((TrayItem)(value)) == false)
        {
        throw new InvalidOperationException();
        }
    TrayItem __mcLocalvalue = (TrayItem)value;
    if (__mcLocalvalue == null)
        {
        throw new InvalidCastException();
        }
    this.Remove(__mcLocalvalue);
    }
void IList.Remove(object value)
    {
    this.Remove(value);
    }
public unsafe global::System.Collections.IEnumerator GetEnumerator()
    {
    // Enumerates over the native status bar pointer that was passed to the constructor.
    return new StatusBarEnumeratorImpl(m_statusbarImpl, false);
    }
internal void CopyTo(global::System.Array array, int index)
    {
    // No bounds check is made. A short target array throws partway through the copy.
    for (int i = 0; i < this.Count; i++)
        {
        array.SetValue((object)((object)this[i]), i + index);
        }
    }
void global::System.Collections.ICollection.CopyTo(global::System.Array array, int index)
    {
    this.CopyTo(array, index);
    }
public void CopyTo(TrayItem[] array, int index)
    {
    for (int i = 0; i < this.Count; i++)
        {
        TrayItem __mcLocalitem = this[i];
        array[i + index] = __mcLocalitem;
        }
    }
internal unsafe TrayItemCollection(AcApStatusBar* impl)
    {
    m_statusbarImpl = impl;
    }
object global::System.Collections.ICollection.SyncRoot
    {
    get
        {
        // The collection exposes no lock object.
        return null;
        }
    }
bool global::System.Collections.ICollection.IsSynchronized
    {
    get
        {
        return false;
        }
    }
object IList.this[int index]
    {
    set
        {
        if (value == null)
            {
        throw new ArgumentNullException();
            }
        TrayItem __mcLocalvalue = (TrayItem)value;
        if (__mcLocalvalue == null)
            {
        throw new InvalidCastException();
            }
        // The value is checked for null and for type before it is stored through the typed
        // indexer.
        this[index] = __mcLocalvalue;
        }
    }
}
}
