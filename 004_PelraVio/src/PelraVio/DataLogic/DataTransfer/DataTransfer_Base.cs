/*
 * Copies values between AttributeValue objects and the fields of six gbsData classes by
 * reflection, with a separate copy of each routine for gbsDataSONST_MISCH_EX,
 * gbsDataVERT_VERTEIL_HI, gbsDataPUM_EX, gbsDataVERB_VENT, gbsDataTSD and gbsDataVENT_HI. For one
 * FieldInfo at a time, the Initialize methods replace a null field with an empty string or a new
 * instance. The Set...FromAttribute methods write an attribute into the field, and the
 * Read...ToAttribute methods copy the field back into an attribute. The Bind methods read a
 * property from a bindings object and pass its value and declared type to the AssignValueTo
 * methods. Set and Read choose a branch by exact comparison of FieldInfo.FieldType with string,
 * double, int, Boolean or an enum; no state is kept between calls.
 */
using System;
using System.Diagnostics;
using System.Reflection;

using Seltevel.ApplicationServices;
using Seltevel.Windows;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.DatabaseServices;

using PelraVio.Xdata;
using PelraVio.Xdata.Details;

using elneTor;

namespace PelraVio.DataLogic.DataTransfer
{
    /// <summary>
    /// Has no fields, only static helpers. The protected members are reachable from derived
    /// classes. The public ones are reachable from any code in the assembly, because the class
    /// itself has the default internal access.
    /// </summary>
    class DataTransfer_Base
    {


        /// <summary>
        /// Converts any object to an int with Convert.ToInt32 and reports whether that worked. For
        /// example, "42" gives 42 and true, and 3.7 gives 4. The double 2.5 rounds to the even 2.
        /// The string "abc" raises a FormatException, which is printed to the debug output and
        /// leaves 0 and false. A null object skips the conversion and also yields 0 and false.
        /// </summary>
        protected static Boolean _ToInteger(Object _obj, ref int _value)
        {
            Boolean _flag = false;

            if (_obj != null)
            {
                try
                {
                    _value = System.Convert.ToInt32(_obj);
                    _flag = true;

                }
                catch (System.Exception _e)
                {
                    var _oo = new object[] { _e.Message };
                    Debug.Print("_ToInteger {0}", _oo);
                }
            }

            // Covers both the null input and the caught exception, so the caller's earlier value
            // in _value is replaced and never survives a failed call.
            if (!_flag) _value = 0;

            return _flag;
        }

        /// <summary>
        /// Gives one field of a gbsDataSONST_MISCH_EX a non-null value. A field that already has a
        /// value is left alone, so a second call on the same field changes nothing. GetValue boxes
        /// value-type fields, so they never read as null, and in practice only reference-type
        /// fields can change here.
        /// </summary>
        protected static void InitializeMiscFields(FieldInfo _fi, gbsDataSONST_MISCH_EX _dtTarget)
        {
            object _objBuffer;
            string _sValue;

            // string needs its own branch because it has no public parameterless constructor, so
            // Activator.CreateInstance would throw for it. An empty string is stored instead.
            if (_fi.FieldType == typeof(string))
            {
                _objBuffer = _fi.GetValue(_dtTarget);


                if (_objBuffer == null)
                {
                    _sValue = string.Empty;
                    _fi.SetValue(_dtTarget, _sValue);
                }
            }
            else
            {
                _objBuffer = _fi.GetValue(_dtTarget);

                if (_objBuffer == null)
                {

                    // The field type needs a public parameterless constructor. For an interface,
                    // an abstract class or a type without such a constructor, CreateInstance
                    // throws, and nothing in this method catches it.
                    var _objValue = Activator.CreateInstance(_fi.FieldType);
                    _fi.SetValue(_dtTarget, _objValue);

                    _sValue = string.Empty;

                }
            }

        }
        /// <summary>
        /// Does the same null-filling step for one field of a gbsDataVERT_VERTEIL_HI. A null string
        /// field becomes an empty string, and a null field of any other type gets a fresh instance.
        /// A field that is already set keeps its value.
        /// </summary>
        protected static void InitializeDistributionFields(FieldInfo _fi, gbsDataVERT_VERTEIL_HI _dtTarget)
        {
            object _objBuffer;
            string _sValue;

            // The test is exact type equality, so only fields declared as string take the
            // empty-string path.
            if (_fi.FieldType == typeof(string))
            {
                _objBuffer = _fi.GetValue(_dtTarget);


                if (_objBuffer == null)
                {
                    _sValue = string.Empty;
                    _fi.SetValue(_dtTarget, _sValue);
                }
            }
            else
            {
                _objBuffer = _fi.GetValue(_dtTarget);

                if (_objBuffer == null)
                {

                    // Any exception from CreateInstance, such as for a type without a
                    // parameterless constructor, propagates to the caller.
                    var _objValue = Activator.CreateInstance(_fi.FieldType);
                    _fi.SetValue(_dtTarget, _objValue);

                    _sValue = string.Empty;

                }
            }

        }

        /// <summary>
        /// Fills a null field of a gbsDataPUM_EX in place, with an empty string for string fields
        /// and a new default-constructed instance otherwise. Non-null values stay as they are.
        /// </summary>
        protected static void InitializePumpFields(FieldInfo _fi, gbsDataPUM_EX _dtTarget)
        {
            object _objBuffer;
            string _sValue;

            if (_fi.FieldType == typeof(string))
            {
                _objBuffer = _fi.GetValue(_dtTarget);


                if (_objBuffer == null)
                {
                    _sValue = string.Empty;
                    _fi.SetValue(_dtTarget, _sValue);
                }
            }
            else
            {
                _objBuffer = _fi.GetValue(_dtTarget);

                // Reaching this line means a reference-type field holds no object yet; a boxed
                // value type would never be null here.
                if (_objBuffer == null)
                {

                    var _objValue = Activator.CreateInstance(_fi.FieldType);
                    _fi.SetValue(_dtTarget, _objValue);

                    _sValue = string.Empty;

                }
            }

        }

        /// <summary>
        /// Ensures one field of a gbsDataVERB_VENT is not null. It uses the same two cases: an
        /// empty string for string fields and a parameterless-constructor instance for other types.
        /// </summary>
        protected static void InitializeVentConnectorFields(FieldInfo _fi, gbsDataVERB_VENT _dtTarget)
        {
            object _objBuffer;
            string _sValue;

            if (_fi.FieldType == typeof(string))
            {
                _objBuffer = _fi.GetValue(_dtTarget);


                if (_objBuffer == null)
                {
                    _sValue = string.Empty;
                    _fi.SetValue(_dtTarget, _sValue);
                }
            }
            else
            {
                _objBuffer = _fi.GetValue(_dtTarget);

                if (_objBuffer == null)
                {

                    // Each call creates a separate new instance, so two fields of the same type
                    // never share one object through this method.
                    var _objValue = Activator.CreateInstance(_fi.FieldType);
                    _fi.SetValue(_dtTarget, _objValue);

                    _sValue = string.Empty;

                }
            }

        }

        /// <summary>
        /// Replaces a null field of a gbsDataTSD with an empty string or a newly constructed
        /// object, depending on whether the field is declared as string. Existing values are kept.
        /// </summary>
        protected static void InitializeTsdFields(FieldInfo _fi, gbsDataTSD _dtTarget)
        {
            object _objBuffer;
            string _sValue;

            if (_fi.FieldType == typeof(string))
            {
                _objBuffer = _fi.GetValue(_dtTarget);


                if (_objBuffer == null)
                {
                    _sValue = string.Empty;
                    _fi.SetValue(_dtTarget, _sValue);
                }
            }
            else
            {
                _objBuffer = _fi.GetValue(_dtTarget);

                if (_objBuffer == null)
                {

                    var _objValue = Activator.CreateInstance(_fi.FieldType);
                    _fi.SetValue(_dtTarget, _objValue);

                    _sValue = string.Empty;

                }
            }

        }

        /// <summary>
        /// Performs the null-filling step for a field of a gbsDataVENT_HI, with the same rules as
        /// the other Initialize methods. Exceptions from construction are not caught.
        /// </summary>
        protected static void InitializeVentHiFields(FieldInfo _fi, gbsDataVENT_HI _dtTarget)
        {
            object _objBuffer;
            string _sValue;

            if (_fi.FieldType == typeof(string))
            {
                _objBuffer = _fi.GetValue(_dtTarget);


                if (_objBuffer == null)
                {
                    _sValue = string.Empty;
                    _fi.SetValue(_dtTarget, _sValue);
                }
            }
            else
            {
                _objBuffer = _fi.GetValue(_dtTarget);

                if (_objBuffer == null)
                {

                    var _objValue = Activator.CreateInstance(_fi.FieldType);
                    _fi.SetValue(_dtTarget, _objValue);

                    _sValue = string.Empty;

                }
            }

        }

        /// <summary>
        /// Writes one AttributeValue into one field of a gbsDataSONST_MISCH_EX, converting by the
        /// field's exact type, and returns true on success. Every exception inside the try is
        /// printed with the field name and turns into false. That includes the
        /// NotSupportedException thrown for failed int conversion and for an unmatched enum value.
        /// A field type other than string, double, int, Boolean or an enum is not assigned, yet the
        /// call still returns true.
        /// </summary>
        public static Boolean SetMiscFieldFromAttribute(FieldInfo _fi, gbsDataSONST_MISCH_EX _dtTarget, AttributeValue _av)
        {
            Type _buffType;
            var _blFlag = false;
            int _and = 0;
            int _anj = 0;

            string _sBuffer;
            String _sValue = null;

            double _dblBuffer;
            bool _blBuffer;

            _buffType = null;

            System.Array _enumValues = null;
            object _buffAssign = null;
            string _enumName = null;
            object _buff2Assign = null;
            var _intValue = 0;
            _sBuffer = null;

            try
            {
                // The comparisons use ==, so only these exact types match. A long, float or
                // Nullable<int> field falls through every branch and gets no assignment.
                if (_fi.FieldType == typeof(string))
                {

                    // Takes the text from AttributeValue.ToString() rather than from a typed
                    // accessor.
                    _sValue = _av.ToString();

                    _fi.SetValue(_dtTarget, _sValue);

                }
                else if (_fi.FieldType == typeof(double))
                {
                    _dblBuffer = _av.AsDouble;

                    _fi.SetValue(_dtTarget, _dblBuffer);

                }
                else if (_fi.FieldType == typeof(int))
                {

                    // When DataTypeConverter.ConvertToInt reports failure, the field is not
                    // touched. The throw below ends in the catch, so the method returns false.
                    if (DataTypeConverter.ConvertToInt(_av, ref _anj))
                    {
                        _fi.SetValue(_dtTarget, _anj);
                    }
                    else
                    {

                        throw new System.NotSupportedException(string.Format("convert to 'int' failed {0}", _av.ToString()));
                    }
                }
                else if (_fi.FieldType == typeof(System.Boolean))
                {
                    // AsBool is read before SetValue, so an exception from it leaves the field as
                    // it was.
                    _blBuffer = _av.AsBool;

                    _fi.SetValue(_dtTarget, _blBuffer);


                }
                else if (_fi.FieldType.IsEnum)
                {

                    _blFlag = false;

                    // If the attribute cannot be read as an integer, the enum field keeps its old
                    // value and true is returned directly, without passing through the catch.
                    if (!DataTypeConverter.ConvertToInt(_av, ref _and)) return true;


                    _buffType = Enum.GetUnderlyingType(_fi.FieldType);

                    _enumValues = Enum.GetValues(_fi.FieldType);

                    // Members are matched by numeric value, not by name. With members A = 1 and B
                    // = 2, an attribute read as 2 assigns B and sets _blFlag. An attribute read as
                    // 5 matches nothing and reaches the throw below, which the catch turns into
                    // false.
                    for (var _ii = 0; _ii < _enumValues.Length; _ii++)
                    {
                        _buffAssign = _enumValues.GetValue(_ii);

                        if (_buffAssign != null)
                        {

                            _enumName = Enum.GetName(_fi.FieldType, _buffAssign);

                            // Only writes a debug line for members whose name contains VARIIERT in
                            // any letter case. It has no effect on which member gets assigned.
                            if (_enumName != null && _enumName.IndexOf("VARIIERT", StringComparison.InvariantCultureIgnoreCase) >= 0)
                            {
                                var _oo = new object[] { _fi.Name, _fi.FieldType.Name, _enumName };
                                Debug.Print("{0} -> {1}.{2}", _oo);
                            }



                            // If an enum member's underlying value lies outside the int range,
                            // Convert.ToInt32 throws OverflowException. The catch then makes the
                            // whole call return false.
                            if (_and == (_intValue = System.Convert.ToInt32(_buffAssign)))
                            {
                                _fi.SetValue(_dtTarget, _buffAssign);

                                _blFlag = true;
                            }

                        }

                        _buff2Assign = System.Convert.ChangeType(_buffAssign, _buffType);

                    }

                    if (_blFlag) return true;

                    throw new System.NotSupportedException(string.Format("convert to enum '{0}' failed {1}", _fi.FieldType.Name, _av.ToString()));



                }

                _sBuffer = string.Empty;

                return true;
            }
            catch (System.Exception _e)
            {
                // Prints the field name and the exception message. The exception is not rethrown,
                // so the caller sees only the false result.
                var _oo = new object[] { _fi.Name, _e.Message };
                Debug.Print("assign exception {0} {1}", _oo);
            }

            return false;
        }

        /// <summary>
        /// Converts an AttributeValue into one field of a gbsDataVERT_VERTEIL_HI. Strings come from
        /// ToString, doubles from AsDouble, ints and enums through DataTypeConverter.ConvertToInt,
        /// and Booleans from AsBool. True means the field was assigned or skipped; false means an
        /// exception was caught and printed.
        /// </summary>
        public static Boolean SetDistributionFieldFromAttribute(FieldInfo _fi, gbsDataVERT_VERTEIL_HI _dtTarget, AttributeValue _av)
        {
            Type _buffType;
            var _blFlag = false;
            int _and = 0;
            int _anj = 0;

            string _sBuffer;
            String _sValue = null;

            double _dblBuffer;
            bool _blBuffer;

            _buffType = null;

            System.Array _enumValues = null;
            object _buffAssign = null;
            string _enumName = null;
            object _buff2Assign = null;
            var _intValue = 0;
            _sBuffer = null;

            try
            {
                // The type checks run in a fixed order, but each tests exact equality, so at most
                // one branch applies to any field.
                if (_fi.FieldType == typeof(string))
                {

                    _sValue = _av.ToString();

                    _fi.SetValue(_dtTarget, _sValue);

                }
                else if (_fi.FieldType == typeof(double))
                {
                    _dblBuffer = _av.AsDouble;

                    _fi.SetValue(_dtTarget, _dblBuffer);

                }
                else if (_fi.FieldType == typeof(int))
                {

                    if (DataTypeConverter.ConvertToInt(_av, ref _anj))
                    {
                        _fi.SetValue(_dtTarget, _anj);
                    }
                    else
                    {

                        // The message includes the attribute text, and the catch below prints it
                        // together with the field name.
                        throw new System.NotSupportedException(string.Format("convert to 'int' failed {0}", _av.ToString()));
                    }
                }
                else if (_fi.FieldType == typeof(System.Boolean))
                {
                    _blBuffer = _av.AsBool;

                    _fi.SetValue(_dtTarget, _blBuffer);


                }
                else if (_fi.FieldType.IsEnum)
                {

                    _blFlag = false;

                    // A failed integer read returns true here with the field unchanged, the same
                    // result as a successful assignment.
                    if (!DataTypeConverter.ConvertToInt(_av, ref _and)) return true;


                    // Enum.GetUnderlyingType throws for a non-enum type, which the IsEnum check
                    // above rules out.
                    _buffType = Enum.GetUnderlyingType(_fi.FieldType);

                    _enumValues = Enum.GetValues(_fi.FieldType);

                    for (var _ii = 0; _ii < _enumValues.Length; _ii++)
                    {
                        _buffAssign = _enumValues.GetValue(_ii);

                        if (_buffAssign != null)
                        {

                            _enumName = Enum.GetName(_fi.FieldType, _buffAssign);

                            if (_enumName != null && _enumName.IndexOf("VARIIERT", StringComparison.InvariantCultureIgnoreCase) >= 0)
                            {
                                var _oo = new object[] { _fi.Name, _fi.FieldType.Name, _enumName };
                                Debug.Print("{0} -> {1}.{2}", _oo);
                            }



                            // Every member is compared, so the loop does not stop at the first
                            // match; _blFlag only records that at least one member matched.
                            if (_and == (_intValue = System.Convert.ToInt32(_buffAssign)))
                            {
                                _fi.SetValue(_dtTarget, _buffAssign);

                                _blFlag = true;
                            }

                        }

                        _buff2Assign = System.Convert.ChangeType(_buffAssign, _buffType);

                    }

                    if (_blFlag) return true;

                    // Reached only when no member's integer equals the one read from the
                    // attribute. The message names the enum type and the attribute text.
                    throw new System.NotSupportedException(string.Format("convert to enum '{0}' failed {1}", _fi.FieldType.Name, _av.ToString()));



                }

                _sBuffer = string.Empty;

                return true;
            }
            catch (System.Exception _e)
            {
                var _oo = new object[] { _fi.Name, _e.Message };
                Debug.Print("assign exception {0} {1}", _oo);
            }

            return false;
        }

        /// <summary>
        /// Sets one field of a gbsDataPUM_EX from an AttributeValue, using the same type dispatch,
        /// enum lookup by integer and catch-all error handling as the other Set methods.
        /// </summary>
        public static Boolean SetPumpFieldFromAttribute(FieldInfo _fi, gbsDataPUM_EX _dtTarget, AttributeValue _av)
        {
            Type _buffType;
            var _blFlag = false;
            int _and = 0;
            int _anj = 0;

            string _sBuffer;
            String _sValue = null;

            double _dblBuffer;
            bool _blBuffer;

            _buffType = null;

            System.Array _enumValues = null;
            object _buffAssign = null;
            string _enumName = null;
            object _buff2Assign = null;
            var _intValue = 0;
            _sBuffer = null;

            try
            {
                if (_fi.FieldType == typeof(string))
                {

                    _sValue = _av.ToString();

                    _fi.SetValue(_dtTarget, _sValue);

                }
                else if (_fi.FieldType == typeof(double))
                {
                    // AsDouble is read before SetValue, so an exception from it leaves the field
                    // unchanged and ends in the catch.
                    _dblBuffer = _av.AsDouble;

                    _fi.SetValue(_dtTarget, _dblBuffer);

                }
                else if (_fi.FieldType == typeof(int))
                {

                    if (DataTypeConverter.ConvertToInt(_av, ref _anj))
                    {
                        _fi.SetValue(_dtTarget, _anj);
                    }
                    else
                    {

                        throw new System.NotSupportedException(string.Format("convert to 'int' failed {0}", _av.ToString()));
                    }
                }
                else if (_fi.FieldType == typeof(System.Boolean))
                {
                    _blBuffer = _av.AsBool;

                    _fi.SetValue(_dtTarget, _blBuffer);


                }
                else if (_fi.FieldType.IsEnum)
                {

                    _blFlag = false;

                    // Returns true early, with the field untouched, whenever the attribute does
                    // not yield an integer.
                    if (!DataTypeConverter.ConvertToInt(_av, ref _and)) return true;


                    _buffType = Enum.GetUnderlyingType(_fi.FieldType);

                    _enumValues = Enum.GetValues(_fi.FieldType);

                    for (var _ii = 0; _ii < _enumValues.Length; _ii++)
                    {
                        _buffAssign = _enumValues.GetValue(_ii);

                        if (_buffAssign != null)
                        {

                            _enumName = Enum.GetName(_fi.FieldType, _buffAssign);

                            if (_enumName != null && _enumName.IndexOf("VARIIERT", StringComparison.InvariantCultureIgnoreCase) >= 0)
                            {
                                var _oo = new object[] { _fi.Name, _fi.FieldType.Name, _enumName };
                                Debug.Print("{0} -> {1}.{2}", _oo);
                            }



                            // For an attribute read as 0, the member whose underlying value is 0
                            // is assigned, and the lookup succeeds.
                            if (_and == (_intValue = System.Convert.ToInt32(_buffAssign)))
                            {
                                _fi.SetValue(_dtTarget, _buffAssign);

                                _blFlag = true;
                            }

                        }

                        _buff2Assign = System.Convert.ChangeType(_buffAssign, _buffType);

                    }

                    if (_blFlag) return true;

                    // Thrown inside the try, so it never leaves the method; it only routes the
                    // failure to the debug print and the false result.
                    throw new System.NotSupportedException(string.Format("convert to enum '{0}' failed {1}", _fi.FieldType.Name, _av.ToString()));



                }

                _sBuffer = string.Empty;

                return true;
            }
            catch (System.Exception _e)
            {
                var _oo = new object[] { _fi.Name, _e.Message };
                Debug.Print("assign exception {0} {1}", _oo);
            }

            return false;
        }

        /// <summary>
        /// Writes an AttributeValue into a field of a gbsDataVERB_VENT, converting by exact field
        /// type. For an enum field, the attribute's integer must equal one defined member value, or
        /// the result is false.
        /// </summary>
        public static Boolean SetVentConnectorFieldFromAttribute(FieldInfo _fi, gbsDataVERB_VENT _dtTarget, AttributeValue _av)
        {
            Type _buffType;
            var _blFlag = false;
            int _and = 0;
            int _anj = 0;

            string _sBuffer;
            String _sValue = null;

            double _dblBuffer;
            bool _blBuffer;

            _buffType = null;

            System.Array _enumValues = null;
            object _buffAssign = null;
            string _enumName = null;
            object _buff2Assign = null;
            var _intValue = 0;
            _sBuffer = null;

            try
            {
                if (_fi.FieldType == typeof(string))
                {

                    _sValue = _av.ToString();

                    _fi.SetValue(_dtTarget, _sValue);

                }
                else if (_fi.FieldType == typeof(double))
                {
                    _dblBuffer = _av.AsDouble;

                    _fi.SetValue(_dtTarget, _dblBuffer);

                }
                else if (_fi.FieldType == typeof(int))
                {

                    // The int branch relies entirely on DataTypeConverter.ConvertToInt. Its result
                    // flag decides between assigning and throwing.
                    if (DataTypeConverter.ConvertToInt(_av, ref _anj))
                    {
                        _fi.SetValue(_dtTarget, _anj);
                    }
                    else
                    {

                        throw new System.NotSupportedException(string.Format("convert to 'int' failed {0}", _av.ToString()));
                    }
                }
                else if (_fi.FieldType == typeof(System.Boolean))
                {
                    _blBuffer = _av.AsBool;

                    _fi.SetValue(_dtTarget, _blBuffer);


                }
                else if (_fi.FieldType.IsEnum)
                {

                    _blFlag = false;

                    // This early return happens before the enum values are listed, so no debug
                    // output for VARIIERT members appears in this case.
                    if (!DataTypeConverter.ConvertToInt(_av, ref _and)) return true;


                    _buffType = Enum.GetUnderlyingType(_fi.FieldType);

                    _enumValues = Enum.GetValues(_fi.FieldType);

                    for (var _ii = 0; _ii < _enumValues.Length; _ii++)
                    {
                        _buffAssign = _enumValues.GetValue(_ii);

                        if (_buffAssign != null)
                        {

                            _enumName = Enum.GetName(_fi.FieldType, _buffAssign);

                            if (_enumName != null && _enumName.IndexOf("VARIIERT", StringComparison.InvariantCultureIgnoreCase) >= 0)
                            {
                                var _oo = new object[] { _fi.Name, _fi.FieldType.Name, _enumName };
                                Debug.Print("{0} -> {1}.{2}", _oo);
                            }



                            // Several members may share one integer; each match assigns the same
                            // value, so the field ends up holding that number either way.
                            if (_and == (_intValue = System.Convert.ToInt32(_buffAssign)))
                            {
                                _fi.SetValue(_dtTarget, _buffAssign);

                                _blFlag = true;
                            }

                        }

                        _buff2Assign = System.Convert.ChangeType(_buffAssign, _buffType);

                    }

                    if (_blFlag) return true;

                    throw new System.NotSupportedException(string.Format("convert to enum '{0}' failed {1}", _fi.FieldType.Name, _av.ToString()));



                }

                _sBuffer = string.Empty;

                return true;
            }
            catch (System.Exception _e)
            {
                var _oo = new object[] { _fi.Name, _e.Message };
                // Catches exceptions from every branch, including SetValue and the reads from
                // AttributeValue.
                Debug.Print("assign exception {0} {1}", _oo);
            }

            return false;
        }

        /// <summary>
        /// Assigns one gbsDataTSD field from an AttributeValue and returns whether the value was
        /// stored or the type was skipped (true) or an exception was caught (false).
        /// </summary>
        public static Boolean SetTsdFieldFromAttribute(FieldInfo _fi, gbsDataTSD _dtTarget, AttributeValue _av)
        {
            Type _buffType;
            var _blFlag = false;
            int _and = 0;
            int _anj = 0;

            string _sBuffer;
            String _sValue = null;

            double _dblBuffer;
            bool _blBuffer;

            _buffType = null;

            System.Array _enumValues = null;
            object _buffAssign = null;
            string _enumName = null;
            object _buff2Assign = null;
            var _intValue = 0;
            _sBuffer = null;

            try
            {
                // Any type not listed in this chain skips straight to the return true below
                // without an assignment.
                if (_fi.FieldType == typeof(string))
                {

                    _sValue = _av.ToString();

                    _fi.SetValue(_dtTarget, _sValue);

                }
                else if (_fi.FieldType == typeof(double))
                {
                    _dblBuffer = _av.AsDouble;

                    _fi.SetValue(_dtTarget, _dblBuffer);

                }
                else if (_fi.FieldType == typeof(int))
                {

                    if (DataTypeConverter.ConvertToInt(_av, ref _anj))
                    {
                        _fi.SetValue(_dtTarget, _anj);
                    }
                    else
                    {

                        throw new System.NotSupportedException(string.Format("convert to 'int' failed {0}", _av.ToString()));
                    }
                }
                else if (_fi.FieldType == typeof(System.Boolean))
                {
                    _blBuffer = _av.AsBool;

                    _fi.SetValue(_dtTarget, _blBuffer);


                }
                else if (_fi.FieldType.IsEnum)
                {

                    _blFlag = false;

                    // An attribute that cannot be read as an integer gives true while the enum
                    // field keeps its old value.
                    if (!DataTypeConverter.ConvertToInt(_av, ref _and)) return true;


                    _buffType = Enum.GetUnderlyingType(_fi.FieldType);

                    _enumValues = Enum.GetValues(_fi.FieldType);

                    for (var _ii = 0; _ii < _enumValues.Length; _ii++)
                    {
                        _buffAssign = _enumValues.GetValue(_ii);

                        if (_buffAssign != null)
                        {

                            _enumName = Enum.GetName(_fi.FieldType, _buffAssign);

                            if (_enumName != null && _enumName.IndexOf("VARIIERT", StringComparison.InvariantCultureIgnoreCase) >= 0)
                            {
                                var _oo = new object[] { _fi.Name, _fi.FieldType.Name, _enumName };
                                Debug.Print("{0} -> {1}.{2}", _oo);
                            }



                            // Matching is by value, so an attribute read as 3 selects whichever
                            // member is defined as 3, whatever its name.
                            if (_and == (_intValue = System.Convert.ToInt32(_buffAssign)))
                            {
                                _fi.SetValue(_dtTarget, _buffAssign);

                                _blFlag = true;
                            }

                        }

                        _buff2Assign = System.Convert.ChangeType(_buffAssign, _buffType);

                    }

                    if (_blFlag) return true;

                    throw new System.NotSupportedException(string.Format("convert to enum '{0}' failed {1}", _fi.FieldType.Name, _av.ToString()));



                }

                _sBuffer = string.Empty;

                // Reached after any non-throwing branch, including the case where no branch
                // matched the field type.
                return true;
            }
            catch (System.Exception _e)
            {
                var _oo = new object[] { _fi.Name, _e.Message };
                Debug.Print("assign exception {0} {1}", _oo);
            }

            return false;
        }

        /// <summary>
        /// Converts an AttributeValue into one field of a gbsDataVENT_HI. The type dispatch and the
        /// true/false results are the same as in the other Set methods.
        /// </summary>
        public static Boolean SetVentHiFieldFromAttribute(FieldInfo _fi, gbsDataVENT_HI _dtTarget, AttributeValue _av)
        {
            Type _buffType;
            var _blFlag = false;
            int _and = 0;
            int _anj = 0;

            string _sBuffer;
            String _sValue = null;

            double _dblBuffer;
            bool _blBuffer;

            _buffType = null;

            System.Array _enumValues = null;
            object _buffAssign = null;
            string _enumName = null;
            object _buff2Assign = null;
            var _intValue = 0;
            _sBuffer = null;

            try
            {
                // A string field receives the attribute's ToString() text unchanged.
                if (_fi.FieldType == typeof(string))
                {

                    _sValue = _av.ToString();

                    _fi.SetValue(_dtTarget, _sValue);

                }
                else if (_fi.FieldType == typeof(double))
                {
                    _dblBuffer = _av.AsDouble;

                    _fi.SetValue(_dtTarget, _dblBuffer);

                }
                else if (_fi.FieldType == typeof(int))
                {

                    if (DataTypeConverter.ConvertToInt(_av, ref _anj))
                    {
                        _fi.SetValue(_dtTarget, _anj);
                    }
                    else
                    {

                        throw new System.NotSupportedException(string.Format("convert to 'int' failed {0}", _av.ToString()));
                    }
                }
                else if (_fi.FieldType == typeof(System.Boolean))
                {
                    _blBuffer = _av.AsBool;

                    _fi.SetValue(_dtTarget, _blBuffer);


                }
                else if (_fi.FieldType.IsEnum)
                {

                    _blFlag = false;

                    // Returns true with the field unchanged if the attribute gives no integer.
                    if (!DataTypeConverter.ConvertToInt(_av, ref _and)) return true;


                    _buffType = Enum.GetUnderlyingType(_fi.FieldType);

                    _enumValues = Enum.GetValues(_fi.FieldType);

                    for (var _ii = 0; _ii < _enumValues.Length; _ii++)
                    {
                        _buffAssign = _enumValues.GetValue(_ii);

                        if (_buffAssign != null)
                        {

                            _enumName = Enum.GetName(_fi.FieldType, _buffAssign);

                            if (_enumName != null && _enumName.IndexOf("VARIIERT", StringComparison.InvariantCultureIgnoreCase) >= 0)
                            {
                                var _oo = new object[] { _fi.Name, _fi.FieldType.Name, _enumName };
                                Debug.Print("{0} -> {1}.{2}", _oo);
                            }



                            // The attribute's integer is compared with each member's value
                            // converted by Convert.ToInt32. A value such as 7 that no member has
                            // leads to the NotSupportedException below and a false result.
                            if (_and == (_intValue = System.Convert.ToInt32(_buffAssign)))
                            {
                                _fi.SetValue(_dtTarget, _buffAssign);

                                _blFlag = true;
                            }

                        }

                        _buff2Assign = System.Convert.ChangeType(_buffAssign, _buffType);

                    }

                    if (_blFlag) return true;

                    throw new System.NotSupportedException(string.Format("convert to enum '{0}' failed {1}", _fi.FieldType.Name, _av.ToString()));



                }

                _sBuffer = string.Empty;

                return true;
            }
            catch (System.Exception _e)
            {
                var _oo = new object[] { _fi.Name, _e.Message };
                Debug.Print("assign exception {0} {1}", _oo);
            }

            return false;
        }

        /// <summary>
        /// Reads the property _pi from the gbsProperties instance by reflection. It passes that
        /// value and the property's declared type to AssignValueToMisc and returns its result
        /// unchanged. _pi must belong to the type of _gbsBindings, or PropertyInfo.GetValue throws,
        /// and that exception is not caught here.
        /// </summary>
        public static Boolean BindMiscFromProperties(gbsDataSONST_MISCH_EX _gbsData, FieldInfo _fi, gbsProperties _gbsBindings, PropertyInfo _pi)
        {


            return AssignValueToMisc(_gbsData, _fi, _pi.GetValue(_gbsBindings), _pi.PropertyType);

        }

        /// <summary>
        /// Reads one property of a gbsProperties instance and passes its value and declared
        /// PropertyType to AssignValueToDistribution. Exceptions from GetValue reach the caller.
        /// </summary>
        public static Boolean BindDistributionFromProperties(gbsDataVERT_VERTEIL_HI _gbsData, FieldInfo _fi, gbsProperties _gbsBindings, PropertyInfo _pi)
        {


            return AssignValueToDistribution(_gbsData, _fi, _pi.GetValue(_gbsBindings), _pi.PropertyType);

        }

        /// <summary>
        /// Passes the value of property _pi on the gbsProperties object, with its declared type, to
        /// AssignValueToPump.
        /// </summary>
        public static Boolean BindPumpFromProperties(gbsDataPUM_EX _gbsData, FieldInfo _fi, gbsProperties _gbsBindings, PropertyInfo _pi)
        {


            return AssignValueToPump(_gbsData, _fi, _pi.GetValue(_gbsBindings), _pi.PropertyType);

        }

        /// <summary>
        /// Reads _pi from the gbsProperties object and lets AssignValueToVentConnector decide how,
        /// or whether, it fits the field.
        /// </summary>
        public static Boolean BindVentConnectorFromProperties(gbsDataVERB_VENT _gbsData, FieldInfo _fi, gbsProperties _gbsBindings, PropertyInfo _pi)
        {


            return AssignValueToVentConnector(_gbsData, _fi, _pi.GetValue(_gbsBindings), _pi.PropertyType);

        }

        /// <summary>
        /// Forwards a gbsProperties property value and its declared type to AssignValueToTsd and
        /// returns its result.
        /// </summary>
        public static Boolean BindTsdFromProperties(gbsDataTSD _gbsData, FieldInfo _fi, gbsProperties _gbsBindings, PropertyInfo _pi)
        {


            return AssignValueToTsd(_gbsData, _fi, _pi.GetValue(_gbsBindings), _pi.PropertyType);

        }

        /// <summary>
        /// Reads one property from gbsProperties by reflection for AssignValueToVentHi. The
        /// declared PropertyType, not the runtime value, decides the branch taken there.
        /// </summary>
        public static Boolean BindVentHiFromProperties(gbsDataVENT_HI _gbsData, FieldInfo _fi, gbsProperties _gbsBindings, PropertyInfo _pi)
        {


            return AssignValueToVentHi(_gbsData, _fi, _pi.GetValue(_gbsBindings), _pi.PropertyType);

        }

        /// <summary>
        /// Does the same as BindMiscFromProperties but takes the source as a plain object, so any
        /// instance whose type declares _pi can supply the value.
        /// </summary>
        public static Boolean BindMiscFromObject(gbsDataSONST_MISCH_EX _gbsData, FieldInfo _fi, object _gbsBindings, PropertyInfo _pi)
        {


            return AssignValueToMisc(_gbsData, _fi, _pi.GetValue(_gbsBindings), _pi.PropertyType);

        }

        /// <summary>
        /// Takes the value of _pi from any object and assigns it through AssignValueToDistribution.
        /// </summary>
        public static Boolean BindDistributionFromObject(gbsDataVERT_VERTEIL_HI _gbsData, FieldInfo _fi, object _gbsBindings, PropertyInfo _pi)
        {


            return AssignValueToDistribution(_gbsData, _fi, _pi.GetValue(_gbsBindings), _pi.PropertyType);

        }

        /// <summary>
        /// Takes the source as an object rather than gbsProperties. The property value and declared
        /// type go to AssignValueToPump.
        /// </summary>
        public static Boolean BindPumpFromObject(gbsDataPUM_EX _gbsData, FieldInfo _fi, object _gbsBindings, PropertyInfo _pi)
        {


            return AssignValueToPump(_gbsData, _fi, _pi.GetValue(_gbsBindings), _pi.PropertyType);

        }

        /// <summary>
        /// Reads _pi from an arbitrary object and forwards it to AssignValueToVentConnector. A
        /// property that does not belong to that object's type makes GetValue throw.
        /// </summary>
        public static Boolean BindVentConnectorFromObject(gbsDataVERB_VENT _gbsData, FieldInfo _fi, object _gbsBindings, PropertyInfo _pi)
        {


            return AssignValueToVentConnector(_gbsData, _fi, _pi.GetValue(_gbsBindings), _pi.PropertyType);

        }

        /// <summary>
        /// Takes a property value from any object and assigns it through AssignValueToTsd.
        /// </summary>
        public static Boolean BindTsdFromObject(gbsDataTSD _gbsData, FieldInfo _fi, object _gbsBindings, PropertyInfo _pi)
        {


            return AssignValueToTsd(_gbsData, _fi, _pi.GetValue(_gbsBindings), _pi.PropertyType);

        }

        /// <summary>
        /// Reads _pi from any object and forwards it to AssignValueToVentHi.
        /// </summary>
        public static Boolean BindVentHiFromObject(gbsDataVENT_HI _gbsData, FieldInfo _fi, object _gbsBindings, PropertyInfo _pi)
        {


            return AssignValueToVentHi(_gbsData, _fi, _pi.GetValue(_gbsBindings), _pi.PropertyType);

        }

        /// <summary>
        /// Stores a value into a gbsDataSONST_MISCH_EX field, choosing the branch by the declared
        /// _type rather than the runtime type of _value_prop. An exact type match stores the value
        /// as it is. A string field receives the value's text, and an int field receives
        /// Convert.ToInt32 of the value. Any other pairing, such as a double field fed from an int
        /// property, returns false and leaves the field unchanged.
        /// </summary>
        public static Boolean AssignValueToMisc(gbsDataSONST_MISCH_EX _gbsData, FieldInfo _fi, object _value_prop, Type _type)
        {

            // Checked first, so a string property feeding a string field keeps a null as null. The
            // string branch below would turn that null into an empty string.
            if (_fi.FieldType == _type)
            {
                _fi.SetValue(_gbsData, _value_prop);
                return true;
            }
            else if (_fi.FieldType == typeof(string))
            {
                string _sValue;

                // ToString uses the value's own formatting, which for numbers follows the current
                // culture; a double 2.5 can come out as "2,5".
                if (_value_prop == null) _sValue = string.Empty;
                else _sValue = _value_prop.ToString();

                _fi.SetValue(_gbsData, _sValue);

                return true;


            }
            else if (_fi.FieldType == typeof(int))
            {

                System.Exception _excp = null;

                try
                {
                    // A null value gives 0, "12" gives 12 and 3.5 gives 4, because halves round to
                    // even. Text that is not a number throws and is caught below.
                    int _intValue = System.Convert.ToInt32(_value_prop);

                    _fi.SetValue(_gbsData, _intValue);

                    return true;
                }
                catch (System.Exception _e)
                {
                    _excp = _e;


                    // Only this int branch catches anything. It prints the message and falls
                    // through to return false.
                    var _oo = new object[] { _excp.Message };
                    Debug.Print("_Assign_Bindings_To_GbsData: Convert::ToInt32: {0}", _oo);
                }

            }


            return false;
        }

        /// <summary>
        /// Puts a value into a gbsDataVERT_VERTEIL_HI field. It copies the value directly when the
        /// field and property types match, converts it to text for string fields and to an int for
        /// int fields. All other combinations return false.
        /// </summary>
        public static Boolean AssignValueToDistribution(gbsDataVERT_VERTEIL_HI _gbsData, FieldInfo _fi, object _value_prop, Type _type)
        {

            // With matching types, the raw object is stored, so a reference-type value ends up
            // shared between the source property and the field.
            if (_fi.FieldType == _type)
            {
                _fi.SetValue(_gbsData, _value_prop);
                return true;
            }
            else if (_fi.FieldType == typeof(string))
            {
                string _sValue;

                if (_value_prop == null) _sValue = string.Empty;
                else _sValue = _value_prop.ToString();

                _fi.SetValue(_gbsData, _sValue);

                return true;


            }
            else if (_fi.FieldType == typeof(int))
            {

                System.Exception _excp = null;

                try
                {
                    // Convert.ToInt32 throws here for values it cannot convert, and also for
                    // numbers outside the int range such as 3000000000L.
                    int _intValue = System.Convert.ToInt32(_value_prop);

                    _fi.SetValue(_gbsData, _intValue);

                    return true;
                }
                catch (System.Exception _e)
                {
                    _excp = _e;


                    var _oo = new object[] { _excp.Message };
                    Debug.Print("_Assign_Bindings_To_GbsData: Convert::ToInt32: {0}", _oo);
                }

            }


            return false;
        }

        /// <summary>
        /// Assigns a value to a gbsDataPUM_EX field, dispatching on the declared source type and
        /// returning false when no rule applies or the int conversion fails.
        /// </summary>
        public static Boolean AssignValueToPump(gbsDataPUM_EX _gbsData, FieldInfo _fi, object _value_prop, Type _type)
        {

            if (_fi.FieldType == _type)
            {
                _fi.SetValue(_gbsData, _value_prop);
                return true;
            }
            else if (_fi.FieldType == typeof(string))
            {
                string _sValue;

                // A null source becomes an empty string instead of a null field.
                if (_value_prop == null) _sValue = string.Empty;
                else _sValue = _value_prop.ToString();

                _fi.SetValue(_gbsData, _sValue);

                return true;


            }
            else if (_fi.FieldType == typeof(int))
            {

                System.Exception _excp = null;

                try
                {
                    // A boolean true converts to 1, and a double 2.5 converts to 2.
                    int _intValue = System.Convert.ToInt32(_value_prop);

                    _fi.SetValue(_gbsData, _intValue);

                    return true;
                }
                catch (System.Exception _e)
                {
                    _excp = _e;


                    var _oo = new object[] { _excp.Message };
                    Debug.Print("_Assign_Bindings_To_GbsData: Convert::ToInt32: {0}", _oo);
                }

            }


            return false;
        }

        /// <summary>
        /// Assigns a value to a gbsDataVERB_VENT field under the same three rules: same type,
        /// string target, or int target. Everything else returns false.
        /// </summary>
        public static Boolean AssignValueToVentConnector(gbsDataVERB_VENT _gbsData, FieldInfo _fi, object _value_prop, Type _type)
        {

            if (_fi.FieldType == _type)
            {
                _fi.SetValue(_gbsData, _value_prop);
                return true;
            }
            else if (_fi.FieldType == typeof(string))
            {
                string _sValue;

                if (_value_prop == null) _sValue = string.Empty;
                else _sValue = _value_prop.ToString();

                _fi.SetValue(_gbsData, _sValue);

                return true;


            }
            else if (_fi.FieldType == typeof(int))
            {

                System.Exception _excp = null;

                try
                {
                    // Text such as "15" converts to 15; "x" throws a FormatException, which leads
                    // to the debug print and false.
                    int _intValue = System.Convert.ToInt32(_value_prop);

                    _fi.SetValue(_gbsData, _intValue);

                    return true;
                }
                catch (System.Exception _e)
                {
                    _excp = _e;


                    var _oo = new object[] { _excp.Message };
                    Debug.Print("_Assign_Bindings_To_GbsData: Convert::ToInt32: {0}", _oo);
                }

            }


            return false;
        }

        /// <summary>
        /// Assigns a value to a gbsDataTSD field, with the same type rules and false result for
        /// unsupported pairings as the other AssignValueTo methods.
        /// </summary>
        public static Boolean AssignValueToTsd(gbsDataTSD _gbsData, FieldInfo _fi, object _value_prop, Type _type)
        {

            if (_fi.FieldType == _type)
            {
                _fi.SetValue(_gbsData, _value_prop);
                return true;
            }
            else if (_fi.FieldType == typeof(string))
            {
                string _sValue;

                // Falls back to an empty string when the property held null.
                if (_value_prop == null) _sValue = string.Empty;
                else _sValue = _value_prop.ToString();

                _fi.SetValue(_gbsData, _sValue);

                return true;


            }
            else if (_fi.FieldType == typeof(int))
            {

                System.Exception _excp = null;

                try
                {
                    // If the value is null, this yields 0 rather than an exception.
                    int _intValue = System.Convert.ToInt32(_value_prop);

                    _fi.SetValue(_gbsData, _intValue);

                    return true;
                }
                catch (System.Exception _e)
                {
                    _excp = _e;


                    var _oo = new object[] { _excp.Message };
                    Debug.Print("_Assign_Bindings_To_GbsData: Convert::ToInt32: {0}", _oo);
                }

            }


            return false;
        }

        /// <summary>
        /// Assigns a value to a gbsDataVENT_HI field by exact type match, text conversion or int
        /// conversion. It returns false when none applies or the conversion throws.
        /// </summary>
        public static Boolean AssignValueToVentHi(gbsDataVENT_HI _gbsData, FieldInfo _fi, object _value_prop, Type _type)
        {

            if (_fi.FieldType == _type)
            {
                _fi.SetValue(_gbsData, _value_prop);
                return true;
            }
            else if (_fi.FieldType == typeof(string))
            {
                string _sValue;

                // Any non-null source, including numbers and enums, is stored as its ToString()
                // text.
                if (_value_prop == null) _sValue = string.Empty;
                else _sValue = _value_prop.ToString();

                _fi.SetValue(_gbsData, _sValue);

                return true;


            }
            else if (_fi.FieldType == typeof(int))
            {

                System.Exception _excp = null;

                try
                {
                    // An enum value converts to its underlying number, for example a member
                    // defined as 2 gives 2.
                    int _intValue = System.Convert.ToInt32(_value_prop);

                    _fi.SetValue(_gbsData, _intValue);

                    return true;
                }
                catch (System.Exception _e)
                {
                    _excp = _e;


                    var _oo = new object[] { _excp.Message };
                    Debug.Print("_Assign_Bindings_To_GbsData: Convert::ToInt32: {0}", _oo);
                }

            }


            return false;
        }

        /// <summary>
        /// Copies one field of a gbsDataSONST_MISCH_EX into an AttributeValue, in the reverse
        /// direction of SetMiscFieldFromAttribute, and returns true when a value was written. A
        /// null field, or a field type other than string, double, int, Boolean or an enum, leaves
        /// the attribute untouched and returns false. No exception is caught here.
        /// </summary>
        protected static Boolean ReadMiscToAttribute(AttributeValue _av, gbsDataSONST_MISCH_EX _gbsData, FieldInfo _fi)
        {

            var _oo = _fi.GetValue(_gbsData);

            // Only reference-type fields can be null here; value-type fields always arrive boxed.
            if (_oo != null)
            {

                if (_fi.FieldType == typeof(string))
                {

                    var _sValue = System.Convert.ToString(_oo);

                    _av.AsString = _sValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(double))
                {

                    var _dValue = System.Convert.ToDouble(_oo);

                    _av.AsDouble = _dValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(int))
                {

                    var iValue = System.Convert.ToInt32(_oo);

                    _av.AsInt = iValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(Boolean))
                {

                    // A boxed true equals true, so this yields the field's own Boolean value.
                    var _bValue = _oo.Equals(true) ? true : false;

                    _av.AsBool = _bValue;

                    return true;

                }
                else if (_fi.FieldType.IsEnum) //converted to string
                {
                    // The member's integer is written as text, so a member with value 3 becomes
                    // "3". The Set methods look enum members up by the integer that
                    // DataTypeConverter.ConvertToInt reads from the attribute. An underlying value
                    // outside the int range makes Convert.ToInt32 throw, and that exception
                    // propagates.
                    var _iValue = System.Convert.ToInt32(_oo);

                    _av.AsString = _iValue.ToString();

                    return true;
                }



            }

            return false;
        }

        /// <summary>
        /// Writes one gbsDataVERT_VERTEIL_HI field into an AttributeValue through the typed setter
        /// that matches the field type. It returns false when the field is null or of an
        /// unsupported type.
        /// </summary>
        protected static Boolean ReadDistributionToAttribute(AttributeValue _av, gbsDataVERT_VERTEIL_HI _gbsData, FieldInfo _fi)
        {

            var _oo = _fi.GetValue(_gbsData);

            // A null string or object field yields false and no change to the attribute.
            if (_oo != null)
            {

                if (_fi.FieldType == typeof(string))
                {

                    var _sValue = System.Convert.ToString(_oo);

                    _av.AsString = _sValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(double))
                {

                    var _dValue = System.Convert.ToDouble(_oo);

                    _av.AsDouble = _dValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(int))
                {

                    var iValue = System.Convert.ToInt32(_oo);

                    _av.AsInt = iValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(Boolean))
                {

                    var _bValue = _oo.Equals(true) ? true : false;

                    _av.AsBool = _bValue;

                    return true;

                }
                else if (_fi.FieldType.IsEnum) //converted to string
                {
                    // Enums are stored as their number in text form through AsString, not through
                    // AsInt.
                    var _iValue = System.Convert.ToInt32(_oo);

                    _av.AsString = _iValue.ToString();

                    return true;
                }



            }

            return false;
        }

        /// <summary>
        /// Copies a gbsDataPUM_EX field into an AttributeValue. String, double, int, Boolean and
        /// enum fields are written, and any other type returns false.
        /// </summary>
        protected static Boolean ReadPumpToAttribute(AttributeValue _av, gbsDataPUM_EX _gbsData, FieldInfo _fi)
        {

            var _oo = _fi.GetValue(_gbsData);

            if (_oo != null)
            {

                if (_fi.FieldType == typeof(string))
                {

                    var _sValue = System.Convert.ToString(_oo);

                    _av.AsString = _sValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(double))
                {

                    var _dValue = System.Convert.ToDouble(_oo);

                    _av.AsDouble = _dValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(int))
                {

                    var iValue = System.Convert.ToInt32(_oo);

                    // The int field goes through the AsInt setter unchanged.
                    _av.AsInt = iValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(Boolean))
                {

                    var _bValue = _oo.Equals(true) ? true : false;

                    _av.AsBool = _bValue;

                    return true;

                }
                else if (_fi.FieldType.IsEnum) //converted to string
                {
                    // A member defined as 0 is written as "0".
                    var _iValue = System.Convert.ToInt32(_oo);

                    _av.AsString = _iValue.ToString();

                    return true;
                }



            }

            return false;
        }

        /// <summary>
        /// Copies a gbsDataVERB_VENT field value into an AttributeValue by exact field type. It
        /// returns true only when one of the five supported branches wrote a value.
        /// </summary>
        protected static Boolean ReadVentConnectorToAttribute(AttributeValue _av, gbsDataVERB_VENT _gbsData, FieldInfo _fi)
        {

            var _oo = _fi.GetValue(_gbsData);

            if (_oo != null)
            {

                if (_fi.FieldType == typeof(string))
                {

                    var _sValue = System.Convert.ToString(_oo);

                    // A string field is written as it is; a null string never gets here because of
                    // the null check above.
                    _av.AsString = _sValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(double))
                {

                    var _dValue = System.Convert.ToDouble(_oo);

                    _av.AsDouble = _dValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(int))
                {

                    var iValue = System.Convert.ToInt32(_oo);

                    _av.AsInt = iValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(Boolean))
                {

                    var _bValue = _oo.Equals(true) ? true : false;

                    _av.AsBool = _bValue;

                    return true;

                }
                else if (_fi.FieldType.IsEnum) //converted to string
                {
                    // Conversion errors here, such as an underlying value too large for int,
                    // propagate to the caller.
                    var _iValue = System.Convert.ToInt32(_oo);

                    _av.AsString = _iValue.ToString();

                    return true;
                }



            }

            return false;
        }

        /// <summary>
        /// Writes one gbsDataTSD field into an AttributeValue, using the typed setter for each type
        /// and integer text for enums.
        /// </summary>
        protected static Boolean ReadTsdToAttribute(AttributeValue _av, gbsDataTSD _gbsData, FieldInfo _fi)
        {

            var _oo = _fi.GetValue(_gbsData);

            if (_oo != null)
            {

                if (_fi.FieldType == typeof(string))
                {

                    var _sValue = System.Convert.ToString(_oo);

                    _av.AsString = _sValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(double))
                {

                    var _dValue = System.Convert.ToDouble(_oo);

                    // AsDouble receives the field's double value unchanged.
                    _av.AsDouble = _dValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(int))
                {

                    var iValue = System.Convert.ToInt32(_oo);

                    _av.AsInt = iValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(Boolean))
                {

                    var _bValue = _oo.Equals(true) ? true : false;

                    _av.AsBool = _bValue;

                    return true;

                }
                else if (_fi.FieldType.IsEnum) //converted to string
                {
                    // An enum member defined as 12 is stored as the text "12".
                    var _iValue = System.Convert.ToInt32(_oo);

                    _av.AsString = _iValue.ToString();

                    return true;
                }



            }

            return false;
        }

        /// <summary>
        /// Copies one gbsDataVENT_HI field into an AttributeValue. It returns false for a null
        /// field or an unsupported type, and lets conversion exceptions propagate.
        /// </summary>
        protected static Boolean ReadVentHiToAttribute(AttributeValue _av, gbsDataVENT_HI _gbsData, FieldInfo _fi)
        {

            var _oo = _fi.GetValue(_gbsData);

            if (_oo != null)
            {

                if (_fi.FieldType == typeof(string))
                {

                    var _sValue = System.Convert.ToString(_oo);

                    _av.AsString = _sValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(double))
                {

                    var _dValue = System.Convert.ToDouble(_oo);

                    _av.AsDouble = _dValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(int))
                {

                    var iValue = System.Convert.ToInt32(_oo);

                    _av.AsInt = iValue;

                    return true;

                }
                else if (_fi.FieldType == typeof(Boolean))
                {

                    var _bValue = _oo.Equals(true) ? true : false;

                    // The attribute receives the same Boolean the field holds.
                    _av.AsBool = _bValue;

                    return true;

                }
                else if (_fi.FieldType.IsEnum) //converted to string
                {
                    // The number is written as text; for an enum whose underlying value exceeds
                    // the int range, Convert.ToInt32 throws here.
                    var _iValue = System.Convert.ToInt32(_oo);

                    _av.AsString = _iValue.ToString();

                    return true;
                }



            }

            // Reached for null fields and for field types that none of the branches above handle.
            return false;
        }


    }
}
