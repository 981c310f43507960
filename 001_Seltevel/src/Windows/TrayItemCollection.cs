using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security;

namespace Seltevel.Windows
{
  /// <summary>
  /// Manages the TrayItem objects of a StatusBar.
  /// </summary>
  /// <remarks>
  /// Corresponding C++ type: <see cref="AcApStatusBar"/>
  /// </remarks>
  public sealed partial class TrayItemCollection : System.Collections.IList
  {
    #region Properties

    // Indicates whether the TrayItemCollection instance is read-only.
    public bool IsReadOnly
    {
      
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    // Indicates whether the TrayItemCollection instance is fixed size.
    public bool IsFixedSize
    {
      
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    
    // Dummy setter that always throws InvalidOperationException.
    public int Count
    {
      get
      {
        return getCount();
      }
      set
      {
        throw new InvalidOperationException();
      }
    }

    #endregion // Properties

    #region Command
    internal unsafe int Add(object value)
    {
      // value cannot be null.
      if (value == null)
        throw new ArgumentNullException();
      
      TrayItem objValue = (value as TrayItem);

      // value must be TrayItem type.
      if (objValue == null)
        throw new InvalidCastException();

      return this.Add(objValue);
    }

    //*********************************************************************
    //
    // IList.Add method
    //
    // Adds a TrayItem to the list.
    //
    // Parameters:
    //
    // value - Object to add.  Must a TrayItem object.
    //
    // Returns: index in the collection of the object added.
    //
    //********************************************************************
    int IList.Add(object value)
    {
      return this.Add(value);
    }

    #endregion // Command

    #region Query

    
    // Returns true if the specified value is an object in the collection
    // false otherwise.
    [return: MarshalAs(UnmanagedType.U1)]
    internal bool Contains(object value)
    {
      return this.IndexOf((TrayItem)value) != -1;
    }

    //*********************************************************************
    //
    // IList.Contains method
    //
    // Determines if given value is a member of this collection.
    // 
    // Parameters:
    //
    //  value - a TrayItem object to check to see if it is a member of the 
    //  collection.  Must be a TrayItem and cannot be NULL.
    //
    //  Returns: true if value is a member of this collection,
    //           false otherwise.
    //
    //  Throws: ArgumentNullException if value is NULL
    //
    //          InvalidCastException if value is type other then TrayItem
    //
    //******************************************************************** 
    bool System.Collections.IList.Contains(object value)
    {
      return this.Contains(value);
    }

    //*********************************************************************
    //
    // IndexOf method
    //
    // Gets the index in the collection of the specified object.
    //
    // Parameters:
    //
    // value - A TrayItem object.
    //
    // Returns: index in the collection of the given object.
    //
    // Throws: ArgumentNullException if value is NULL
    //          InvalidCastException if value is type other then TrayItem
    //
    //********************************************************************
    internal int IndexOf(object value)
    {
      if (value == null)
        throw new ArgumentNullException();

      TrayItem objValue = (value as TrayItem);

      if (objValue == null)
        throw new InvalidCastException();
      
      return this.IndexOf(objValue);
    }

    //*********************************************************************
    //
    // IList.IndexOf method
    //
    // Gets the index in the collection of the specified value.
    //
    //
    // Parameters:
    //
    // value - Object to retrieve the index for. Must a TrayItem object.
    //
    // Returns: index in the collection of the object.
    //
    // Throws: ArgumentNullException if value is NULL
    //
    //********************************************************************
    int System.Collections.IList.IndexOf(object value)
    {
      return this.IndexOf(value);
    }
    #endregion // Query

    #region Edit
    // Inserts the specified TrayItem object in the collection 
    // at the specified index.
    //
    // Parameters:
    //
    // index: Zero-based index value indicating where the item should be inserted.
    // 
    // value: object to insert in the collection.
    //
    // Returns: Nothing.
    //
    // Throws: ArgumentNullException if value is NULL
    //          InvalidCastException if value is type other then TrayItem
    //
    //********************************************************************
    internal unsafe void Insert(int index, object value)
    {
      if (value == null)
        throw new ArgumentNullException();

      TrayItem objValue = (value as TrayItem);

      if (objValue == null)
        throw new InvalidCastException();

      this.Insert(index, objValue);
    }

    //*********************************************************************
    //
    // IList.Insert method
    //
    // Inserts the specified TrayItem object in the collection 
    // at the specified index.
    //
    // Parameters:
    //
    // index: Zero-based index value indicating where
    //        the item should be inserted.
    // 
    // value: object to insert in the collection.
    //
    // Returns: Nothing.
    //
    // Throws: ArgumentNullException if value is NULL
    //
    //********************************************************************
    void System.Collections.IList.Insert(int index, object value)
    {
      this.Insert(index, value);
    }
    
    // Removes the specified object.
    //
    // Parameters:
    //
    // value: the item to remove from the collection.
    //
    // Returns: Nothing.
    //
    // Throws: ArgumentNullException if value is NULL
    //          InvalidOperationException if value is not a member of the collection
    //          InvalidCastException if value is type other then TrayItem
    //
    //********************************************************************
    internal void Remove(object value)
    {
      if (value == null)
        throw new ArgumentNullException();

      if (!this.Contains((TrayItem)value))
        throw new InvalidOperationException();

      TrayItem objValue = (value as TrayItem);

      if (objValue == null)
        throw new InvalidCastException();

      this.Remove(objValue);
    }

    
    // Removes the specified TrayItem object.
    //
    // Parameters:
    //
    // Object: the object to remove from the collection.
    //
    // Returns: Nothing.
    //
    // Throws: ArgumentNullException if value is NULL
    //          InvalidOperationException if value is not a member of the collection
    //          InvalidCastException if value is type other then TrayItem
    //
    //********************************************************************
    void System.Collections.IList.Remove(object value)
    {
      this.Remove(value);
    }

    #endregion // Edit

    #region Enumerator Support
    // Returns a IEnumerator interface on the collection.
    //
    // Parameters:
    //
    // None.
    //
    // Returns:
    //
    // IEnumerator object
    //
    // Throws: no errors.
    //
    //********************************************************************
    public unsafe IEnumerator GetEnumerator()
    {
      return new StatusBarEnumeratorImpl(m_statusbarImpl, true);
    }

    // Copies the items of the collection to the Array
    // at given index.
    //
    // Parameters: 
    //
    // array - Array that items should be copied to.
    //
    // index - Position to start copying value to in array.
    //
    // Returns: Nothing.
    //
    //********************************************************************
    internal void CopyTo(Array array, int index)
    {
      for (int i = 0; i < Count; i++)
      {
        array.SetValue(this[i], i + index);
      }
    }

    //*********************************************************************
    //
    // ICollection.CopyTo method
    //
    // Copies the values for the collection to the Array 
    // at given index.
    //
    // Parameters:
    //
    // array - Array that items should be copied to.  If no ordering
    //         is important a directly accessable array should be chosen.
    //
    // index - Position to start copying value to in array.
    //
    // Returns: Nothing.
    //
    //********************************************************************
    void System.Collections.ICollection.CopyTo(Array array, int index)
    {
      this.CopyTo(array, index);
    }

    //*********************************************************************
    //
    // CopyTo method
    //
    // Copies the values for the collection to the Array 
    // at given index.
    //
    // Parameters:
    //
    // array - Array that items should be copied to.  If no ordering
    //         is important a directly accessable array should be chosen.
    //
    // index - Position to start copying value to in array.
    //
    // Returns: Nothing.
    //
    //********************************************************************
    public void CopyTo(TrayItem[] array, int index)
    {
      for (int i = 0; i < Count; i++)
      {
        array[i + index] = this[i];
      }
    }

    #endregion // Enumerator Support

    #region Implementation
    
    internal unsafe TrayItemCollection(AcApStatusBar* impl)
    {
      m_statusbarImpl = impl;
    }

    internal object SyncRoot
    {
      
      get
      {
        return null;
      }
    }

    internal bool IsSynchronized
    {
      
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    //*********************************************************************
    //
    // IList.this property (in C# its [index] for writing the collection)
    //
    // Sets the object at the given index.
    //
    // Parameters:
    //
    // index - Index of item to set.
    //
    //
    // Throws: ArgumentNullException if value is NULL
    //          InvalidCastException if value is type other then TrayItem
    //
    // Remarks: i.e. this[index] = value
    //
    //********************************************************************

    #region IList Property
    object System.Collections.IList.this[int index]
    {
      get
      {
        return this[index];
      }
      set
      {
        if (value == null)
          throw new ArgumentNullException();

        TrayItem objValue = (value as TrayItem);

        if (objValue == null)
          throw new InvalidCastException();

        this[index] = objValue;
      }
    }
    #endregion // IList Property
    #endregion // Implementation
  }
}
