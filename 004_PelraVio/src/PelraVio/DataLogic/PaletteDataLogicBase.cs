/*
 * Base for the logic behind a palette tab's property bindings: derived classes move data between
 * XdataProperties and a gbsProperties binding object, and this class keeps the shared state. It
 * records in a VaryingDict which property keys are marked as varying, where a key that names a
 * transfer group stands for all keys of that group. It also marks binding fields read-only through
 * a non-public SetReadOnly method found by reflection and then asks the view to refresh its grid.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using elneTor;
using PelraVio.DataLogic.DataTransfer.Details;
using PelraVio.DataLogic.Details;
using PelraVio.Xdata;

namespace PelraVio.DataLogic
{
    internal abstract class PaletteDataLogicBase
    {
        private CPelraVioPaletteTab m_pView;

        private VaryingDict m_dictVarying;

        /// <summary>
        /// Null until a derived class assigns GbsBindings; the setter rejects null, so once set it
        /// cannot be reset to null.
        /// </summary>
        private gbsProperties m_gbsBindings;

        private IList<TransferGroup> m_ttGroups;

        /// <summary>
        /// Maps a group key to its member keys, rebuilt from _Groups on every assignment; while it
        /// is null, keys are marked one by one.
        /// </summary>
        private IDictionary<string, IList<string>> m_ttDict;

        public gbsProperties GbsBindings
        {
            get
            {
                return m_gbsBindings;
            }
            protected set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("");
                }
                m_gbsBindings = value;
            }
        }

        protected VaryingDict _VaryingDict => m_dictVarying;

        protected IList<TransferGroup> _Groups
        {
            get
            {
                return m_ttGroups;
            }
            set
            {
                m_ttGroups = value;
                m_ttDict = TransferGroup.MakeDict(value);
            }
        }

        public abstract bool SetXdataProperties(XdataProperties _xdProps);

        public abstract bool GetXdataProperties(ref XdataProperties _xdProps);

        public abstract bool OnTriggerBindings();

        protected PaletteDataLogicBase(CPelraVioPaletteTab _pView)
        {
            m_pView = _pView;
            m_gbsBindings = null;
            m_dictVarying = new VaryingDict();
            m_ttDict = null;
        }

        /// <summary>
        /// The user has changed the value of the property: it (and its group) no longer varies.
        /// </summary>
        public void OnDataChanged(string _strPropName)
        {
            SetVarying(_strPropName, false);
        }

        /// <summary>
        /// A key found in the group map updates every listed member and not the key itself unless
        /// it is listed; otherwise only the key is set. With group A mapped to A1 and A2,
        /// SetVarying(A, true) sets A1 and A2. A null or empty key changes nothing and returns
        /// false.
        /// </summary>
        protected bool SetVarying(string _strKey, bool _value)
        {
            if (!string.IsNullOrEmpty(_strKey))
            {
                IDictionary<string, IList<string>> dictGroup = m_ttDict;
                if (dictGroup != null)
                {
                    IList<string> _keyList = null;
                    if (dictGroup.TryGetValue(_strKey, out _keyList) && _keyList != null)
                    {
                        foreach (string strKey in _keyList)
                        {
                            m_dictVarying[strKey] = _value;
                        }
                        return true;
                    }
                }
                m_dictVarying[_strKey] = _value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A group varies while any of its keys varies: the keys are marked one by one as the data is read.
        /// </summary>
        protected bool IsGroupVarying(string _strGroup)
        {
            IList<string> _keyList = null;
            // A null map or a group with no member list falls back to the group's own entry.
            if (m_ttDict != null && m_ttDict.TryGetValue(_strGroup, out _keyList) && _keyList != null)
            {
                foreach (string strKey in _keyList)
                {
                    if (m_dictVarying[strKey])
                    {
                        return true;
                    }
                }
            }
            return m_dictVarying[_strGroup];
        }

        protected bool SetFieldReadOnly(string _name, bool _value)
        {
            gbsProperties gbsBindings = m_gbsBindings;
            if (gbsBindings != null)
            {
                // Looked up on the runtime type of the bindings, so that type must expose a
                // non-public instance SetReadOnly taking the name and the flag.
                MethodInfo method = gbsBindings.GetType().GetMethod("SetReadOnly", BindingFlags.Instance | BindingFlags.NonPublic);
                if (method != null)
                {
                    method.Invoke(m_gbsBindings, new object[2] { _name, _value });
                    return true;
                }
            }
            return false;
        }

        protected bool SetFieldsReadOnly(bool _value, params string[] _names)
        {
            // Failures are counted so every name is still tried after one fails, and the grid is
            // refreshed once after all of them.
            int num = 0;
            int num2 = _names.Length;
            // An empty name list returns true without refreshing.
            if (num2 > 0)
            {
                for (int i = 0; i < num2; i++)
                {
                    string text = _names[i];
                    if (!SetFieldReadOnly(text, _value))
                    {
                        num++;
                    }
                }
                if (!RefreshAllGridItems())
                {
                    num++;
                }
                // Three names with one unknown to the bindings still apply the other two and
                // refresh, but return false.
                if (num != 0)
                {
                    return false;
                }
            }
            return true;
        }

        protected bool RefreshAllGridItems()
        {
            gbsProperties gbsBindings;
            CPelraVioPaletteTab pView = m_pView;
            if (pView != null)
            {
                gbsBindings = m_gbsBindings;
                // Needs both the view and the bindings; the view refreshes the grid that matches
                // the bindings' Type.
                if (gbsBindings != null && pView.RefreshAllGridItems(gbsBindings.Type))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
