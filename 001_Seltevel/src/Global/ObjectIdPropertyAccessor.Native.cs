/*
 * The half of ObjectIdPropertyAccessor that asks the native property service of the object. The
 * native side names each property by its full name (the relative name followed by "~" and the
 * namespace); the accessor turns the names it is given into full names with GetFullPropertyName.
 */
using Seltevel.Runtime;
using System;
using System.Collections.Generic;
using Teigha.DatabaseServices;

namespace Seltevel.Global
{
    internal partial class ObjectIdPropertyAccessor
    {
        /// <summary>
        /// The full names of the object's properties in this accessor's namespace; without a
        /// namespace, all of them.
        /// </summary>
        public override ICollection<string> QualifiedPropertyNames
        {
            get
            {
                List<string> names = new List<string>();
                foreach (string name in Module1.acpsGetPropertyNames(m_id.OldIdPtr))
                {
                    string relativeName = name;
                    if (MatchNamespace(ref relativeName))
                    {
                        names.Add(name);
                    }
                }
                GC.KeepAlive(this);
                return names;
            }
        }

        /// <summary>
        /// The name comes in through the by-reference parameter (the dynamic binder and reflection
        /// pass it in) and goes out as its full name; the result tells whether the object has that
        /// property. An unknown property comes back read-only.
        /// </summary>
        public override unsafe bool ValidatePropertyName(out string propertyName, out bool isReadOnly)
        {
            string name;
            fixed (string* incoming = &propertyName)
            {
                name = *incoming;
            }
            bool readOnly = true;
            bool found = false;
            if (!string.IsNullOrEmpty(name))
            {
                name = GetFullPropertyName(name);
                found = Module1.acpsGetPropertyInfo(m_id.OldIdPtr, name, out readOnly);
            }
            propertyName = name;
            isReadOnly = found ? readOnly : true;
            GC.KeepAlive(this);
            return found;
        }

        public override bool ValidatePropertyName(out string propertyName)
        {
            bool isReadOnly;
            return ValidatePropertyName(out propertyName, out isReadOnly);
        }

        /// <summary>
        /// An unknown name throws MissingMemberException; a failing native read throws through
        /// CheckErrStat.
        /// </summary>
        public override object GetValue(string propertyName)
        {
            string fullName = GetKnownPropertyName(propertyName);
            object value;
            CyvivikInterop.CheckErrStat(Module1.acpsGetPropertyValue(m_id.OldIdPtr, fullName, out value));
            GC.KeepAlive(this);
            return value;
        }

        /// <summary>
        /// An unknown name throws MissingMemberException, a read-only property NotSupportedException.
        /// </summary>
        public override void SetValue(string propertyName, object value)
        {
            string fullName = GetKnownPropertyName(propertyName);
            bool isReadOnly;
            Module1.acpsGetPropertyInfo(m_id.OldIdPtr, fullName, out isReadOnly);
            if (isReadOnly)
            {
                throw new NotSupportedException(fullName);
            }
            CyvivikInterop.CheckErrStat(Module1.acpsSetPropertyValue(m_id.OldIdPtr, fullName, value));
            GC.KeepAlive(this);
        }

        private string GetKnownPropertyName(string propertyName)
        {
            bool isReadOnly;
            if (string.IsNullOrEmpty(propertyName) || !Module1.acpsGetPropertyInfo(m_id.OldIdPtr, GetFullPropertyName(propertyName), out isReadOnly))
            {
                throw new MissingMemberException(propertyName);
            }
            return GetFullPropertyName(propertyName);
        }
    }
}
