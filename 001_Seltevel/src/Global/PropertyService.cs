using System.Collections.Generic;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.Global
{
    /// <summary>
    /// Base class defining access to object properties.
    /// </summary>
    public abstract class PropertyAccessor : DisposableWrapper, IPropertyAccessor
    {
        public abstract ICollection<string> QualifiedPropertyNames { get; }

        public abstract string Namespace { get; }

        /// <summary>
        /// Both overloads take the name as an out parameter, so implementations produce the name
        /// rather than check one passed in.
        /// </summary>
        public abstract bool ValidatePropertyName(out string propertyName, out bool isReadOnly);

        public abstract bool ValidatePropertyName(out string propertyName);

        public abstract object GetValue(string propertyName);

        public abstract void SetValue(string propertyName, object value);

        public PropertyAccessor()
        {
        }
    }

    /// <summary>
    /// Provides access to the properties of database objects.
    /// </summary>
    public sealed class PropertyService
    {
        /// <summary>
        /// Creates a PropertyAccessor object with the object ID given, that will enumerate properties in the supplied namespace.
        /// </summary>
        /// <param name="id"> The object for which to create the PropertyAccessor. Frequently passed as modelSpace.ObjectId. </param>
        /// <param name="propNamespace"> The only namespace to support. 
        /// Other namespaces added to the Property Service later will not be included in this accessor.</param>
        /// <returns>A PropertyAccessor object.</returns>
        public static PropertyAccessor CreateAccessor(ObjectId id, string propNamespace)
        {
            // Restricting to one namespace is fixed at creation; namespaces registered later are
            // not seen by this accessor.
            return new ObjectIdPropertyAccessor(id, propNamespace);
        }

        /// <summary>
        /// Creates a PropertyAccessor object with the object ID given, that will enumerate all properties supported by that object.
        /// </summary>
        /// <param name="id">The object for which to create the PropertyAccessor. 
        /// Frequently passed as modelSpace.ObjectId</param>
        /// <returns>A PropertyAccessor object.</returns>
        public static PropertyAccessor CreateAccessor(ObjectId id)
        {
            // A null namespace means all properties the object supports.
            return new ObjectIdPropertyAccessor(id, null);
        }
    }
}
