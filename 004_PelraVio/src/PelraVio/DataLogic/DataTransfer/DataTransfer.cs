/*
 * Copies values between six kinds of gbs data records and an Xdata property collection, driven by
 * a transfer table that maps each public gbs field name to a TransferItem holding the Xdata
 * attribute name, a gbs property name and an optional converter. Each record kind gets its own
 * copy of four chains: Fill*FromXdata reads Xdata into the record through Transfer*Field and
 * Apply*, Write*ToXdata writes the record back, Bind*Properties fills the record from a
 * gbsProperties object, and inner_*_GbsDataVaryingUpdate answers a single varying lookup. Fill and
 * Write share a VaryingDict. Fill marks a gbs property name as varying when its attribute holds
 * more than one value, and Write then leaves that field out, so the same dictionary has to be
 * passed to both. Fields that Fill or Bind could not assign are handed to the matching
 * Initialize*Fields helper.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

using elneTor;

using PelraVio.DataLogic.DataTransfer.Details;
using PelraVio.DataLogic.DataTransfer.Tables.Converter;
using PelraVio.DataLogic.Details;
using PelraVio.Xdata;
using PelraVio.DataLogic.DataTransfer.Tables;


namespace PelraVio.DataLogic.DataTransfer
{
    /// <summary>
    /// Has only static members, and each step exists once per record kind (Misc, Distribution,
    /// Pump, Vent, Tsd, HighVent), so a change to a transfer rule has to be made in all six copies.
    /// The per-kind helpers it calls (Set*FieldFromAttribute, Initialize*Fields, Read*ToAttribute,
    /// Bind*From*, AssignValueTo*) are not declared in this class and resolve through the
    /// DataTransfer_Base hierarchy.
    /// </summary>
    class DataTransfer : DataTransfer_Base
    {
        #region gbs-functions

        /// <summary>
        /// Stores one Xdata attribute value in field _fi of a SONST_MISCH_EX record and returns
        /// whether the record was assigned. The item's converter is tried first. A null converter,
        /// a converter whose MustConvert_XdataToGbs is false, or a conversion that returns null all
        /// fall through to SetMiscFieldFromAttribute, and that method's bool is returned unchanged.
        /// </summary>
        static bool ApplyMiscAttributeValue(FieldInfo _fi, gbsDataSONST_MISCH_EX _gbsData, TransferItem _item, AttributeValue _av)
        {
            // The converter can be null for an item, and the check on the next line handles that.
            var _converter = _item.DataConverter;
            if (null != _converter && _converter.MustConvert_XdataToGbs)
            {
                // The converted object is written by reflection, so its type must fit the field
                // type of _fi or FieldInfo.SetValue throws ArgumentException.
                object _gbsVal = _converter.XdataToGbs(_av);

                // A null result counts as "no conversion", not as a value to store, so a converter
                // cannot clear the field this way and the generic setter below receives the
                // attribute instead.
                if (null != _gbsVal)
                {
                    _fi.SetValue(_gbsData, _gbsVal);
                    // Returning here skips the generic setter, so the attribute is applied only
                    // once for this field.
                    return true;
                }
            }

            // Also reached when the converter exists but returned null; a false result here leaves
            // the caller's modified count unchanged.
            return SetMiscFieldFromAttribute(_fi, _gbsData, _av);
        }
        /// <summary>
        /// Uses the same converter-first rule for VERT_VERTEIL_HI records, with
        /// SetDistributionFieldFromAttribute as the fallback.
        /// </summary>
        static bool ApplyDistributionAttributeValue(FieldInfo _fi, gbsDataVERT_VERTEIL_HI _gbsData, TransferItem _item, AttributeValue _av)
        {
            var _converter = _item.DataConverter;
            if (null != _converter && _converter.MustConvert_XdataToGbs)
            {
                // The argument is the single AttributeValue chosen by TransferDistributionField,
                // which only calls this method when the attribute set holds exactly one value.
                object _gbsVal = _converter.XdataToGbs(_av);

                if (null != _gbsVal)
                {
                    _fi.SetValue(_gbsData, _gbsVal);
                    return true;
                }
            }

            // Example: a converter with MustConvert_XdataToGbs false is ignored entirely, and this
            // setter alone decides whether the field counts as modified.
            return SetDistributionFieldFromAttribute(_fi, _gbsData, _av);
        }
        /// <summary>
        /// Applies one attribute value to a PUM_EX field, trying the converter before
        /// SetPumpFieldFromAttribute.
        /// </summary>
        static bool ApplyPumpAttributeValue(FieldInfo _fi, gbsDataPUM_EX _gbsData, TransferItem _item, AttributeValue _av)
        {
            var _converter = _item.DataConverter;
            if (null != _converter && _converter.MustConvert_XdataToGbs)
            {
                // Example: the converter asks to convert but returns null, so no SetValue happens
                // here and SetPumpFieldFromAttribute gets the same AttributeValue.
                object _gbsVal = _converter.XdataToGbs(_av);

                if (null != _gbsVal)
                {
                    _fi.SetValue(_gbsData, _gbsVal);
                    return true;
                }
            }

            // The returned bool is what TransferPumpField turns into the modified count of 1 or 0.
            return SetPumpFieldFromAttribute(_fi, _gbsData, _av);
        }
        /// <summary>
        /// Applies one attribute value to a VERB_VENT field, with the converter first and
        /// SetVentConnectorFieldFromAttribute as the fallback.
        /// </summary>
        static bool ApplyVentAttributeValue(FieldInfo _fi, gbsDataVERB_VENT _gbsData, TransferItem _item, AttributeValue _av)
        {
            var _converter = _item.DataConverter;
            if (null != _converter && _converter.MustConvert_XdataToGbs)
            {
                // Only runs when the item's converter asks for Xdata-to-gbs conversion, so items
                // without a converter never reach this line.
                object _gbsVal = _converter.XdataToGbs(_av);

                if (null != _gbsVal)
                {
                    _fi.SetValue(_gbsData, _gbsVal);
                    return true;
                }
            }

            // The fallback name differs from the record name (VentConnector for VERB_VENT), and
            // the same pairing is used by InitializeVentConnectorFields and
            // ReadVentConnectorToAttribute.
            return SetVentConnectorFieldFromAttribute(_fi, _gbsData, _av);
        }
        /// <summary>
        /// Applies one attribute value to a TSD field, with the converter first and
        /// SetTsdFieldFromAttribute as the fallback.
        /// </summary>
        static bool ApplyTsdAttributeValue(FieldInfo _fi, gbsDataTSD _gbsData, TransferItem _item, AttributeValue _av)
        {
            var _converter = _item.DataConverter;
            if (null != _converter && _converter.MustConvert_XdataToGbs)
            {
                // The conversion result is stored as an object, so boxing of value types and type
                // matching are left to FieldInfo.SetValue.
                object _gbsVal = _converter.XdataToGbs(_av);

                if (null != _gbsVal)
                {
                    _fi.SetValue(_gbsData, _gbsVal);
                    return true;
                }
            }

            // A false result from this setter makes FillTsdFromXdata hand the field to
            // InitializeTsdFields.
            return SetTsdFieldFromAttribute(_fi, _gbsData, _av);
        }
        /// <summary>
        /// Applies one attribute value to a VENT_HI field, with the converter first and
        /// SetVentHiFieldFromAttribute as the fallback.
        /// </summary>
        static bool ApplyHighVentAttributeValue(FieldInfo _fi, gbsDataVENT_HI _gbsData, TransferItem _item, AttributeValue _av)
        {
            var _converter = _item.DataConverter;
            if (null != _converter && _converter.MustConvert_XdataToGbs)
            {
                // Reached only when _item.DataConverter is non-null and MustConvert_XdataToGbs is
                // true.
                object _gbsVal = _converter.XdataToGbs(_av);

                if (null != _gbsVal)
                {
                    _fi.SetValue(_gbsData, _gbsVal);
                    return true;
                }
            }

            // Used when the converter is missing, declines, or produces null.
            return SetVentHiFieldFromAttribute(_fi, _gbsData, _av);
        }


        /// <summary>
        /// Handles a SONST_MISCH_EX field whose Xdata attribute holds more than one value. It first
        /// marks the item's gbs property name as varying in _dictVarying, the dictionary that
        /// Write*ToXdata checks to skip fields. It then writes the converter's DefaultVarying value
        /// if one exists. The return value reports only that default write: the varying mark is set
        /// even when the method returns false.
        /// </summary>
        static bool ApplyMiscVaryingDefault(FieldInfo _fi, gbsDataSONST_MISCH_EX _gbsData, TransferItem _item, VaryingDict _dictVarying)
        {
            // A null or empty GbsPropName skips the marking, so such a field is not recorded as
            // varying here.
            if (!string.IsNullOrEmpty(_item.GbsPropName))
            {
                // string.Compare returns 0 only for an exact match, so any name other than "-" is
                // marked. The name "-" is not a key and only produces a debug trace of the item's
                // GbsDataName.
                if (0 != string.Compare(_item.GbsPropName, "-"))
                    _dictVarying[_item.GbsPropName] = true;
                else
                    Debug.Print("unnamed gbs-binding-property {0}", _item.GbsDataName);
            }

            // The default value comes from the converter, not from any of the conflicting Xdata
            // values, so none of those values reaches the record.
            var _converter = _item.DataConverter;
            // Has_DefaultVarying has to be true before DefaultVarying is read. Without a converter
            // the record is left as it was and the method returns false.
            if (null != _converter && _converter.Has_DefaultVarying)
            {
                object _gbsDefaultVal = _converter.DefaultVarying;

                // A null default counts the same as no default, and the method returns false.
                if (null != _gbsDefaultVal)
                {
                    _fi.SetValue(_gbsData, _gbsDefaultVal);
                    return true;
                }
            }

            // Returns false although the name may already be marked as varying above, so the
            // varying counter only counts fields that received a default.
            return false;
        }
        /// <summary>
        /// Uses the same varying rule for VERT_VERTEIL_HI fields: it marks the gbs property name as
        /// varying, then optionally writes the converter's default.
        /// </summary>
        static bool ApplyDistributionVaryingDefault(FieldInfo _fi, gbsDataVERT_VERTEIL_HI _gbsData, TransferItem _item, VaryingDict _dictVarying)
        {
            if (!string.IsNullOrEmpty(_item.GbsPropName))
            {
                // Skips the marking for "-" and only traces it; any other non-empty name becomes a
                // true entry in _dictVarying.
                if (0 != string.Compare(_item.GbsPropName, "-"))
                    _dictVarying[_item.GbsPropName] = true;
                else
                    Debug.Print("unnamed gbs-binding-property {0}", _item.GbsDataName);
            }

            var _converter = _item.DataConverter;
            if (null != _converter && _converter.Has_DefaultVarying)
            {
                object _gbsDefaultVal = _converter.DefaultVarying;

                if (null != _gbsDefaultVal)
                {
                    // Example: the converter reports Has_DefaultVarying with a non-null value, so
                    // the field takes that value and TransferDistributionField counts one varying
                    // field.
                    _fi.SetValue(_gbsData, _gbsDefaultVal);
                    return true;
                }
            }

            // No converter default means the field keeps its earlier value, but the name stays
            // marked as varying.
            return false;
        }
        /// <summary>
        /// Marks a PUM_EX field's gbs property as varying, then stores the converter's
        /// DefaultVarying value if one is offered.
        /// </summary>
        static bool ApplyPumpVaryingDefault(FieldInfo _fi, gbsDataPUM_EX _gbsData, TransferItem _item, VaryingDict _dictVarying)
        {
            if (!string.IsNullOrEmpty(_item.GbsPropName))
            {
                // The mark is set before the default is tried, so WritePumpToXdata skips this
                // field whether or not a default is written.
                if (0 != string.Compare(_item.GbsPropName, "-"))
                    _dictVarying[_item.GbsPropName] = true;
                else
                    Debug.Print("unnamed gbs-binding-property {0}", _item.GbsDataName);
            }

            var _converter = _item.DataConverter;
            if (null != _converter && _converter.Has_DefaultVarying)
            {
                object _gbsDefaultVal = _converter.DefaultVarying;

                if (null != _gbsDefaultVal)
                {
                    // The default is written by reflection, so it has to fit the field type of
                    // _fi.
                    _fi.SetValue(_gbsData, _gbsDefaultVal);
                    return true;
                }
            }

            // A false result here still leads FillPumpFromXdata to call InitializePumpFields for
            // this field, because only the modified count stops that.
            return false;
        }
        /// <summary>
        /// Marks a VERB_VENT field's gbs property as varying and optionally writes the converter's
        /// default.
        /// </summary>
        static bool ApplyVentVaryingDefault(FieldInfo _fi, gbsDataVERB_VENT _gbsData, TransferItem _item, VaryingDict _dictVarying)
        {
            if (!string.IsNullOrEmpty(_item.GbsPropName))
            {
                // Writing true again for a name that is already marked leaves the entry at true,
                // so two fields bound to the same gbs property share one mark.
                if (0 != string.Compare(_item.GbsPropName, "-"))
                    _dictVarying[_item.GbsPropName] = true;
                else
                    Debug.Print("unnamed gbs-binding-property {0}", _item.GbsDataName);
            }

            var _converter = _item.DataConverter;
            if (null != _converter && _converter.Has_DefaultVarying)
            {
                object _gbsDefaultVal = _converter.DefaultVarying;

                if (null != _gbsDefaultVal)
                {
                    // A true return only reports the default write; the caller counts it as
                    // varying, not as modified.
                    _fi.SetValue(_gbsData, _gbsDefaultVal);
                    return true;
                }
            }

            // Reached when there is no converter, no default, or a null default.
            return false;
        }
        /// <summary>
        /// Marks a TSD field's gbs property as varying and optionally writes the converter's
        /// default.
        /// </summary>
        static bool ApplyTsdVaryingDefault(FieldInfo _fi, gbsDataTSD _gbsData, TransferItem _item, VaryingDict _dictVarying)
        {
            if (!string.IsNullOrEmpty(_item.GbsPropName))
            {
                // An empty GbsPropName is not marked at all, unlike "-", which is at least traced.
                if (0 != string.Compare(_item.GbsPropName, "-"))
                    _dictVarying[_item.GbsPropName] = true;
                else
                    Debug.Print("unnamed gbs-binding-property {0}", _item.GbsDataName);
            }

            var _converter = _item.DataConverter;
            if (null != _converter && _converter.Has_DefaultVarying)
            {
                object _gbsDefaultVal = _converter.DefaultVarying;

                if (null != _gbsDefaultVal)
                {
                    // The default replaces whatever the field held, including a value set by an
                    // earlier transfer.
                    _fi.SetValue(_gbsData, _gbsDefaultVal);
                    return true;
                }
            }

            // A false result means the record was not changed by this call.
            return false;
        }
        /// <summary>
        /// Marks a VENT_HI field's gbs property as varying and optionally writes the converter's
        /// default.
        /// </summary>
        static bool ApplyHighVentVaryingDefault(FieldInfo _fi, gbsDataVENT_HI _gbsData, TransferItem _item, VaryingDict _dictVarying)
        {
            if (!string.IsNullOrEmpty(_item.GbsPropName))
            {
                // Only a name other than "-" is stored; both the marked name and the traced name
                // come from the transfer item.
                if (0 != string.Compare(_item.GbsPropName, "-"))
                    _dictVarying[_item.GbsPropName] = true;
                else
                    Debug.Print("unnamed gbs-binding-property {0}", _item.GbsDataName);
            }

            var _converter = _item.DataConverter;
            if (null != _converter && _converter.Has_DefaultVarying)
            {
                object _gbsDefaultVal = _converter.DefaultVarying;

                if (null != _gbsDefaultVal)
                {
                    // Returning true here adds one to the varying total that FillHighVentFromXdata
                    // returns.
                    _fi.SetValue(_gbsData, _gbsDefaultVal);
                    return true;
                }
            }

            // Without a usable default the field is still marked varying but counts nowhere.
            return false;
        }

        #endregion
        #region xd-functions

        /// <summary>
        /// Transfers one SONST_MISCH_EX field from Xdata. It finds the attribute set named by the
        /// item and picks either the single-value path or the varying path. The result is the pair
        /// (modified, varying), each 0 or 1: one value gives (1,0) when assigned; two or more give
        /// (0,1) when a default was written, else (0,0); a missing or empty set gives (0,0) and
        /// changes neither the record nor _dictVarying.
        /// </summary>
        static Tuple<int, int> TransferMiscField(gbsDataSONST_MISCH_EX _gbsData,
                            FieldInfo _fi,
                            VaryingDict _dictVarying,
                            TransferItem _item,
                            XdataProperties _xdProps)
        {
            int _cntModified = 0;
            int _cntVarying = 0;

            // exist the corresponding attribute?
            AttributeValueSet _set;
            {
                // The key is the item's XdataName rather than the gbs field name, so the attribute
                // and the field can have different names.
                var _name = _item.XdataName; // "STRG_KLASS";
                // A null result is handled below in the same way as an empty set.
                _set = _xdProps.Find(_name);
            }

            // we have to consider the field even if the set is empty ==> it may contain varying in gbs
            if (null != _set && 0 < _set.Count)
            {
                // retrieve attribute value from xdata
                AttributeValue _av = _set[0];

                // Only a single value counts as definite. Example: [A] leads to
                // ApplyMiscAttributeValue with A; [A, B] takes the varying path, and A, although
                // read above, is not used.
                if (1 == _set.Count)
                {
                    // sichere zugewiesen, wenn gbsData geändert
                    if (ApplyMiscAttributeValue(_fi, _gbsData, _item, _av))
                        _cntModified++;
                }
                else
                {
                    // unsicher zuzuweisen ==> wenn leer, dann Dynamisch ==> GBS überschreibt nur bei leeren Xdata
                    if (ApplyMiscVaryingDefault(_fi, _gbsData, _item, _dictVarying))
                        _cntVarying++;
                }
            }

            // FillMiscFromXdata adds Item1 and Item2 to separate counters.
            return new Tuple<int, int>(_cntModified, _cntVarying);
        }
        /// <summary>
        /// Transfers one VERT_VERTEIL_HI field from Xdata, returning (modified, varying), each 0 or
        /// 1.
        /// </summary>
        static Tuple<int, int> TransferDistributionField(gbsDataVERT_VERTEIL_HI _gbsData,
                            FieldInfo _fi,
                            VaryingDict _dictVarying,
                            TransferItem _item,
                            XdataProperties _xdProps)
        {
            int _cntModified = 0;
            int _cntVarying = 0;

            // exist the corresponding attribute?
            AttributeValueSet _set;
            {
                var _name = _item.XdataName; // "STRG_KLASS";
                // Looks up the attribute set by the item's XdataName in the supplied
                // XdataProperties.
                _set = _xdProps.Find(_name);
            }

            // we have to consider the field even if the set is empty ==> it may contain varying in gbs
            if (null != _set && 0 < _set.Count)
            {
                // retrieve attribute value from xdata
                AttributeValue _av = _set[0];

                // A count of exactly one selects the direct assignment; larger counts select the
                // varying path.
                if (1 == _set.Count)
                {
                    // sichere zugewiesen, wenn gbsData geändert
                    if (ApplyDistributionAttributeValue(_fi, _gbsData, _item, _av))
                        _cntModified++;
                }
                else
                {
                    // unsicher zuzuweisen ==> wenn leer, dann Dynamisch ==> GBS überschreibt nur bei leeren Xdata
                    if (ApplyDistributionVaryingDefault(_fi, _gbsData, _item, _dictVarying))
                        _cntVarying++;
                }
            }

            // Example: a three-value set with no converter default returns (0,0) but leaves the
            // property marked as varying.
            return new Tuple<int, int>(_cntModified, _cntVarying);
        }
        /// <summary>
        /// Transfers one PUM_EX field from Xdata, with the same (modified, varying) result and 0 or
        /// 1 in each slot.
        /// </summary>
        static Tuple<int, int> TransferPumpField(gbsDataPUM_EX _gbsData,
                            FieldInfo _fi,
                            VaryingDict _dictVarying,
                            TransferItem _item,
                            XdataProperties _xdProps)
        {
            int _cntModified = 0;
            int _cntVarying = 0;

            // exist the corresponding attribute?
            AttributeValueSet _set;
            {
                var _name = _item.XdataName; // "STRG_KLASS";
                // A null or empty set leaves the field untouched here; the caller decides whether
                // to initialize it.
                _set = _xdProps.Find(_name);
            }

            // we have to consider the field even if the set is empty ==> it may contain varying in gbs
            if (null != _set && 0 < _set.Count)
            {
                // retrieve attribute value from xdata
                AttributeValue _av = _set[0];

                // Only here does a value read from Xdata reach the record; on the multi-value
                // branch only a converter default can.
                if (1 == _set.Count)
                {
                    // sichere zugewiesen, wenn gbsData geändert
                    if (ApplyPumpAttributeValue(_fi, _gbsData, _item, _av))
                        _cntModified++;
                }
                else
                {
                    // unsicher zuzuweisen ==> wenn leer, dann Dynamisch ==> GBS überschreibt nur bei leeren Xdata
                    if (ApplyPumpVaryingDefault(_fi, _gbsData, _item, _dictVarying))
                        _cntVarying++;
                }
            }

            // At most one of the two counts can be 1 in a single call.
            return new Tuple<int, int>(_cntModified, _cntVarying);
        }
        /// <summary>
        /// Transfers one VERB_VENT field from Xdata and reports (modified, varying).
        /// </summary>
        static Tuple<int, int> TransferVentField(gbsDataVERB_VENT _gbsData,
                            FieldInfo _fi,
                            VaryingDict _dictVarying,
                            TransferItem _item,
                            XdataProperties _xdProps)
        {
            int _cntModified = 0;
            int _cntVarying = 0;

            // exist the corresponding attribute?
            AttributeValueSet _set;
            {
                var _name = _item.XdataName; // "STRG_KLASS";
                // The attribute is looked up by the item's XdataName, not by the field name that
                // selected the item.
                _set = _xdProps.Find(_name);
            }

            // we have to consider the field even if the set is empty ==> it may contain varying in gbs
            if (null != _set && 0 < _set.Count)
            {
                // retrieve attribute value from xdata
                AttributeValue _av = _set[0];

                // Exactly one value is assigned directly; several values mark the field varying.
                if (1 == _set.Count)
                {
                    // sichere zugewiesen, wenn gbsData geändert
                    if (ApplyVentAttributeValue(_fi, _gbsData, _item, _av))
                        _cntModified++;
                }
                else
                {
                    // unsicher zuzuweisen ==> wenn leer, dann Dynamisch ==> GBS überschreibt nur bei leeren Xdata
                    if (ApplyVentVaryingDefault(_fi, _gbsData, _item, _dictVarying))
                        _cntVarying++;
                }
            }

            // The pair is summed into FillVentFromXdata's two counters.
            return new Tuple<int, int>(_cntModified, _cntVarying);
        }
        /// <summary>
        /// Transfers one TSD field from Xdata and reports (modified, varying).
        /// </summary>
        static Tuple<int, int> TransferTsdField(gbsDataTSD _gbsData,
                            FieldInfo _fi,
                            VaryingDict _dictVarying,
                            TransferItem _item,
                            XdataProperties _xdProps)
        {
            int _cntModified = 0;
            int _cntVarying = 0;

            // exist the corresponding attribute?
            AttributeValueSet _set;
            {
                var _name = _item.XdataName; // "STRG_KLASS";
                // A missing attribute gives (0,0) without touching _dictVarying.
                _set = _xdProps.Find(_name);
            }

            // we have to consider the field even if the set is empty ==> it may contain varying in gbs
            if (null != _set && 0 < _set.Count)
            {
                // retrieve attribute value from xdata
                AttributeValue _av = _set[0];

                // The single AttributeValue goes through the converter-first rule in
                // ApplyTsdAttributeValue.
                if (1 == _set.Count)
                {
                    // sichere zugewiesen, wenn gbsData geändert
                    if (ApplyTsdAttributeValue(_fi, _gbsData, _item, _av))
                        _cntModified++;
                }
                else
                {
                    // unsicher zuzuweisen ==> wenn leer, dann Dynamisch ==> GBS überschreibt nur bei leeren Xdata
                    if (ApplyTsdVaryingDefault(_fi, _gbsData, _item, _dictVarying))
                        _cntVarying++;
                }
            }

            // Example: a one-value set whose setter returns false gives (0,0), and
            // FillTsdFromXdata then initializes the field.
            return new Tuple<int, int>(_cntModified, _cntVarying);
        }
        /// <summary>
        /// Transfers one VENT_HI field from Xdata and reports (modified, varying).
        /// </summary>
        static Tuple<int, int> TransferHighVentField(gbsDataVENT_HI _gbsData,
                            FieldInfo _fi,
                            VaryingDict _dictVarying,
                            TransferItem _item,
                            XdataProperties _xdProps)
        {
            int _cntModified = 0;
            int _cntVarying = 0;

            // exist the corresponding attribute?
            AttributeValueSet _set;
            {
                var _name = _item.XdataName; // "STRG_KLASS";
                // Attribute lookup by the item's XdataName.
                _set = _xdProps.Find(_name);
            }

            // we have to consider the field even if the set is empty ==> it may contain varying in gbs
            if (null != _set && 0 < _set.Count)
            {
                // retrieve attribute value from xdata
                AttributeValue _av = _set[0];

                // One value means direct assignment; two or more values mean varying handling.
                if (1 == _set.Count)
                {
                    // sichere zugewiesen, wenn gbsData geändert
                    if (ApplyHighVentAttributeValue(_fi, _gbsData, _item, _av))
                        _cntModified++;
                }
                else
                {
                    // unsicher zuzuweisen ==> wenn leer, dann Dynamisch ==> GBS überschreibt nur bei leeren Xdata
                    if (ApplyHighVentVaryingDefault(_fi, _gbsData, _item, _dictVarying))
                        _cntVarying++;
                }
            }

            // Returned to FillHighVentFromXdata for counting.
            return new Tuple<int, int>(_cntModified, _cntVarying);
        }

        #endregion
        #region try-to-convert-functions

        /// <summary>
        /// Fills the public fields of a SONST_MISCH_EX record from Xdata. Each field name is the
        /// key into the transfer table, and a found, non-null item sends the field through
        /// TransferMiscField. Fields not assigned from a single value (no entry, null entry,
        /// missing attribute, multiple values, or a failed assignment) are traced and passed to
        /// InitializeMiscFields. Returns assigned plus varying-default fields. _gbsData has no null
        /// guard, so a null record throws at GetType().
        /// </summary>
        public static int FillMiscFromXdata(gbsDataSONST_MISCH_EX _gbsData,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    XdataProperties _xdProps
                                    )
        {
            int _cnt = 0;
            int _cntVarying = 0;

            {
                // Map.Data is keyed by gbs field name: TryGetValue below is given _fi.Name, even
                // though the variable holding it is called _xdName.
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                // GetFields() without binding flags returns only public fields, so non-public
                // fields are neither filled nor initialized.
                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _xdName = _fi.Name;

                    // Snapshot of the modified counter; it is compared after the transfer to see
                    // whether this field got a definite value.
                    var _cntBefore = _cnt;

                    TransferItem _item = null;
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        if (null != _item)
                        {
                            var _pair = TransferMiscField(_gbsData, _fi, _dictVarying, _item, _xdProps);

                            _cnt += _pair.Item1;
                            _cntVarying += _pair.Item2;

                            // Only the modified counter decides. A field that took the varying
                            // path, even with a default written, still goes on to initialization
                            // below.
                            if (_cntBefore != _cnt)
                                continue;
                        }
                    }

                    // This read is only for the trace. Debug.Print is conditional on DEBUG, so the
                    // message appears only in debug builds, while GetValue itself runs in every
                    // build.
                    var _o = _fi.GetValue(_gbsData);
                    Debug.Print("EnsureNonNullReferenceIf(1): {0} -> {1}", 
                        _xdName, (null == _o ? "null" : _o.ToString()) );

                    // Runs for every field not counted as modified, including fields that have no
                    // transfer table entry.
                    InitializeMiscFields(_fi, _gbsData);
                }
            }

            // Example: 10 public fields, 3 assigned from single values and 2 with a varying
            // default: returns 5, and InitializeMiscFields ran for the other 7, including those 2.
            return (_cntVarying + _cnt);
        }
        /// <summary>
        /// Fills a VERT_VERTEIL_HI record from Xdata in the same way as FillMiscFromXdata,
        /// returning modified plus varying counts.
        /// </summary>
        public static int FillDistributionFromXdata(gbsDataVERT_VERTEIL_HI _gbsData,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    XdataProperties _xdProps
                                    )
        {
            int _cnt = 0;
            int _cntVarying = 0;

            {
                // The transfer table is looked up by the record's field names, one lookup per
                // public field.
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _xdName = _fi.Name;

                    var _cntBefore = _cnt;

                    TransferItem _item = null;
                    // A field without a table entry skips the transfer and goes straight to
                    // InitializeDistributionFields.
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        if (null != _item)
                        {
                            var _pair = TransferDistributionField(_gbsData, _fi, _dictVarying, _item, _xdProps);

                            _cnt += _pair.Item1;
                            _cntVarying += _pair.Item2;

                            // Skips initialization only when TransferDistributionField raised the
                            // modified count; varying results do not skip it.
                            if (_cntBefore != _cnt)
                                continue;
                        }
                    }

                    var _o = _fi.GetValue(_gbsData);
                    Debug.Print("EnsureNonNullReferenceIf(1): {0} -> {1}",
                        _xdName, (null == _o ? "null" : _o.ToString()));

                    // Called for fields that Xdata did not definitely assign.
                    InitializeDistributionFields(_fi, _gbsData);
                }
            }

            // The sum does not show how many fields were initialized.
            return (_cntVarying + _cnt);
        }
        /// <summary>
        /// Fills a PUM_EX record from Xdata: it transfers the mapped fields and initializes the
        /// rest.
        /// </summary>
        public static int FillPumpFromXdata(gbsDataPUM_EX _gbsData,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    XdataProperties _xdProps
                                    )
        {
            int _cnt = 0;
            int _cntVarying = 0;

            {
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _xdName = _fi.Name;

                    var _cntBefore = _cnt;

                    TransferItem _item = null;
                    // Key is the gbs field name; the item then supplies the Xdata attribute name.
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        if (null != _item)
                        {
                            var _pair = TransferPumpField(_gbsData, _fi, _dictVarying, _item, _xdProps);

                            _cnt += _pair.Item1;
                            _cntVarying += _pair.Item2;

                            // A definite assignment ends this field's pass; every other outcome
                            // falls through.
                            if (_cntBefore != _cnt)
                                continue;
                        }
                    }

                    var _o = _fi.GetValue(_gbsData);
                    Debug.Print("EnsureNonNullReferenceIf(1): {0} -> {1}",
                        _xdName, (null == _o ? "null" : _o.ToString()));

                    // Also reached for a null table entry, which skips the transfer altogether.
                    InitializePumpFields(_fi, _gbsData);
                }
            }

            // Example: 4 modified plus 1 varying returns 5.
            return (_cntVarying + _cnt);
        }
        /// <summary>
        /// Fills a VERB_VENT record from Xdata with the same transfer-then-initialize pattern.
        /// </summary>
        public static int FillVentFromXdata(gbsDataVERB_VENT _gbsData,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    XdataProperties _xdProps
                                    )
        {
            int _cnt = 0;
            int _cntVarying = 0;

            {
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _xdName = _fi.Name;

                    var _cntBefore = _cnt;

                    TransferItem _item = null;
                    // An unmapped field goes directly to initialization.
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        if (null != _item)
                        {
                            var _pair = TransferVentField(_gbsData, _fi, _dictVarying, _item, _xdProps);

                            _cnt += _pair.Item1;
                            _cntVarying += _pair.Item2;

                            // Only the modified counter moves this check; _cntVarying is ignored
                            // here.
                            if (_cntBefore != _cnt)
                                continue;
                        }
                    }

                    var _o = _fi.GetValue(_gbsData);
                    Debug.Print("EnsureNonNullReferenceIf(1): {0} -> {1}",
                        _xdName, (null == _o ? "null" : _o.ToString()));

                    // Called for each field that was not definitely assigned.
                    InitializeVentConnectorFields(_fi, _gbsData);
                }
            }

            // The caller receives assigned plus varying-default fields as one number.
            return (_cntVarying + _cnt);
        }
        /// <summary>
        /// Fills a TSD record from Xdata, transferring mapped fields and initializing the others.
        /// </summary>
        public static int FillTsdFromXdata(gbsDataTSD _gbsData,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    XdataProperties _xdProps
                                    )
        {
            int _cnt = 0;
            int _cntVarying = 0;

            {
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _xdName = _fi.Name;

                    var _cntBefore = _cnt;

                    TransferItem _item = null;
                    // The table key is the reflected field name.
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        if (null != _item)
                        {
                            var _pair = TransferTsdField(_gbsData, _fi, _dictVarying, _item, _xdProps);

                            _cnt += _pair.Item1;
                            _cntVarying += _pair.Item2;

                            // Continue only after a definite assignment.
                            if (_cntBefore != _cnt)
                                continue;
                        }
                    }

                    var _o = _fi.GetValue(_gbsData);
                    Debug.Print("EnsureNonNullReferenceIf(1): {0} -> {1}",
                        _xdName, (null == _o ? "null" : _o.ToString()));

                    // Also runs for fields that were only marked varying.
                    InitializeTsdFields(_fi, _gbsData);
                }
            }

            // Returns the combined count of modified and varying-default fields.
            return (_cntVarying + _cnt);
        }
        /// <summary>
        /// Fills a VENT_HI record from Xdata using the same per-field loop.
        /// </summary>
        public static int FillHighVentFromXdata(gbsDataVENT_HI _gbsData,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    XdataProperties _xdProps
                                    )
        {
            int _cnt = 0;
            int _cntVarying = 0;

            {
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _xdName = _fi.Name;

                    var _cntBefore = _cnt;

                    TransferItem _item = null;
                    // Lookup by gbs field name.
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        if (null != _item)
                        {
                            var _pair = TransferHighVentField(_gbsData, _fi, _dictVarying, _item, _xdProps);

                            _cnt += _pair.Item1;
                            _cntVarying += _pair.Item2;

                            // A definite assignment skips InitializeVentHiFields.
                            if (_cntBefore != _cnt)
                                continue;
                        }
                    }

                    var _o = _fi.GetValue(_gbsData);
                    Debug.Print("EnsureNonNullReferenceIf(1): {0} -> {1}",
                        _xdName, (null == _o ? "null" : _o.ToString()));

                    // Called for every field left without a definite Xdata value.
                    InitializeVentHiFields(_fi, _gbsData);
                }
            }

            // Sum of both counters.
            return (_cntVarying + _cnt);
        }

        #endregion
        #region stored-varying-info

        /// <summary>
        /// Returns true when the item's gbs property name is not marked as varying in _dictVarying,
        /// meaning the field may be updated. The result depends only on _dictVarying and
        /// item.GbsPropName. What happens for a name that was never marked depends on VaryingDict's
        /// indexer.
        /// </summary>
        static bool inner_SONST_MISCH_EX_GbsDataVaryingUpdate(gbsDataSONST_MISCH_EX _gbsData,
                                    gbsDataSONST_MISCH_EX _gbsDataRef,
                                    TransferItem item,
                                    VaryingDict _dictVarying
                                    )
        {
            string _gbsPropName = item.GbsPropName;
            // Negates the mark that Apply*VaryingDefault sets, so a field marked during a Fill
            // gives false here.
            bool _flag = !_dictVarying[_gbsPropName];
            return _flag;
        }
        /// <summary>
        /// Returns true when the item's gbs property is not marked varying; same lookup as the
        /// SONST_MISCH_EX version.
        /// </summary>
        static bool inner_VERT_VERTEIL_HI_GbsDataVaryingUpdate(gbsDataVERT_VERTEIL_HI _gbsData, // physikalischer Wert
                                    gbsDataVERT_VERTEIL_HI _gbsDataRef,
                                    TransferItem item,
                                    VaryingDict _dictVarying
                                    )
        {
            string _gbsPropName = item.GbsPropName;
            bool _flag = !_dictVarying[_gbsPropName];
            return _flag;
        }
        /// <summary>
        /// Returns the negated varying mark for the item's gbs property name.
        /// </summary>
        static bool inner_PUM_EX_GbsDataVaryingUpdate(gbsDataPUM_EX _gbsData, // physikalischer Wert
                                    gbsDataPUM_EX _gbsDataRef,
                                    TransferItem item,
                                    VaryingDict _dictVarying
                                    )
        {
            string _gbsPropName = item.GbsPropName;
            bool _flag = !_dictVarying[_gbsPropName];
            return _flag;
        }
        /// <summary>
        /// Returns the negated varying mark for the item's gbs property name.
        /// </summary>
        static bool inner_VERB_VENT_GbsDataVaryingUpdate(gbsDataVERB_VENT _gbsData, // physikalischer Wert
                                    gbsDataVERB_VENT _gbsDataRef,
                                    TransferItem item,
                                    VaryingDict _dictVarying
                                    )
        {
            string _gbsPropName = item.GbsPropName;
            bool _flag = !_dictVarying[_gbsPropName];
            return _flag;
        }
        /// <summary>
        /// Returns the negated varying mark for the item's gbs property name.
        /// </summary>
        static bool inner_TSD_GbsDataVaryingUpdate(gbsDataTSD _gbsData, // physikalischer Wert
                                    gbsDataTSD _gbsDataRef,
                                    TransferItem item,
                                    VaryingDict _dictVarying
                                    )
        {
            string _gbsPropName = item.GbsPropName;
            bool _flag = !_dictVarying[_gbsPropName];
            return _flag;
        }
        /// <summary>
        /// Returns the negated varying mark for the item's gbs property name.
        /// </summary>
        static bool inner_VENT_HI_GbsDataVaryingUpdate(gbsDataVENT_HI _gbsData, // physikalischer Wert
                                    gbsDataVENT_HI _gbsDataRef,
                                    TransferItem item,
                                    VaryingDict _dictVarying
                                    )
        {
            string _gbsPropName = item.GbsPropName;
            bool _flag = !_dictVarying[_gbsPropName];
            return _flag;
        }

        /// <summary>
        /// Writes SONST_MISCH_EX fields into _xdProps, the reverse of FillMiscFromXdata. A field is
        /// written only when its name maps to a non-null item whose gbs property is not marked
        /// varying. A field marked by a Fill with the same dictionary therefore produces no
        /// attribute. The converter's GbsToXdata result comes first; otherwise ReadMiscToAttribute
        /// fills a new AttributeValue, which is added only on success.
        /// </summary>
        public static int WriteMiscToXdata(XdataProperties _xdProps,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    gbsDataSONST_MISCH_EX _gbsData,
                                    gbsDataSONST_MISCH_EX _gbsDataRef
                                    )
        {
            {
                // Same field-name-keyed table that FillMiscFromXdata uses, so the two directions
                // agree on which attribute belongs to which field.
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _xdName = _fi.Name;

                    TransferItem _item = null;
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        if (null != _item)
                        {
                            var _gbsPropName = _item.GbsPropName;

                            // Fields marked by ApplyMiscVaryingDefault are left out of _xdProps
                            // entirely.
                            if (_dictVarying[_gbsPropName])
                            {
                                // skip
                            }
                            else
                            {
                                var _adName = _item.XdataName;
                                var _converter = _item.DataConverter;
                                // Mirrors the read side: MustConvert_GbsToXdata controls this
                                // direction, independently of MustConvert_XdataToGbs.
                                if (null != _converter && _converter.MustConvert_GbsToXdata)
                                {
                                    // The raw field value, possibly null, is passed to the
                                    // converter as it is.
                                    var _val = _fi.GetValue(_gbsData);
                                    var _av = _converter.GbsToXdata(_val);

                                    // A null AttributeValue means the converter declined; the
                                    // generic reader below then still gets a chance to write the
                                    // field.
                                    if (null != _av)
                                    {
                                        _xdProps.Add(_adName, _av);
                                        // Without this continue the generic reader would add a
                                        // second attribute for the same field.
                                        continue;
                                    }
                                }

                                // A fresh AttributeValue for each field, so a failed read adds
                                // nothing to _xdProps.
                                AttributeValue _av_x = new AttributeValue();
                                // Adding depends on the reader's bool; a false result leaves the
                                // attribute out without error.
                                if (ReadMiscToAttribute(_av_x, _gbsData, _fi))
                                {
                                    _xdProps.Add(_adName, _av_x);
                                }
                            }
                        }
                    }
                }
            }

            // This is the Count of the whole collection after the adds, so entries present before
            // the call are included.
            return _xdProps.Count;
        }
        /// <summary>
        /// Writes VERT_VERTEIL_HI fields into _xdProps, skipping varying ones and trying the
        /// converter before ReadDistributionToAttribute.
        /// </summary>
        public static int WriteDistributionToXdata(XdataProperties _xdProps,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    gbsDataVERT_VERTEIL_HI _gbsData,
                                    gbsDataVERT_VERTEIL_HI _gbsDataRef
                                    )
        {
            {
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _xdName = _fi.Name;

                    TransferItem _item = null;
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        if (null != _item)
                        {
                            var _gbsPropName = _item.GbsPropName;

                            // A varying mark from FillDistributionFromXdata keeps this field out
                            // of the output.
                            if (_dictVarying[_gbsPropName])
                            {
                                // skip
                            }
                            else
                            {
                                var _adName = _item.XdataName;
                                var _converter = _item.DataConverter;
                                if (null != _converter && _converter.MustConvert_GbsToXdata)
                                {
                                    var _val = _fi.GetValue(_gbsData);
                                    // The converter turns the raw field value into an
                                    // AttributeValue.
                                    var _av = _converter.GbsToXdata(_val);

                                    // A null result falls through to the generic reader below.
                                    if (null != _av)
                                    {
                                        _xdProps.Add(_adName, _av);
                                        continue;
                                    }
                                }

                                AttributeValue _av_x = new AttributeValue();
                                // A new AttributeValue is filled from the field, and Add runs only
                                // if the read succeeds.
                                if (ReadDistributionToAttribute(_av_x, _gbsData, _fi))
                                {
                                    _xdProps.Add(_adName, _av_x);
                                }
                            }
                        }
                    }
                }
            }

            // Total size of _xdProps, not the number of fields written by this call.
            return _xdProps.Count;
        }
        /// <summary>
        /// Writes PUM_EX fields into _xdProps, skipping fields whose gbs property is marked
        /// varying.
        /// </summary>
        public static int WritePumpToXdata(XdataProperties _xdProps,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    gbsDataPUM_EX _gbsData,
                                    gbsDataPUM_EX _gbsDataRef
                                    )
        {
            {
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _xdName = _fi.Name;

                    TransferItem _item = null;
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        if (null != _item)
                        {
                            var _gbsPropName = _item.GbsPropName;

                            // True means the field was multi-valued on the last Fill, so no
                            // attribute is produced.
                            if (_dictVarying[_gbsPropName])
                            {
                                // skip
                            }
                            else
                            {
                                var _adName = _item.XdataName;
                                var _converter = _item.DataConverter;
                                if (null != _converter && _converter.MustConvert_GbsToXdata)
                                {
                                    var _val = _fi.GetValue(_gbsData);
                                    var _av = _converter.GbsToXdata(_val);

                                    if (null != _av)
                                    {
                                        // Stored under the item's XdataName, the same name
                                        // TransferPumpField reads.
                                        _xdProps.Add(_adName, _av);
                                        continue;
                                    }
                                }

                                AttributeValue _av_x = new AttributeValue();
                                // Generic path for fields whose converter is missing, not asked to
                                // convert, or returned null.
                                if (ReadPumpToAttribute(_av_x, _gbsData, _fi))
                                {
                                    _xdProps.Add(_adName, _av_x);
                                }
                            }
                        }
                    }
                }
            }

            // Counts every entry in _xdProps, including earlier ones.
            return _xdProps.Count;
        }
        /// <summary>
        /// Writes VERB_VENT fields into _xdProps under their Xdata names, skipping varying ones.
        /// </summary>
        public static int WriteVentToXdata(XdataProperties _xdProps,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    gbsDataVERB_VENT _gbsData,
                                    gbsDataVERB_VENT _gbsDataRef
                                    )
        {
            {
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _xdName = _fi.Name;

                    TransferItem _item = null;
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        if (null != _item)
                        {
                            var _gbsPropName = _item.GbsPropName;

                            // Fields marked varying are skipped.
                            if (_dictVarying[_gbsPropName])
                            {
                                // skip
                            }
                            else
                            {
                                var _adName = _item.XdataName;
                                var _converter = _item.DataConverter;
                                if (null != _converter && _converter.MustConvert_GbsToXdata)
                                {
                                    var _val = _fi.GetValue(_gbsData);
                                    // The converter's result wins if it is non-null.
                                    var _av = _converter.GbsToXdata(_val);

                                    if (null != _av)
                                    {
                                        _xdProps.Add(_adName, _av);
                                        continue;
                                    }
                                }

                                AttributeValue _av_x = new AttributeValue();
                                // ReadVentConnectorToAttribute decides whether the field yields an
                                // attribute.
                                if (ReadVentConnectorToAttribute(_av_x, _gbsData, _fi))
                                {
                                    _xdProps.Add(_adName, _av_x);
                                }
                            }
                        }
                    }
                }
            }

            // Collection count after the writes.
            return _xdProps.Count;
        }
        /// <summary>
        /// Writes TSD fields into _xdProps under their Xdata names, skipping varying ones.
        /// </summary>
        public static int WriteTsdToXdata(XdataProperties _xdProps,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    gbsDataTSD _gbsData,
                                    gbsDataTSD _gbsDataRef
                                    )
        {
            {
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _xdName = _fi.Name;

                    TransferItem _item = null;
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        if (null != _item)
                        {
                            var _gbsPropName = _item.GbsPropName;

                            // Fields marked varying are skipped.
                            if (_dictVarying[_gbsPropName])
                            {
                                // skip
                            }
                            else
                            {
                                var _adName = _item.XdataName;
                                var _converter = _item.DataConverter;
                                if (null != _converter && _converter.MustConvert_GbsToXdata)
                                {
                                    var _val = _fi.GetValue(_gbsData);
                                    // The converter's result wins if it is non-null.
                                    var _av = _converter.GbsToXdata(_val);

                                    if (null != _av)
                                    {
                                        _xdProps.Add(_adName, _av);
                                        continue;
                                    }
                                }

                                AttributeValue _av_x = new AttributeValue();
                                // ReadTsdToAttribute decides whether the field yields an
                                // attribute.
                                if (ReadTsdToAttribute(_av_x, _gbsData, _fi))
                                {
                                    _xdProps.Add(_adName, _av_x);
                                }
                            }
                        }
                    }
                }
            }

            // Collection count after the writes.
            return _xdProps.Count;
        }
        /// <summary>
        /// Writes VENT_HI fields into _xdProps under their Xdata names, skipping varying ones.
        /// </summary>
        public static int WriteHighVentToXdata(XdataProperties _xdProps,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    gbsDataVENT_HI _gbsData,
                                    gbsDataVENT_HI _gbsDataRef
                                    )
        {
            {
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _xdName = _fi.Name;

                    TransferItem _item = null;
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        if (null != _item)
                        {
                            var _gbsPropName = _item.GbsPropName;

                            // Fields marked varying are skipped.
                            if (_dictVarying[_gbsPropName])
                            {
                                // skip
                            }
                            else
                            {
                                var _adName = _item.XdataName;
                                var _converter = _item.DataConverter;
                                if (null != _converter && _converter.MustConvert_GbsToXdata)
                                {
                                    var _val = _fi.GetValue(_gbsData);
                                    var _av = _converter.GbsToXdata(_val);

                                    if (null != _av)
                                    {
                                        // The converted value is added and the generic reader is
                                        // skipped.
                                        _xdProps.Add(_adName, _av);
                                        continue;
                                    }
                                }

                                AttributeValue _av_x = new AttributeValue();
                                // ReadVentHiToAttribute decides whether the field yields an
                                // attribute.
                                if (ReadVentHiToAttribute(_av_x, _gbsData, _fi))
                                {
                                    _xdProps.Add(_adName, _av_x);
                                }
                            }
                        }
                    }
                }
            }

            // Collection count after the writes.
            return _xdProps.Count;
        }

        /// <summary>
        /// Four-argument form that passes null as the reference record to the five-argument
        /// WriteMiscToXdata, which does not read that argument, so the result is the same.
        /// </summary>
        public static int WriteMiscToXdata(XdataProperties _xdProps,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    gbsDataSONST_MISCH_EX _gbsData
                                    )
        {
            return WriteMiscToXdata(_xdProps, _dictVarying, _ttBase, _gbsData, null);
        }
        /// <summary>
        /// Passes null as the reference record to the five-argument WriteDistributionToXdata.
        /// </summary>
        public static int WriteDistributionToXdata(XdataProperties _xdProps,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    gbsDataVERT_VERTEIL_HI _gbsData
                                    )
        {
            return WriteDistributionToXdata(_xdProps, _dictVarying, _ttBase, _gbsData, null);
        }
        /// <summary>
        /// Passes null as the reference record to the five-argument WritePumpToXdata.
        /// </summary>
        public static int WritePumpToXdata(XdataProperties _xdProps,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    gbsDataPUM_EX _gbsData
                                    )
        {
            return WritePumpToXdata(_xdProps, _dictVarying, _ttBase, _gbsData, null);
        }
        /// <summary>
        /// Passes null as the reference record to the five-argument WriteVentToXdata.
        /// </summary>
        public static int WriteVentToXdata(XdataProperties _xdProps,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    gbsDataVERB_VENT _gbsData
                                    )
        {
            return WriteVentToXdata(_xdProps, _dictVarying, _ttBase, _gbsData, null);
        }
        /// <summary>
        /// Passes null as the reference record to the five-argument WriteTsdToXdata.
        /// </summary>
        public static int WriteTsdToXdata(XdataProperties _xdProps,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    gbsDataTSD _gbsData
                                    )
        {
            return WriteTsdToXdata(_xdProps, _dictVarying, _ttBase, _gbsData, null);
        }
        /// <summary>
        /// Passes null as the reference record to the five-argument WriteHighVentToXdata.
        /// </summary>
        public static int WriteHighVentToXdata(XdataProperties _xdProps,
                                    VaryingDict _dictVarying,
                                    TransferTable_Base _ttBase,
                                    gbsDataVENT_HI _gbsData
                                    )
        {
            return WriteHighVentToXdata(_xdProps, _dictVarying, _ttBase, _gbsData, null);
        }

        #endregion

        #region gbsProperties

        /// <summary>
        /// Resolves item.GbsPropName against _gbsBindings and copies the found value into field
        /// _fi, returning true on success. It tries, in order: a public property with that exact
        /// name, whose Bind result is returned as is; a two-part dotted path "Parent.Child"
        /// resolved through the parent's current value; a public field with that name. GbsPropName
        /// must not be null, because Type.GetProperty rejects a null name with
        /// ArgumentNullException.
        /// </summary>
        static bool inner_SONST_MISCH_EX_ApplyGbsPropertiesToGbsDataDisconnectedAndUnvarying(
                                    gbsDataSONST_MISCH_EX _gbsData,
                                    FieldInfo _fi,
                                    TransferItem item,
                                    gbsProperties _gbsBindings
                                    )
        {
            string _gbsPropName = item.GbsPropName;

            // The lookup uses the runtime type of _gbsBindings, so public properties of a derived
            // type are found as well.
            PropertyInfo _pi = _gbsBindings.GetType().GetProperty(_gbsPropName);
            // A matching property ends the search whatever the Bind result, so a field of the same
            // name is not tried after a failed bind.
            if (_pi != null)
                return BindMiscFromProperties(_gbsData, _fi, _gbsBindings, _pi);

            // IndexOf > 0 requires a dot that is not the first character; a name such as ".X"
            // skips this branch and is tried as a field name.
            if (_gbsPropName.IndexOf('.') > 0)
            {
                string[] poi = _gbsPropName.Split(new char[] { '.' });
                // Only two segments are handled: "A.B" is resolved, while "A.B.C" splits into 3
                // parts and ends in false.
                if (poi.Length == 2)
                {
                    var _piParent = _gbsBindings.GetType().GetProperty(poi[0]);

                    if (_piParent != (PropertyInfo)null)
                    {
                        // The parent's current value is read, and a null value ends the path with
                        // false.
                        var _refParent = _piParent.GetValue(_gbsBindings);
                        if (_refParent != null)
                        {
                            // The child is looked up on the runtime type of the parent value
                            // rather than the declared property type.
                            PropertyInfo _piChild = _refParent.GetType().GetProperty(poi[1]);

                            if (_piChild != (PropertyInfo)null)
                                if (BindMiscFromObject(_gbsData, _fi, _refParent, _piChild))
                                    return true;
                        }
                    }
                }

                // A dotted name that cannot be resolved does not fall back to the field lookup;
                // the binding reports false.
                return false;
            }

            // Last option: a public field of _gbsBindings. Its value and declared type are both
            // handed to AssignValueToMisc.
            var _fldGbs = _gbsBindings.GetType().GetField(_gbsPropName);
            if (_fldGbs != (FieldInfo)null)
                if (AssignValueToMisc(_gbsData, _fi, _fldGbs.GetValue(_gbsBindings), _fldGbs.FieldType))
                    return true;

            // Reached when no property, dotted path or field matched, or when the assignment
            // reported false.
            return false;
        }
        /// <summary>
        /// Resolves the item's gbs property name on _gbsBindings for a VERT_VERTEIL_HI field by
        /// exact property, then two-part dotted path, then public field.
        /// </summary>
        static bool inner_VERT_VERTEIL_HI_ApplyGbsPropertiesToGbsDataDisconnectedAndUnvarying(
                                    gbsDataVERT_VERTEIL_HI _gbsData,
                                    FieldInfo _fi,
                                    TransferItem item,
                                    gbsProperties _gbsBindings
                                    )
        {
            string _gbsPropName = item.GbsPropName;

            PropertyInfo _pi = _gbsBindings.GetType().GetProperty(_gbsPropName);
            if (_pi != null)
                return BindDistributionFromProperties(_gbsData, _fi, _gbsBindings, _pi);

            // Only a dot after the first character starts path resolution.
            if (_gbsPropName.IndexOf('.') > 0)
            {
                string[] poi = _gbsPropName.Split(new char[] { '.' });
                if (poi.Length == 2)
                {
                    var _piParent = _gbsBindings.GetType().GetProperty(poi[0]);

                    if (_piParent != (PropertyInfo)null)
                    {
                        // Reads the parent object; a null parent cannot supply a child value and
                        // gives false.
                        var _refParent = _piParent.GetValue(_gbsBindings);
                        if (_refParent != null)
                        {
                            PropertyInfo _piChild = _refParent.GetType().GetProperty(poi[1]);

                            if (_piChild != (PropertyInfo)null)
                                if (BindDistributionFromObject(_gbsData, _fi, _refParent, _piChild))
                                    return true;
                        }
                    }
                }

                // A failed dotted path ends here without trying a field.
                return false;
            }

            // Field fallback for names without a dot.
            var _fldGbs = _gbsBindings.GetType().GetField(_gbsPropName);
            if (_fldGbs != (FieldInfo)null)
                if (AssignValueToDistribution(_gbsData, _fi, _fldGbs.GetValue(_gbsBindings), _fldGbs.FieldType))
                    return true;

            return false;
        }
        /// <summary>
        /// Resolves the item's gbs property name on _gbsBindings for a PUM_EX field, trying
        /// property, dotted path, then field.
        /// </summary>
        static bool inner_PUM_EX_ApplyGbsPropertiesToGbsDataDisconnectedAndUnvarying(
                                    gbsDataPUM_EX _gbsData,
                                    FieldInfo _fi,
                                    TransferItem item,
                                    gbsProperties _gbsBindings
                                    )
        {
            string _gbsPropName = item.GbsPropName;

            PropertyInfo _pi = _gbsBindings.GetType().GetProperty(_gbsPropName);
            if (_pi != null)
                return BindPumpFromProperties(_gbsData, _fi, _gbsBindings, _pi);

            // Example: "Motor.Power" would split into "Motor" and "Power"; the child is looked up
            // on the object returned by the Motor property.
            if (_gbsPropName.IndexOf('.') > 0)
            {
                string[] poi = _gbsPropName.Split(new char[] { '.' });
                if (poi.Length == 2)
                {
                    var _piParent = _gbsBindings.GetType().GetProperty(poi[0]);

                    if (_piParent != (PropertyInfo)null)
                    {
                        var _refParent = _piParent.GetValue(_gbsBindings);
                        if (_refParent != null)
                        {
                            PropertyInfo _piChild = _refParent.GetType().GetProperty(poi[1]);

                            // Returns true only when BindPumpFromObject succeeds.
                            if (_piChild != (PropertyInfo)null)
                                if (BindPumpFromObject(_gbsData, _fi, _refParent, _piChild))
                                    return true;
                        }
                    }
                }

                // Any dotted name that gets this far binds nothing.
                return false;
            }

            // Public field lookup by the same name.
            var _fldGbs = _gbsBindings.GetType().GetField(_gbsPropName);
            if (_fldGbs != (FieldInfo)null)
                if (AssignValueToPump(_gbsData, _fi, _fldGbs.GetValue(_gbsBindings), _fldGbs.FieldType))
                    return true;

            return false;
        }
        /// <summary>
        /// Resolves the item's gbs property name on _gbsBindings for a VERB_VENT field, trying
        /// property, dotted path, then field.
        /// </summary>
        static bool inner_VERB_VENT_ApplyGbsPropertiesToGbsDataDisconnectedAndUnvarying(
                                    gbsDataVERB_VENT _gbsData,
                                    FieldInfo _fi,
                                    TransferItem item,
                                    gbsProperties _gbsBindings
                                    )
        {
            string _gbsPropName = item.GbsPropName;

            PropertyInfo _pi = _gbsBindings.GetType().GetProperty(_gbsPropName);
            if (_pi != null)
                return BindVentConnectorFromProperties(_gbsData, _fi, _gbsBindings, _pi);

            if (_gbsPropName.IndexOf('.') > 0)
            {
                // Split on every dot; any count other than 2 ends in false.
                string[] poi = _gbsPropName.Split(new char[] { '.' });
                if (poi.Length == 2)
                {
                    var _piParent = _gbsBindings.GetType().GetProperty(poi[0]);

                    if (_piParent != (PropertyInfo)null)
                    {
                        // Parent value read by reflection.
                        var _refParent = _piParent.GetValue(_gbsBindings);
                        if (_refParent != null)
                        {
                            PropertyInfo _piChild = _refParent.GetType().GetProperty(poi[1]);

                            if (_piChild != (PropertyInfo)null)
                                if (BindVentConnectorFromObject(_gbsData, _fi, _refParent, _piChild))
                                    return true;
                        }
                    }
                }

                // A dotted name never reaches the field lookup.
                return false;
            }

            // The field's declared type is passed to AssignValueToVentConnector along with its
            // value.
            var _fldGbs = _gbsBindings.GetType().GetField(_gbsPropName);
            if (_fldGbs != (FieldInfo)null)
                if (AssignValueToVentConnector(_gbsData, _fi, _fldGbs.GetValue(_gbsBindings), _fldGbs.FieldType))
                    return true;

            return false;
        }
        /// <summary>
        /// Resolves the item's gbs property name on _gbsBindings for a TSD field, trying property,
        /// dotted path, then field.
        /// </summary>
        static bool inner_TSD_ApplyGbsPropertiesToGbsDataDisconnectedAndUnvarying(
                                    gbsDataTSD _gbsData,
                                    FieldInfo _fi,
                                    TransferItem item,
                                    gbsProperties _gbsBindings
                                    )
        {
            string _gbsPropName = item.GbsPropName;

            PropertyInfo _pi = _gbsBindings.GetType().GetProperty(_gbsPropName);
            if (_pi != null)
                return BindTsdFromProperties(_gbsData, _fi, _gbsBindings, _pi);

            // Dotted path handling for names such as "Parent.Child".
            if (_gbsPropName.IndexOf('.') > 0)
            {
                string[] poi = _gbsPropName.Split(new char[] { '.' });
                if (poi.Length == 2)
                {
                    var _piParent = _gbsBindings.GetType().GetProperty(poi[0]);

                    if (_piParent != (PropertyInfo)null)
                    {
                        var _refParent = _piParent.GetValue(_gbsBindings);
                        if (_refParent != null)
                        {
                            PropertyInfo _piChild = _refParent.GetType().GetProperty(poi[1]);

                            // Binds from the child property of the parent object.
                            if (_piChild != (PropertyInfo)null)
                                if (BindTsdFromObject(_gbsData, _fi, _refParent, _piChild))
                                    return true;
                        }
                    }
                }

                // Unresolved dotted name gives false.
                return false;
            }

            // Field fallback.
            var _fldGbs = _gbsBindings.GetType().GetField(_gbsPropName);
            if (_fldGbs != (FieldInfo)null)
                if (AssignValueToTsd(_gbsData, _fi, _fldGbs.GetValue(_gbsBindings), _fldGbs.FieldType))
                    return true;

            return false;
        }
        /// <summary>
        /// Resolves the item's gbs property name on _gbsBindings for a VENT_HI field, trying
        /// property, dotted path, then field.
        /// </summary>
        static bool inner_VENT_HI_ApplyGbsPropertiesToGbsDataDisconnectedAndUnvarying(
                                    gbsDataVENT_HI _gbsData,
                                    FieldInfo _fi,
                                    TransferItem item,
                                    gbsProperties _gbsBindings
                                    )
        {
            string _gbsPropName = item.GbsPropName;

            PropertyInfo _pi = _gbsBindings.GetType().GetProperty(_gbsPropName);
            if (_pi != null)
                return BindVentHiFromProperties(_gbsData, _fi, _gbsBindings, _pi);

            // Dotted path handling.
            if (_gbsPropName.IndexOf('.') > 0)
            {
                string[] poi = _gbsPropName.Split(new char[] { '.' });
                if (poi.Length == 2)
                {
                    var _piParent = _gbsBindings.GetType().GetProperty(poi[0]);

                    if (_piParent != (PropertyInfo)null)
                    {
                        var _refParent = _piParent.GetValue(_gbsBindings);
                        // A null parent value ends the path with false.
                        if (_refParent != null)
                        {
                            PropertyInfo _piChild = _refParent.GetType().GetProperty(poi[1]);

                            if (_piChild != (PropertyInfo)null)
                                if (BindVentHiFromObject(_gbsData, _fi, _refParent, _piChild))
                                    return true;
                        }
                    }
                }

                // Unresolved dotted name gives false.
                return false;
            }

            // Field fallback.
            var _fldGbs = _gbsBindings.GetType().GetField(_gbsPropName);
            if (_fldGbs != (FieldInfo)null)
                if (AssignValueToVentHi(_gbsData, _fi, _fldGbs.GetValue(_gbsBindings), _fldGbs.FieldType))
                    return true;

            return false;
        }

        /// <summary>
        /// Fills a SONST_MISCH_EX record from a gbsProperties object instead of Xdata. A null
        /// record returns 0. For each public field with a transfer table entry, the inner binder
        /// resolves the item's gbs property name. Bound fields are counted and skipped; all others
        /// are traced and passed to InitializeMiscFields. Returns the number of bound fields;
        /// _dictVarying is not involved here.
        /// </summary>
        public static int BindMiscProperties(
                                    gbsDataSONST_MISCH_EX _gbsData,
                                    TransferTable_Base _ttBase,
                                    gbsProperties _gbsBindings
                                    )
        {
            int _cnt = 0;

            // The null guard covers only _gbsData; _ttBase and _gbsBindings are dereferenced
            // without checks.
            if (null != _gbsData)
            {
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _cntBefore = _cnt;

                    string _xdName = _fi.Name;

                    TransferItem _item = null;
                    // Same field-name key as the Xdata paths, but here the item's GbsPropName is
                    // used and its XdataName is not.
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        // A true result increments the count, which the check below uses to skip
                        // initialization.
                        if (inner_SONST_MISCH_EX_ApplyGbsPropertiesToGbsDataDisconnectedAndUnvarying(_gbsData, _fi, _item, _gbsBindings))
                            ++_cnt;

                        // Bound fields are done; unmapped or unbound fields fall through.
                        if (_cntBefore != _cnt)
                            continue;
                    }

                    // Trace value only; the message is compiled into debug builds alone.
                    var _o = _fi.GetValue(_gbsData);
                    Debug.Print("EnsureNonNullReferenceIf(2): {0} -> {1}",
                        _xdName, (null == _o ? "null" : _o.ToString()));

                    // Called for fields that the binding did not assign.
                    InitializeMiscFields(_fi, _gbsData);
                }
            }

            // Example: 8 public fields, 5 with table entries of which 4 bind: returns 4, and
            // InitializeMiscFields runs for the other 4.
            return _cnt;
        }
        /// <summary>
        /// Fills a VERT_VERTEIL_HI record from gbsProperties and returns the number of bound
        /// fields.
        /// </summary>
        public static int BindDistributionProperties(
                                    gbsDataVERT_VERTEIL_HI _gbsData,
                                    TransferTable_Base _ttBase,
                                    gbsProperties _gbsBindings
                                    )
        {
            int _cnt = 0;

            // A null record skips all work and returns 0.
            if (null != _gbsData)
            {
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _cntBefore = _cnt;

                    string _xdName = _fi.Name;

                    TransferItem _item = null;
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        // The dictionary lookup already succeeded, so the item is bound by its gbs
                        // property name.
                        if (inner_VERT_VERTEIL_HI_ApplyGbsPropertiesToGbsDataDisconnectedAndUnvarying(_gbsData, _fi, _item, _gbsBindings))
                            ++_cnt;

                        if (_cntBefore != _cnt)
                            continue;
                    }

                    var _o = _fi.GetValue(_gbsData);
                    Debug.Print("EnsureNonNullReferenceIf(2): {0} -> {1}",
                        _xdName, (null == _o ? "null" : _o.ToString()));

                    // Initializes fields that stayed unbound.
                    InitializeDistributionFields(_fi, _gbsData);
                }
            }

            // Count of bound fields only.
            return _cnt;
        }
        /// <summary>
        /// Fills a PUM_EX record from gbsProperties and returns the number of bound fields.
        /// </summary>
        public static int BindPumpProperties(
                                    gbsDataPUM_EX _gbsData,
                                    TransferTable_Base _ttBase,
                                    gbsProperties _gbsBindings
                                    )
        {
            int _cnt = 0;

            // A null record returns 0.
            if (null != _gbsData)
            {
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _cntBefore = _cnt;

                    string _xdName = _fi.Name;

                    TransferItem _item = null;
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        // Counts a successful binding.
                        if (inner_PUM_EX_ApplyGbsPropertiesToGbsDataDisconnectedAndUnvarying(_gbsData, _fi, _item, _gbsBindings))
                            ++_cnt;

                        if (_cntBefore != _cnt)
                            continue;
                    }

                    var _o = _fi.GetValue(_gbsData);
                    Debug.Print("EnsureNonNullReferenceIf(2): {0} -> {1}",
                        _xdName, (null == _o ? "null" : _o.ToString()));

                    // Runs for unmapped and unbound fields alike.
                    InitializePumpFields(_fi, _gbsData);
                }
            }

            // Bound field count.
            return _cnt;
        }
        /// <summary>
        /// Fills a VERB_VENT record from gbsProperties and returns the number of bound fields.
        /// </summary>
        public static int BindVentProperties(
                                    gbsDataVERB_VENT _gbsData,
                                    TransferTable_Base _ttBase,
                                    gbsProperties _gbsBindings
                                    )
        {
            int _cnt = 0;

            // A null record returns 0.
            if (null != _gbsData)
            {
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _cntBefore = _cnt;

                    string _xdName = _fi.Name;

                    TransferItem _item = null;
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        // Counts a successful binding.
                        if (inner_VERB_VENT_ApplyGbsPropertiesToGbsDataDisconnectedAndUnvarying(_gbsData, _fi, _item, _gbsBindings))
                            ++_cnt;

                        if (_cntBefore != _cnt)
                            continue;
                    }

                    var _o = _fi.GetValue(_gbsData);
                    Debug.Print("EnsureNonNullReferenceIf(2): {0} -> {1}",
                        _xdName, (null == _o ? "null" : _o.ToString()));

                    // Initializes fields that stayed unbound.
                    InitializeVentConnectorFields(_fi, _gbsData);
                }
            }

            // Bound field count.
            return _cnt;
        }
        /// <summary>
        /// Fills a TSD record from gbsProperties and returns the number of bound fields.
        /// </summary>
        public static int BindTsdProperties(
                                    gbsDataTSD _gbsData,
                                    TransferTable_Base _ttBase,
                                    gbsProperties _gbsBindings
                                    )
        {
            int _cnt = 0;

            // A null record returns 0.
            if (null != _gbsData)
            {
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _cntBefore = _cnt;

                    string _xdName = _fi.Name;

                    TransferItem _item = null;
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        // Counts a successful binding.
                        if (inner_TSD_ApplyGbsPropertiesToGbsDataDisconnectedAndUnvarying(_gbsData, _fi, _item, _gbsBindings))
                            ++_cnt;

                        if (_cntBefore != _cnt)
                            continue;
                    }

                    var _o = _fi.GetValue(_gbsData);
                    Debug.Print("EnsureNonNullReferenceIf(2): {0} -> {1}",
                        _xdName, (null == _o ? "null" : _o.ToString()));

                    // Initializes fields that stayed unbound.
                    InitializeTsdFields(_fi, _gbsData);
                }
            }

            // Bound field count.
            return _cnt;
        }
        /// <summary>
        /// Fills a VENT_HI record from gbsProperties and returns the number of bound fields.
        /// </summary>
        public static int BindHighVentProperties(
                                    gbsDataVENT_HI _gbsData,
                                    TransferTable_Base _ttBase,
                                    gbsProperties _gbsBindings
                                    )
        {
            int _cnt = 0;

            // A null record returns 0.
            if (null != _gbsData)
            {
                var _ttDict = _ttBase.Map.Data;

                FieldInfo _fi;
                {
                    Type theType = _gbsData.GetType();

                    var _tuperAttr = theType.Attributes;
                    theType.GetMembers();
                    var _tupleFields = theType.GetFields();

                    var _tperProps = theType.GetProperties();
                }

                for (int _0 = 0, _cnt_0 = _gbsData.GetType().GetFields().Length;
                         _cnt_0 > _0;
                         _0++)
                {
                    _fi = _gbsData.GetType().GetFields()[_0];

                    var _cntBefore = _cnt;

                    string _xdName = _fi.Name;

                    TransferItem _item = null;
                    if (_ttDict.TryGetValue(_xdName, out _item))
                    {
                        // Counts a successful binding.
                        if (inner_VENT_HI_ApplyGbsPropertiesToGbsDataDisconnectedAndUnvarying(_gbsData, _fi, _item, _gbsBindings))
                            ++_cnt;

                        if (_cntBefore != _cnt)
                            continue;
                    }

                    var _o = _fi.GetValue(_gbsData);
                    Debug.Print("EnsureNonNullReferenceIf(2): {0} -> {1}",
                        _xdName, (null == _o ? "null" : _o.ToString()));

                    // Initializes fields that stayed unbound.
                    InitializeVentHiFields(_fi, _gbsData);
                }
            }

            // Bound field count.
            return _cnt;
        }

        #endregion
    }
}
