using System;
using System.Runtime.InteropServices;

using Seltevel.ApplicationServices;
using Teigha.Runtime;

namespace Seltevel.EditorInput
{
  /// <summary>
  /// Defines behavior of a single keyword in the keyword list for the
  /// PromptKeywordOptions class.
  /// </summary>
  public sealed class Keyword
  {
    #region Keyword Constructor

    /// <summary>
    /// New keywords start writable; m_en and m_vis start false until set.
    /// </summary>
    internal Keyword( KeywordCollection kCollection )
    {
      this.m_isReadO = false;
      this.m_Collection = kCollection;
    }
    #endregion

    private KeywordCollection m_Collection;
    private string m_dispName;
    private bool m_en;
    private string m_glName;
    private string m_lcName;
    private bool m_isReadO;
    private bool m_vis;

    /// <summary>
    /// Helper for the read-only check; the setters below repeat the same test inline.
    /// </summary>
    private void throwExceptionReadOnly()
    {
      if ( this.m_isReadO )
      {
        throw new InvalidOperationException();
      }
    }


    /// <summary>
    /// Gets or sets a displayable name for this keyword.
    /// </summary>
    public string DisplayName
    {
      set
      {
        if ( this.m_isReadO )
        {
          throw new InvalidOperationException();
        }
        this.m_dispName = value;
      }
      get
      {
        return this.m_dispName;
      }
    }

    /// <summary>
    /// Gets or sets whether this keyword is currently enabled (a valid keyword).  
    /// </summary>
    /// <remarks>
    /// The default keyword of the collection cannot be disabled.
    /// </remarks>
    public bool Enabled
    {
      set
      {
        if ( this.m_isReadO )
        {
          throw new InvalidOperationException();
        }
        // The collection's default keyword cannot be disabled; enabling it is always allowed.
        if ( !value && ( this.m_Collection.GetDefaultKeyword() == this ) )
        {
          throw new InvalidOperationException();
        }
        this.m_en = value;
      }

      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return this.m_en;
      }
    }

    /// <summary>
    /// Gets or sets the name of the keyword for use if the local keyword is
    /// disabled, or does not exist.
    /// </summary>
    public string GlobalName
    {
      set
      {
        if ( this.m_isReadO )
        {
          throw new InvalidOperationException();
        }
        this.m_glName = value;
      }
      get
      {
        return this.m_glName;
      }
    }

    /// <summary>
    /// Gets or sets whether this keyword can be modified. 
    /// </summary>
    /// <remarks>If <code>ReadOnly = true</code>, no further changes can be made 
    /// to any fields in this class.
    /// Attempts to make changes will throw exceptions of type System.InvalidOperationException. 
    /// Once a value has been set to true, it can never be set to false.
    /// </remarks>
    public bool IsReadOnly
    {
      // Read-only is one-way: assigning false is ignored, so a frozen keyword never becomes
      // writable again.
      set
      {
        if ( value )
        {
          this.m_isReadO = true;
        }
      }

      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return this.m_isReadO;
      }
    }

    /// <summary>
    /// Gets or sets the localized name of the keyword in the current locale.
    /// </summary>
    public string LocalName
    {
      // Only code in this assembly may set the local name, and only while the keyword is writable.
      internal set
      {
        if ( this.m_isReadO )
        {
          throw new InvalidOperationException();
        }
        this.m_lcName = value;
      }
      get
      {
        return this.m_lcName;
      }
    }

    /// <summary>
    /// Gets or sets whether this keyword is visible.
    /// </summary>
    /// <remarks>If false the keyword will not appear 
    /// in the keyword list (doesn't matter if the keyword is enabled).
    /// Assigning the Visible bit to a value will not change the Enabled bit,
    /// and assigning the Enabled bit to a value won't change the Visible bit.
    /// </remarks>
    public bool Visible
    {
      // Visible and Enabled are stored separately; changing one never changes the other.
      set
      {
        if ( this.m_isReadO )
        {
          throw new InvalidOperationException();
        }
        this.m_vis = value;
      }

      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        return this.m_vis;
      }
    }
  }
}
