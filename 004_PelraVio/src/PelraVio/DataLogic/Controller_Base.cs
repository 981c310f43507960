/*
 * Manages the data behind a properties palette for several kinds of component, each handled by its
 * own class derived from one abstract base. The base holds a transfer table, a master-data path
 * provider and incoming Xdata properties, and it offers two helpers: one copies master-data paths
 * into a bindings object, and one checks through reflection that no public field of a data object
 * is null. Each derived constructor installs its kind-specific transfer table; assigning it
 * through the base property also refreshes the shared _Groups. GetXdataProperties in every class
 * starts a fresh XdataProperties and data object, binds the current bindings into the data, and
 * writes the data out to Xdata only if binding returned a positive count. FinishGbsData checks the
 * data and fills the master-data path, and in some classes it also fills empty catalog-key fields
 * from a KATREI_KEY_Default lookup.
 */
using PelraVio.DataLogic.Details;
using PelraVio.DataLogic.DataTransfer;
using PelraVio.DataLogic.DataTransfer.Tables;
using PelraVio.Xdata;

namespace PelraVio.DataLogic
{
	/// <summary>
	/// This abstract class is responsible for the control of the Properties Window.
	/// </summary>
	internal abstract class DataLogicBase : PelraVio.DataLogic.PaletteDataLogicBase
	{
		/// <summary>
		/// Stays null until a derived constructor assigns _TransferTable; GetXdataProperties
		/// depends on that assignment having happened.
		/// </summary>
		private TransferTable_Base m_ttMap;

		/// <summary>
		/// Created in the constructor; the private setter refuses null afterwards, so this field
		/// holds an object from construction on.
		/// </summary>
		private GbsPathes m_gbsPathes;

		/// <summary>
		/// Its setter is private and rejects null; this code does not assign it.
		/// </summary>
		private XdataProperties m_xdPropsIn;

		/// <summary>
		/// Transfer table.
		/// </summary>
		public TransferTable_Base _TransferTable
		{
			get => this.m_ttMap;
			// A null table throws ArgumentNullException with an empty parameter name; an accepted
			// table also replaces _Groups with its Groups, so the two always come from the same
			// table.
			protected set
			{
				if ( value == null )
				{
					throw new System.ArgumentNullException( string.Empty );
				}
				else
				{
					this.m_ttMap = value;
					_Groups = value.Groups;
				}
			}
		}

		/// <summary>
		/// Property.
		/// </summary>
		public GbsPathes _GbsPathes
		{
			get => m_gbsPathes;
			// Private setter with the same null rule as _TransferTable.
			private set
			{
				if ( value == null )
				{
					throw new System.ArgumentNullException( string.Empty );
				}
				else
				{
					m_gbsPathes = value;
				}
			}
		}

		/// <summary>
		/// Property.
		/// </summary>
		public XdataProperties _XdataPropertiesIn
		{
			get => m_xdPropsIn;
			private set
			{
				if ( value == null )
				{
					throw new System.ArgumentNullException( string.Empty );
				}
				else
				{
					m_xdPropsIn = value;
				}
			}
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		protected DataLogicBase( CPelraVioPaletteTab _pView )
		 : base( _pView )
		{
			// Left null here on purpose of the contract: each derived constructor sets
			// _TransferTable right after this base constructor returns.
			m_ttMap = null;
			m_gbsPathes = new GbsPathes();
		}

		/// <summary>
		/// Assign special properties to bindings data ...
		/// </summary>
		protected bool AssignBindingsPathes( elneTor.gbsProperties _gbsBindings )
		{
			// Nothing is copied unless the bindings exist and the path provider reports itself
			// valid; in every other case the bindings stay untouched and false is returned.
			if ( _gbsBindings != null && m_gbsPathes.IsValid() )
			{
#pragma warning disable IDE0056
				// The logos, master-data and read-only master-data paths are copied together, so a
				// true result means all three were set.
				_gbsBindings.PathLogos = this.m_gbsPathes.LogosPath();
				_gbsBindings.PathStamm = this.m_gbsPathes.MasterDataPath();
				_gbsBindings.PathStammRo = this.m_gbsPathes.MasterDataForReadPath();
#pragma warning restore IDE0056
				return true;
			}

			return false;
		}

		/// <summary>
		/// Checks the data read from the stored attributes: every field holds a value.
		/// </summary>
		protected bool IsVariantAttribDataOK( object _gbsData )
		{
			// A missing data object counts as not OK.
			if ( _gbsData == null )
			{
				return false;
			}
			// GetFields() without binding flags returns only public fields, so private fields and
			// properties are not checked; value-type fields are boxed and never null, so only
			// reference-type fields such as strings can fail the test.
			foreach ( System.Reflection.FieldInfo fi in _gbsData.GetType().GetFields() )
			{
				// The first null field decides: an object whose only public string field is null
				// returns false here.
				if ( fi.GetValue( _gbsData ) == null )
				{
					return false;
				}
			}
			// Also reached when the type has no public fields at all, which counts as OK.
			return true;
		}
	} // class
} // namespace

namespace PelraVio.DataLogic
{
	using elneTor;
	using PelraVio.DataLogic.DataTransfer;
	using PelraVio.DataLogic.DataTransfer.Tables;
	using PelraVio.DataLogic.Default;
	using PelraVio.Xdata;

	/// <summary>
	/// This class is responsible for the control of the Properties Window.
	/// </summary>
	/// <remarks>
	/// Koppelrohr.
	/// </remarks>
	/// <remarks>
	/// Logic methods.
	/// </remarks>
	// Erbt von class DataLogicBase:
	internal partial class VentDataHandler : PelraVio.DataLogic.DataLogicBase
	{
		/// <summary>
		/// Container für gbs-Daten ...
		/// </summary>
		private gbsDataVENT_HI m_gbsData = null;

		/// <summary>
		/// Speichert, ob TYP2 multivariat ist (-> true).
		/// </summary>
		private bool m_bIsVaryingType2 = false;

		/// <summary>
		/// Type save pointer to bindings object ...
		/// </summary>
		public gbsPropertiesVENT TypeSafeBindings => GbsBindings as gbsPropertiesVENT;

		/// <summary>
		/// Constructor ...
		/// </summary>
		public VentDataHandler( CPelraVioPaletteTab _pView )
		 : base( _pView )
		{
			// Goes through the base setter, so the vent groups are loaded into _Groups at the same
			// time.
			_TransferTable = new TransferTable_VENT( elneTor.gbsPropertyType.XDATA );
			m_bIsVaryingType2 = false;
		}

		/// <summary>
		/// The caller's reference is always replaced by a new, empty set, even when the method then
		/// returns false; true needs a positive bind result and a nonzero write result.
		/// </summary>
		public override bool GetXdataProperties( ref PelraVio.Xdata.XdataProperties _xdProps )
		{
			_xdProps = new PelraVio.Xdata.XdataProperties();
			elneTor.gbsDataVENT_HI gbsData = new elneTor.gbsDataVENT_HI();
			// Fills the local data object from the current bindings using the vent transfer table;
			// zero or a negative count ends the method with false.
			int res = PelraVio.DataLogic.DataTransfer.DataTransfer.BindHighVentProperties( 
				gbsData,
				this._TransferTable,
				this.GbsBindings );
			if ( res > 0 )
			{
				// The group's varying state is stored under "_varKeys" before writing, so the
				// writer that receives _VaryingDict sees the current value.
				if ( this.IsGroupVarying( "_varKeys" ) )
				{
					this.SetVarying( "_varKeys", true );
				}
				else
				{
					this.SetVarying( "_varKeys", false );
				}

				// Writes the bound data into the new Xdata set; the final argument is passed as
				// null.
				res = PelraVio.DataLogic.DataTransfer.DataTransfer.WriteHighVentToXdata(
					_xdProps,
					this._VaryingDict,
					this._TransferTable,
					gbsData,
					null );
				// Only zero counts as failure, so a negative write result still returns true.
				if ( res != 0 )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Catalog, Name and Width become read-only exactly when TYP2 is marked varying by
		/// set_TYP2_is_varying; with a single TYP2 value they stay editable.
		/// </summary>
		public override bool OnTriggerBindings()
		{
			// Type2-Varianz?
			bool bFix = m_bIsVaryingType2 ? true : false;
			return this.SetFieldsReadOnly( bFix, "Catalog", "Name", "Width" ) ? true : false;
		}

		private bool FinishGbsData( gbsDataVENT_HI _gbsData, PelraVio.Xdata.XdataProperties _xdProps )
		{
			// The master-data path goes into the m_gbsData field, not into the _gbsData parameter,
			// and this happens before the data check.
			this.m_gbsData._STAMM = this._GbsPathes.MasterDataPath();

			// for gbs database ...
			if ( this.IsVariantAttribDataOK( _gbsData ) )
			{
				// has to be called after IsVariantAttribDataOK() !
				// sets member m_bIsVaryingType2:
				if ( this.set_TYP2_is_varying( _xdProps ) )
				{
#pragma warning disable CA2000
					KATREI_KEY_Default _defKatrei1Key2 = new KATREI_KEY_Default( elneTor.gbsPropertyType.XDATA );
#pragma warning restore CA2000
					// When the default table is not valid, no key is filled in and the method
					// still returns true.
					if ( _defKatrei1Key2.IsValid )
					{
						// Anfangswert holen (aus XDATA):
						// Wichtig: Bei VARIANZ finden wir hier auch was ...
						var defKey = _defKatrei1Key2.ReadNormalKey( _xdProps,
							typeAttributeName: "TYP1",
							typeValue: 4,
							sortAttributeName: "TYP2",
							sortValue: 0,
							PelraVio.DataLogic.Default.KATREI_KEY_Default.ReadMode.kFirst
						);
						if ( defKey != null )
						{
							// A default is copied only while m_gbsData has no key yet, so a key
							// that is already set is never overwritten.
							if ( string.IsNullOrEmpty( this.m_gbsData._KATREI_KEY ) )
							{
								this.m_gbsData._KATREI_KEY = defKey.Key;
								this.m_gbsData._KATREI_ROHR_FEST = defKey.FixDN;
								this.m_gbsData._KATREI_REIHE = defKey.Series;
							}
						}
						// Varianz von TYP2?
						else
						{
							// Fallback when the TYP1 = 4 lookup finds nothing: only if TYP2
							// varies, the first TYP1 and TYP2 values present in the Xdata are used
							// as the lookup pair instead.
							if ( m_bIsVaryingType2 )
							{
								// lese KATREI_KEY raus mit TYP1:
								int type1value = 0;
								if ( get_first_of_TYP1( _xdProps, ref type1value ) )
								{
									int type2value = 0;
									if ( get_first_of_TYP2( _xdProps, ref type2value ) )
									{
										// Both values must have been read; if either is missing no
										// default is applied.
										var defKey1 = _defKatrei1Key2.ReadNormalKey( type1value, type2value, PelraVio.DataLogic.Default.KATREI_KEY_Default.ReadMode.kFirst );
										if ( defKey1 != null )
										{
											if ( string.IsNullOrEmpty( this.m_gbsData._KATREI_KEY ) )
											{
												this.m_gbsData._KATREI_KEY = defKey1.Key;
												this.m_gbsData._KATREI_ROHR_FEST = defKey1.FixDN;
												this.m_gbsData._KATREI_REIHE = defKey1.Series;
											}
										} // if ( null != defKey1 )
									}
								}
							} // if ( true == m_bIsVaryingType2 )
						}
					} // if ( _defKatrei1Key2.IsValid )
				} // if ( true == set_TYP2_is_varying( _xdProps ) )

				// True means the data passed the check, not that a key was filled in.
				return true;
			} // if ( true == IsVariantAttribDataOK( _gbsData ) )
			else
			{
				return false;
			}
		}

		// local attributes ...

		// TYP2:
		private bool set_TYP2_is_varying( PelraVio.Xdata.XdataProperties _xdProps )
		{
			// Exactly one TYP2 value means not varying; any other count, for example values {3, 5}
			// with a count of 2, marks it varying.
			AttributeValueSet vals = _xdProps.Find( "TYP2" );

			if ( vals != null )
			{
				if ( vals.Count == 1 )
				{
					m_bIsVaryingType2 = false;
				}
				else
				{
					m_bIsVaryingType2 = true;
				}
				return true;
			}

			// A missing TYP2 attribute leaves m_bIsVaryingType2 at its previous value.
			return false;
		}
	} // class
} // namespace

namespace PelraVio.DataLogic
{
	using elneTor;
	using PelraVio.DataLogic.DataTransfer;
	using PelraVio.DataLogic.DataTransfer.Tables;
	using PelraVio.DataLogic.Default;
	using PelraVio.Xdata;

	/// <summary>
	/// This class is responsible for the control of the Properties Window.
	/// </summary>
	/// <remarks>
	/// Trinkwasserspeicher.
	/// </remarks>
	// Erbt von class DataLogicBase:
	internal partial class TsdBinding : PelraVio.DataLogic.DataLogicBase
	{
		/// <summary>
		/// Container für gbs-Daten ...
		/// </summary>
		private gbsDataTSD m_gbsData = null;

		/// <summary>
		/// Type save pointer to bindings object ...
		/// </summary>
		public gbsPropertiesTSD TypeSafeBindings => GbsBindings as gbsPropertiesTSD;

		/// <summary>
		/// Constructor ...
		/// </summary>
		public TsdBinding( CPelraVioPaletteTab _pView )
		 : base( _pView )
		{
			// Installs the storage-tank transfer table; through the base setter this also sets
			// _Groups.
			_TransferTable = new TransferTable_TSD( elneTor.gbsPropertyType.XDATA );
		}

		/// <summary>
		/// Same flow as the vent handler: fresh Xdata set, bind, refresh "_varKeys", then write,
		/// with only zero from the writer counting as failure.
		/// </summary>
		public override bool GetXdataProperties( ref PelraVio.Xdata.XdataProperties _xdProps )
		{
			_xdProps = new PelraVio.Xdata.XdataProperties();
			elneTor.gbsDataTSD gbsData = new elneTor.gbsDataTSD();
			int res = PelraVio.DataLogic.DataTransfer.DataTransfer.BindTsdProperties( gbsData, _TransferTable, this.GbsBindings );

			if ( res > 0 )
			{
				if ( this.IsGroupVarying( "_varKeys" ) )
				{
					this.SetVarying( "_varKeys", true );
				}
				else
				{
					this.SetVarying( "_varKeys", false );
				}

				res = PelraVio.DataLogic.DataTransfer.DataTransfer.WriteTsdToXdata( _xdProps, _VaryingDict, _TransferTable, gbsData, null );
				if ( res != 0 )
				{
					return true;
				}
			}
			return false;
		}

		public override bool OnTriggerBindings()
		{
			// No fields are locked for this component kind.
			return true;
		}

		private bool FinishGbsData( gbsDataTSD _gbsData, PelraVio.Xdata.XdataProperties _xdProps )
		{
			// for gbs database ...
			if ( this.IsVariantAttribDataOK( _gbsData ) )
			{
				// Unlike the vent handler, the path is set only after the data check passes.
				_gbsData.path = this._GbsPathes.MasterDataPath();

				int layerTypeValue = 0;
				// When no layer type can be read from the Xdata, no catalog defaults are applied,
				// but the method still returns true.
				if ( this.get_LAYER_TYP( _xdProps, ref layerTypeValue ) )
				{
#pragma warning disable CA2000
					KATREI_KEY_Default defKatr = new KATREI_KEY_Default( elneTor.gbsPropertyType.XDATA );
#pragma warning restore CA2000
					if ( defKatr.IsValid )
					{
						int iLayerTyp = layerTypeValue;

						// Rohrverkleidung ...
						var defKatrKeyPipeCasting = defKatr.ReadNormalKey( 0, layerTypeValue, PelraVio.DataLogic.Default.KATREI_KEY_Default.ReadMode.kFirst );
						if ( defKatrKeyPipeCasting != null )
						{
							if ( string.IsNullOrEmpty( this.m_gbsData._KATREI_ROHR_KEY ) )
							{
								this.m_gbsData._KATREI_ROHR_KEY = defKatrKeyPipeCasting.Key;
								this.m_gbsData._KATREI_ROHR_FEST = defKatrKeyPipeCasting.FixDN;
								this.m_gbsData._KATREI_ROHR_REIHE = defKatrKeyPipeCasting.Series;
							}
						}

						// The insulation key comes from a separate lookup by layer type; each key
						// family is filled only if its own key is still empty, so one can be
						// filled while the other is not.
						var defKatrKeyPipeInsulation = defKatr.ReadInsulationKey( iLayerTyp );
						if ( defKatrKeyPipeInsulation != null )
						{
							if ( string.IsNullOrEmpty( this.m_gbsData._KATREI_DAEMM_KEY ) )
							{
								this.m_gbsData._KATREI_DAEMM_KEY = defKatrKeyPipeInsulation.Key;
								this.m_gbsData._KATREI_DAEMM_FEST = defKatrKeyPipeInsulation.FixDN;
								this.m_gbsData._KATREI_DAEMM_REIHE = defKatrKeyPipeInsulation.Series;
							}
						}
					}
				}
				return true;
			} // if ( true == IsVariantAttribDataOK( _gbsData ) )
			else
			{
				return false;
			}
		}
	} // class
} // namespace

namespace PelraVio.DataLogic
{
	using elneTor;
	using PelraVio.DataLogic.DataTransfer;
	using PelraVio.DataLogic.DataTransfer.Tables;
	using PelraVio.DataLogic.Default;
	using PelraVio.Xdata;

	/// <summary>
	/// DataLogic-Adapter für VERB_VENT.
	/// </summary>
	// Erbt von class DataLogicBase:
	internal partial class VerbVentBinding : PelraVio.DataLogic.DataLogicBase
	{
		/// <summary>
		/// Container für ausgelesene Modell-Daten ...
		/// </summary>
		private gbsDataVERB_VENT m_gbsData = null;

		/// <summary>
		/// Type save pointer to bindings object ...
		/// </summary>
		public gbsPropertiesVERB_VENT TypeSafeBindings => GbsBindings as gbsPropertiesVERB_VENT;

		/// <summary>
		/// Constructor for class VerbVentBinding ...
		/// </summary>
		public VerbVentBinding( CPelraVioPaletteTab _pView )
		 : base( _pView )
		{
			// Installs the VERB_VENT transfer table and, through the base setter, its groups.
			_TransferTable = new TransferTable_VERB_VENT( elneTor.gbsPropertyType.XDATA );
		}

		public override bool GetXdataProperties( ref PelraVio.Xdata.XdataProperties _xdProps )
		{
			_xdProps = new PelraVio.Xdata.XdataProperties();
			elneTor.gbsDataVERB_VENT gbsData = new elneTor.gbsDataVERB_VENT();
			int res = PelraVio.DataLogic.DataTransfer.DataTransfer.BindVentProperties( gbsData, this._TransferTable, this.GbsBindings );
			if ( res > 0 )
			{
				// Reads the current "_varKeys" flag straight from _VaryingDict instead of asking
				// IsGroupVarying as the other handlers do.
				if ( _VaryingDict[ "_varKeys" ] )
				{
					this.SetVarying( "_varKeys", true );
				}
				else
				{
					this.SetVarying( "_varKeys", false );
				}

				// DP_ART is remapped before writing: 1 becomes 2 and 2 becomes 4; any other value,
				// such as 3, is written unchanged.
				int lOldDpArt = gbsData._DP_ART;
				if ( lOldDpArt == 1 )
				{
					gbsData._DP_ART = 2;
				}
				else if ( lOldDpArt == 2 )
				{
					gbsData._DP_ART = 4;
				}

				res = PelraVio.DataLogic.DataTransfer.DataTransfer.WriteVentToXdata( _xdProps, this._VaryingDict, this._TransferTable, gbsData, null );
				if ( res != 0 )
				{
					return true;
				}
			}
			return false;
		}

		public override bool OnTriggerBindings()
		{
			return true;
		}

		private bool FinishGbsData( gbsDataVERB_VENT _gbsData, PelraVio.Xdata.XdataProperties _xdProps )
		{
			// The path and _VENT are set before the check, so they are set even when the method
			// returns false.
			_gbsData.path = this._GbsPathes.MasterDataPath();
			_gbsData._VENT = true;

			// for gbs database ...
			if ( this.IsVariantAttribDataOK( _gbsData ) )
			{
#pragma warning disable CA2000
				KATREI_KEY_Default defKatKey = new KATREI_KEY_Default( elneTor.gbsPropertyType.XDATA );
#pragma warning restore CA2000
				if ( defKatKey.IsValid )
				{
					// Both defaults use the same lookup pair (1, 0): the first match supplies the
					// VL fields, the second match the RL fields.
					var defKey = defKatKey.ReadNormalKey( 
						1,
						0,
						PelraVio.DataLogic.Default.KATREI_KEY_Default.ReadMode.kFirst );
					if ( defKey != null )
					{
						// The emptiness test reads m_gbsData while the values are written into
						// _gbsData.
						if ( string.IsNullOrEmpty( this.m_gbsData._HK_KATREI_KEY_VL ) )
						{
							_gbsData._HK_KATREI_KEY_VL = defKey.Key;
							_gbsData._HK_KATREI_FEST_VL = defKey.FixDN;
							_gbsData._HK_KATREI_REIHE_VL = defKey.Series;
						}
					}

					var defer = defKatKey.ReadNormalKey( 
						1,
						0,
						PelraVio.DataLogic.Default.KATREI_KEY_Default.ReadMode.kSecond );
					if ( defer != null )
					{
						if ( string.IsNullOrEmpty( this.m_gbsData._HK_KATREI_KEY_RL ) )
						{
							_gbsData._HK_KATREI_KEY_RL = defer.Key;
							_gbsData._HK_KATREI_FEST_RL = defer.FixDN;
							_gbsData._HK_KATREI_REIHE_RL = defer.Series;
						}
					}
				}

				return true;
			} // if ( true == IsVariantAttribDataOK( _gbsData ) )
			else
			{
				return false;
			}
		}
	} // class
} // namespace

namespace PelraVio.DataLogic
{
	using elneTor;
	using PelraVio.DataLogic.DataTransfer;
	using PelraVio.DataLogic.DataTransfer.Tables;
	using PelraVio.Xdata;

	// Erbt von class DataLogicBase:
	internal partial class PumExDataHandler : PelraVio.DataLogic.DataLogicBase
	{
		/// <summary>
		/// Container für ausgelesene Modell-Daten ...
		/// </summary>
		private gbsDataPUM_EX m_gbsData = null;

		/// <summary>
		/// Type save pointer to bindings object ...
		/// </summary>
		public gbsPropertiesPUM_HI TypeSafeBindings => GbsBindings as gbsPropertiesPUM_HI;

		/// <summary>
		/// Constructor for class PumExDataHandler ...
		/// </summary>
		public PumExDataHandler( CPelraVioPaletteTab _pView )
		 : base( _pView )
		{
			// Installs the pump transfer table; this handler has no varying-flag step before
			// writing.
			_TransferTable = new TransferTable_PUM( elneTor.gbsPropertyType.XDATA );
		}

		public override bool GetXdataProperties( ref PelraVio.Xdata.XdataProperties _xdProps )
		{
			_xdProps = new PelraVio.Xdata.XdataProperties();
			elneTor.gbsDataPUM_EX gbsData = new elneTor.gbsDataPUM_EX();
			int res = PelraVio.DataLogic.DataTransfer.DataTransfer.BindPumpProperties( gbsData, _TransferTable, this.GbsBindings );
			if ( res > 0 )
			{
				// Writes straight after a positive bind result; only zero from the writer counts
				// as failure.
				res = PelraVio.DataLogic.DataTransfer.DataTransfer.WritePumpToXdata( _xdProps, this._VaryingDict, this._TransferTable, gbsData, null );
				if ( res != 0 )
				{
					return true;
				}
			}
			return false;
		}

		public override bool OnTriggerBindings()
		{
			return true;
		}

		private bool FinishGbsData( gbsDataPUM_EX _gbsData, PelraVio.Xdata.XdataProperties _xdProps )
		{
			// for gbs database ...
			if ( this.IsVariantAttribDataOK( _gbsData ) )
			{
				// The path is set only after the data check passes.
				_gbsData.path = this._GbsPathes.MasterDataPath();
				return true;
			} // if ( true == IsVariantAttribDataOK( _gbsData ) )
			else
			{
				return false;
			}
		}
	} // class
} // namespace

namespace PelraVio.DataLogic
{
	using elneTor;
	using PelraVio.DataLogic.DataTransfer;
	using PelraVio.DataLogic.DataTransfer.Tables;
	using PelraVio.DataLogic.Default;
	using PelraVio.Xdata;

	/// <summary>
	/// This class is responsible for the control of the Properties Window.
	/// </summary>
	/// <remarks>
	/// Vertikalverteiler.
	/// </remarks>
	// Erbt von class DataLogicBase:
	internal partial class VertVerteilBinding : PelraVio.DataLogic.DataLogicBase
	{
		/// <summary>
		/// Container für gbs-Daten ...
		/// </summary>
		private gbsDataVERT_VERTEIL_HI m_gbsData = null;

		/// <summary>
		/// Type save pointer to bindings object ...
		/// </summary>
		public gbsPropertiesVERT_VERTEIL TypeSafeBindings => GbsBindings as gbsPropertiesVERT_VERTEIL;

		/// <summary>
		/// Constructor ...
		/// </summary>
		public VertVerteilBinding( CPelraVioPaletteTab _pView )
		 : base( _pView )
		{
			// Installs the vertical-distributor transfer table and, through the base setter, its
			// groups.
			_TransferTable = new TransferTable_VERT_VERTEIL( elneTor.gbsPropertyType.XDATA );
		}

		public override bool GetXdataProperties( ref PelraVio.Xdata.XdataProperties _xdProps )
		{
			_xdProps = new PelraVio.Xdata.XdataProperties();
			elneTor.gbsDataVERT_VERTEIL_HI gbsData = new elneTor.gbsDataVERT_VERTEIL_HI();
			// Binds without touching any varying flag before the write.
			int res = PelraVio.DataLogic.DataTransfer.DataTransfer.BindDistributionProperties( gbsData, _TransferTable, this.GbsBindings );

			if ( res > 0 )
			{
				res = PelraVio.DataLogic.DataTransfer.DataTransfer.WriteDistributionToXdata( _xdProps, this._VaryingDict, this._TransferTable, gbsData, null );
				if ( res != 0 )
				{
					return true;
				}
			}
			return false;
		}

		public override bool OnTriggerBindings()
		{
			return true;
		}

		private bool FinishGbsData( gbsDataVERT_VERTEIL_HI _gbsData, PelraVio.Xdata.XdataProperties _xdProps )
		{
			// Set before the check, so the path is filled even when the method returns false.
			_gbsData.path = this._GbsPathes.MasterDataPath();

			// for gbs database ...
			if ( this.IsVariantAttribDataOK( _gbsData ) )
			{
#pragma warning disable CA2000
				KATREI_KEY_Default _defKatKey = new KATREI_KEY_Default( elneTor.gbsPropertyType.XDATA );
#pragma warning restore CA2000
				if ( _defKatKey.IsValid )
				{
					// Anfangswert holen (aus XDATA):
					// Wichtig: Bei VARIANZ finden wir hier auch was ...
					var defKey = _defKatKey.ReadNormalKey( _xdProps,
						typeAttributeName: "TYP1",
						typeValue: 8,
						sortAttributeName: "TYP2",
						sortValue: 0,
						PelraVio.DataLogic.Default.KATREI_KEY_Default.ReadMode.kFirst
					);
					if ( defKey != null )
					{
						if ( string.IsNullOrEmpty( this.m_gbsData._KATREI_KEY ) )
						{
							_gbsData._KATREI_KEY = defKey.Key;
							_gbsData._KATREI_ROHR_FEST = defKey.FixDN;
						}
					}
				}

				return true;
			} // if ( true == IsVariantAttribDataOK( _gbsData ) )
			else
			{
				return false;
			}
		}
	} // class
} // namespace

namespace PelraVio.DataLogic
{
	using elneTor;
	using PelraVio.DataLogic.DataTransfer;
	using PelraVio.DataLogic.DataTransfer.Tables;
	using PelraVio.Xdata;

	/// <summary>
	/// This class is responsible for the control of the Properties Window.
	/// </summary>
	/// <remarks>
	/// Raum-Sortierung
	/// </remarks>
	// Erbt von class DataLogicBase:
	internal partial class MiscExBinding : PelraVio.DataLogic.DataLogicBase
	{
		/// <summary>
		/// Container für gbs-Daten ...
		/// </summary>
		private gbsDataSONST_MISCH_EX m_gbsData = null;

		/// <summary>
		/// Type save pointer to bindings object.
		/// </summary>
		public gbsPropertiesSONST_MISCH_EX TypeSafeBindings => GbsBindings as gbsPropertiesSONST_MISCH_EX;

		/// <summary>
		/// Constructor ...
		/// </summary>
		public MiscExBinding( CPelraVioPaletteTab _pView )
		 : base( _pView )
		{
			// Installs the SONST_MISCH transfer table and, through the base setter, its groups.
			_TransferTable = new TransferTable_SONST_MISCH( elneTor.gbsPropertyType.XDATA );
		}

		public override bool GetXdataProperties( ref PelraVio.Xdata.XdataProperties _xdProps )
		{
			_xdProps = new PelraVio.Xdata.XdataProperties();
			elneTor.gbsDataSONST_MISCH_EX gbsData = new elneTor.gbsDataSONST_MISCH_EX();
			int res = PelraVio.DataLogic.DataTransfer.DataTransfer.BindMiscProperties( gbsData, _TransferTable, this.GbsBindings );
			if ( res > 0 )
			{
				// Write step with the same success rule as the other handlers: only zero fails.
				res = PelraVio.DataLogic.DataTransfer.DataTransfer.WriteMiscToXdata( _xdProps, this._VaryingDict, this._TransferTable, gbsData, null );
				if ( res != 0 )
				{
					return true;
				}
			}
			return false;
		}

		public override bool OnTriggerBindings()
		{
			return true;
		}

		private bool FinishGbsData( gbsDataSONST_MISCH_EX _gbsData, PelraVio.Xdata.XdataProperties _xdProps )
		{
			// for gbs database ...
			if ( this.IsVariantAttribDataOK( _gbsData ) )
			{
				// Only the path is added here; this class has no catalog-key defaults.
				_gbsData.path = this._GbsPathes.MasterDataPath();
				return true;
			} // if ( true == IsVariantAttribDataOK( _gbsData ) )
			else
			{
				return false;
			}
		}
	} // class
} // namespace
