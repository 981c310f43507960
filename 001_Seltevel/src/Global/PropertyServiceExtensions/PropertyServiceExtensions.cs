using System;

using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.Global.PropertyServiceExtensions
{
    /// <summary>
    /// Get and Set values for Object Properties that are probably not available for compiled use.  
    /// Please use interfaces instead whenever the properties are compiled-in
    /// </summary>
    public static class PropertyServiceExtensions
    {
        /// <summary>
        /// Gets the value of a given property.
        /// </summary>
        /// <param name="thisObj">The object ID on which a property will be queried</param>
        /// <param name="propNamespace">The namespace where the property is declared.</param>
        /// <param name="propertyName">The name of the property, e.g. "SheetSetIO.IsBookFile", or "IfcSpace.ElevationLabel-Text", or "Person.Age."</param>
        /// <returns>The value of the property</returns>
        public static object GetPropertyValue(this ObjectId thisObj, string propNamespace, string propertyName)
        {
            // A fresh accessor is created and disposed per call; for repeated reads, an accessor
            // from PropertyService avoids that cost.
            ObjectIdPropertyAccessor pa = new ObjectIdPropertyAccessor(thisObj, propNamespace);
            try
            {
                return pa.GetValue(propertyName);
            }
            finally
            {
                // Disposal runs in finally so the accessor is released even when the property
                // lookup throws.
                pa.Dispose();
            }
        }

        /// <summary>
        /// Gets the value of a given property.
        /// </summary>
        /// <param name="thisObj">The object on which a property will be queried</param>
        /// <param name="propNamespace">The namespace where the property is declared.</param>
        /// <param name="propertyName">The name of the property, e.g. "SheetSetIO.IsBookFile", or "IfcSpace.ElevationLabel-Text", or "Person.Age."</param>
        /// <returns>The value of the property</returns>
        public static object GetPropertyValue(this DBObject thisObj, string propNamespace, string propertyName)
        {
            // Only the ObjectId is used, so the passed DBObject's open state is not consulted.
            ObjectIdPropertyAccessor pa = new ObjectIdPropertyAccessor(thisObj.ObjectId, propNamespace);
            try
            {
                return pa.GetValue(propertyName);
            }
            finally
            {
                pa.Dispose();
            }
        }

        /// <summary>
        /// Sets the value of a given property.
        /// </summary>
        /// <param name="thisObj">The object on which a property will be set.</param>
        /// <param name="propNamespace">The namespace of the property.</param>
        /// <param name="propertyName">The name of the property, e.g. "SheetSetIO.IsBookFile", or "IfcSpace.ElevationLabel-Text", or "Person.Age."</param>
        /// <param name="value">The new value for this property.</param>
        public static void SetPropertyValue(this ObjectId thisObj, string propNamespace, string propertyName, object value)
        {
            ObjectIdPropertyAccessor pa = new ObjectIdPropertyAccessor(thisObj, propNamespace);
            try
            {
                // Exceptions from SetValue propagate after the accessor is disposed.
                pa.SetValue(propertyName, value);
            }
            finally
            {
                pa.Dispose();
            }
        }

        /// <summary>
        /// Sets the value of a given property.
        /// </summary>
        /// <param name="thisObj">The object on which a property will be set.</param>
        /// <param name="propNamespace">The namespace of the property.</param>
        /// <param name="propertyName">The name of the property, e.g. "SheetSetIO.IsBookFile", or "IfcSpace.ElevationLabel-Text", or "Person.Age."</param>
        /// <param name="value">The new value for this property.</param>
        public static void SetPropertyValue(this DBObject thisObj, string propNamespace, string propertyName, object value)
        {
            ObjectIdPropertyAccessor pa = new ObjectIdPropertyAccessor(thisObj.ObjectId, propNamespace);
            try
            {
                pa.SetValue(propertyName, value);
            }
            finally
            {
                pa.Dispose();
            }
        }
    }
}
