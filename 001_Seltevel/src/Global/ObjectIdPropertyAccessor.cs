/*
 * Resolves property names for one object id within an optional namespace. A non-empty namespace
 * becomes a suffix of "~" plus the namespace. Full names add that suffix, relative names strip it,
 * and suffix matching ignores case. The accessor owns no native memory, so its delete step does
 * nothing.
 */
using Seltevel.ApplicationServices;
using System;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Seltevel.Global
{
    internal partial class ObjectIdPropertyAccessor : PropertyAccessor
    {
        private string m_namespace;

        private ObjectId m_id;

        private string m_namespaceSuffix;

        protected sealed override void DeleteUnmanagedObject()
        {
        }

        public ObjectIdPropertyAccessor(ObjectId id, string propNamespace)
        {
            // If construction throws, the finally block disposes the partly built object.
            bool flag = false;
            try
            {
                m_namespace = propNamespace;
                m_id = id;
                if (!string.IsNullOrEmpty(m_namespace))
                {
                    // An empty or null namespace leaves the suffix null, which turns off all
                    // suffix handling below.
                    m_namespaceSuffix = "~" + m_namespace;
                }
                GC.KeepAlive(this);
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }

        public ObjectId Id
        {
            get
            {
                return m_id;
            }
        }

        public override string Namespace
        {
            get
            {
                return m_namespace;
            }
        }

        /// <summary>
        /// Strips any existing suffix before appending one, so the suffix never doubles. With
        /// namespace "ns": "Width" gives "Width~ns", and "Width~NS" also gives "Width~ns".
        /// </summary>
        protected string GetFullPropertyName(string propertyName)
        {
            if (string.IsNullOrEmpty(m_namespaceSuffix))
            {
                GC.KeepAlive(this);
                return propertyName;
            }
            MatchNamespace(ref propertyName);
            string result = propertyName + m_namespaceSuffix;
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// The match result is ignored: a name without the suffix comes back unchanged.
        /// </summary>
        protected string GetRelativePropertyName(string propertyName)
        {
            MatchNamespace(ref propertyName);
            return propertyName;
        }

        /// <summary>
        /// Returns true and cuts the suffix when the name ends with it. Returns true without change
        /// when there is no namespace. Returns false for an empty name, a name no longer than the
        /// suffix, or one not ending in it.
        /// </summary>
        protected bool MatchNamespace(ref string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                GC.KeepAlive(this);
                return false;
            }
            if (string.IsNullOrEmpty(m_namespaceSuffix))
            {
                GC.KeepAlive(this);
                return true;
            }
            int length = m_namespaceSuffix.Length;
            if (propertyName.Length <= length)
            {
                GC.KeepAlive(this);
                return false;
            }
            // The search covers only the last suffix-length characters, so the suffix matches only
            // at the very end. For "A~ns~ns", it cuts to "A~ns".
            int num = propertyName.LastIndexOf(m_namespaceSuffix, propertyName.Length - 1, m_namespaceSuffix.Length, StringComparison.OrdinalIgnoreCase);
            if (num < 0)
            {
                GC.KeepAlive(this);
                return false;
            }
            propertyName = propertyName.Substring(0, num);
            GC.KeepAlive(this);
            return true;
        }
    }
}
