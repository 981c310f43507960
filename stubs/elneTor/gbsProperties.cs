// Stand-in for the outside library elneTor.dll: the base of the property objects shown in the grid.
// SetReadOnly marks single properties read-only; the grid sees that through the type descriptor.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace elneTor
{
	public class gbsProperties : ICustomTypeDescriptor
	{
		private readonly HashSet<string> m_readOnly = new HashSet<string>();

		[Browsable( false )]
		public gbsPropertyType Type { get; set; }

		[Browsable( false )]
		public bool OK { get; set; }

		[Browsable( false )]
		public string PathLogos { get; set; }

		[Browsable( false )]
		public string PathStamm { get; set; }

		[Browsable( false )]
		public string PathStammRo { get; set; }

		public gbsProperties()
		{
			this.Type = gbsPropertyType.PROP_TYPE_NONE;
			this.OK = true;
			this.PathLogos = String.Empty;
			this.PathStamm = String.Empty;
			this.PathStammRo = String.Empty;
		}

		internal void SetReadOnly( string _name, bool _value )
		{
			if ( _value )
			{
				m_readOnly.Add( _name );
			}
			else
			{
				m_readOnly.Remove( _name );
			}
		}

		private sealed class ReadOnlyDescriptor : PropertyDescriptor
		{
			private readonly PropertyDescriptor m_inner;

			public ReadOnlyDescriptor( PropertyDescriptor _inner ) : base( _inner ) { m_inner = _inner; }
			public override bool IsReadOnly => true;
			public override Type ComponentType => m_inner.ComponentType;
			public override Type PropertyType => m_inner.PropertyType;
			public override bool CanResetValue( object _component ) => false;
			public override object GetValue( object _component ) => m_inner.GetValue( _component );
			public override void ResetValue( object _component ) { }
			public override void SetValue( object _component, object _value ) { }
			public override bool ShouldSerializeValue( object _component ) => false;
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties( Attribute[] _attributes )
		{
			PropertyDescriptorCollection props = TypeDescriptor.GetProperties( this, _attributes, true );
			List<PropertyDescriptor> result = new List<PropertyDescriptor>();
			foreach ( PropertyDescriptor pd in props )
			{
				result.Add( m_readOnly.Contains( pd.Name ) ? new ReadOnlyDescriptor( pd ) : pd );
			}
			return new PropertyDescriptorCollection( result.ToArray() );
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() => ((ICustomTypeDescriptor)this).GetProperties( null );
		AttributeCollection ICustomTypeDescriptor.GetAttributes() => TypeDescriptor.GetAttributes( this, true );
		string ICustomTypeDescriptor.GetClassName() => TypeDescriptor.GetClassName( this, true );
		string ICustomTypeDescriptor.GetComponentName() => TypeDescriptor.GetComponentName( this, true );
		TypeConverter ICustomTypeDescriptor.GetConverter() => TypeDescriptor.GetConverter( this, true );
		EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() => TypeDescriptor.GetDefaultEvent( this, true );
		PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() => TypeDescriptor.GetDefaultProperty( this, true );
		object ICustomTypeDescriptor.GetEditor( Type _editorBaseType ) => TypeDescriptor.GetEditor( this, _editorBaseType, true );
		EventDescriptorCollection ICustomTypeDescriptor.GetEvents() => TypeDescriptor.GetEvents( this, true );
		EventDescriptorCollection ICustomTypeDescriptor.GetEvents( Attribute[] _attributes ) => TypeDescriptor.GetEvents( this, _attributes, true );
		object ICustomTypeDescriptor.GetPropertyOwner( PropertyDescriptor _pd ) => this;
	} // class

	/// <summary>
	/// A catalogue entry chosen in the grid (catalogue, name, width); shows as its name.
	/// </summary>
	public class gbsItem
	{
		public string name;

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public gbsItem( string _name )
		{
			name = _name ?? String.Empty;
		}

		public override string ToString()
		{
			return name;
		}
	} // class
} // namespace
