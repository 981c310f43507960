/*
 * Maps PropertyGrid controls to strings, returning an empty string for a grid that has no entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PelraVio.Helper
{
    internal class PropertyGridStringMap
    {
        private IDictionary<PropertyGrid, string> m_strKeyName;

        /// <summary>
        /// When false, the setter only updates grids already in the map and throws
        /// IndexOutOfRangeException for any other; when true, it adds them.
        /// </summary>
        private bool m_bDynFill;

        public string this[PropertyGrid _Key]
        {
            get
            {
                if (m_strKeyName.TryGetValue(_Key, out var _Value))
                {
                    return _Value;
                }
                return string.Empty;
            }
            set
            {
                if (!m_bDynFill && !m_strKeyName.ContainsKey(_Key))
                {
                    object arg = _Key;
                    if (_Key == null)
                    {
                        arg = string.Empty;
                    }
                    throw new IndexOutOfRangeException(string.Format("index not found ({0})", arg));
                }
                m_strKeyName[_Key] = value;
            }
        }

        public PropertyGridStringMap([MarshalAs(UnmanagedType.U1)] bool _bDynFill)
        {
            m_strKeyName = null;
            m_bDynFill = true;
            m_bDynFill = _bDynFill;
            m_strKeyName = new Dictionary<PropertyGrid, string>();
        }

        /// <summary>
        /// Defaults to dynamic fill, so any grid can be added by assignment.
        /// </summary>
        public PropertyGridStringMap()
            : this(true)
        {
        }
    }
}
