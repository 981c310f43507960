using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using System.Runtime.CompilerServices;
using Teigha.Geometry;

namespace Seltevel.Opm
{
    /// <summary>
    /// Represents a Property Entry in a PropertyDefinition
    /// </summary>
    /// <remarks>Use AddPropertyEntry under PropertyDefinition with this object to add to the
    /// property definition tree</remarks>
    public class PropertyEntry
    {
        /// <summary>
        /// Initializes a new PropertyEntry Object
        /// </summary>
        public PropertyEntry()
        {

        }

        /// <summary>
        /// Null until set. Only the properties below read or write these fields, and none of them
        /// checks its value.
        /// </summary>
        string m_categoryName = null;
        int m_categoryId = 0;
        string m_propertyName;
        int m_propertyId = 0;
        PropertyDataType m_propertyType;
        /// <summary>
        /// The list is kept by reference and never copied, so changes the caller makes later show
        /// through this property.
        /// </summary>
        List<string> m_predefinedStrings;
        bool m_editable = false;
        bool m_isPerInstance = false;
        PropertyDialogProc m_callbackFunc = null;

        /// <summary>
        /// ChildNames and ChildTypes are two separate lists, and nothing here keeps their lengths
        /// in step.
        /// </summary>
        List<string> m_childNames;
        List<int> m_childTypes;

        /// <summary>
        /// The pointer is only stored and handed back. This class never reads it, frees it or
        /// checks it.
        /// </summary>
        IntPtr m_clientData = IntPtr.Zero;

        /// <summary>
        /// Gets or sets the category name.
        /// </summary>
        public string CategoryName
        {
            get { return m_categoryName; }
            set { m_categoryName= value; }
        }
        /// <summary>
        /// Gets or sets the category identifier.        
        /// </summary>
        public int CategoryId
        {
            get { return m_categoryId; }
            set { m_categoryId= value; }
        }
        /// <summary>
        /// Gets or sets the property name.
        /// </summary>
        public string PropertyName
        {
            get { return m_propertyName; }
            set { m_propertyName= value; }
        }
        /// <summary>
        /// Gets or sets the property identifier.
        /// </summary>
        public int PropertyId
        {
            get { return m_propertyId; }
            set { m_propertyId= value; }
        }
        /// <summary>
        /// Gets or sets the type of the property data.
        /// </summary>
        /// <value>
        /// The type of the property.
        /// </value>
        public PropertyDataType PropertyType
        {
            get { return m_propertyType; }
            set { m_propertyType= value; }
        }
        /// <summary>
        /// Gets or sets the predefined strings.
        /// </summary>
        public List<string> PredefinedStrings
        {
            get { return m_predefinedStrings; }
            set { m_predefinedStrings= value; }
        }
        /// <summary>
        /// Gets or sets the editable flag.
        /// </summary>
        public bool Editable
        {
            // Marshalled as a single byte so native code sees a one-byte bool.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_editable; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_editable= value; }
        }
        /// <summary>
        /// Gets or sets the is per instance.
        /// </summary>       
        public bool IsPerInstance
        {
            // Marshalled as a single byte, matching the getter.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_isPerInstance; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { m_isPerInstance= value; }
        }
        /// <summary>
        /// Gets or sets the Callback to invoke to get the property dialog for this property entry
        /// </summary>
        public PropertyDialogProc CallbackFunc
        {
            // The delegate is held only by this field. Nothing else here keeps it alive for native
            // callers.
            get { return m_callbackFunc; }
            set { m_callbackFunc= value; }
        }
        /// <summary>
        /// Gets or sets the child names.
        /// </summary>
        public List<string> ChildNames
        {
            get { return m_childNames; }
            set { m_childNames= value; }
        }
        /// <summary>
        /// Gets or sets the child types.
        /// </summary>
        public List<int> ChildTypes
        {
            get { return m_childTypes; }
            set { m_childTypes= value; }
        }
        /// <summary>
        /// Gets or sets the client data
        /// </summary>
        public IntPtr ClientData
        {
            get { return m_clientData; }
            set { m_clientData= value; }
        }
    }
}
