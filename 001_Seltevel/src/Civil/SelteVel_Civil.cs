/*
 * Wraps native civil-drawing objects in managed classes. Each wrapper holds an unmanaged pointer,
 * and every property gets that pointer through GetImpObj, makes one native call, then calls
 * GC.KeepAlive so the wrapper cannot be collected while the native call is still using it. GIS
 * export data is built bottom-up: attributes go into GisFeatureAttributeData, data records into a
 * GisTable, and attribute definitions into a GisLayerDefinition. Each of these goes through a
 * setter that first makes a checking call, then passes the item count, then passes each item's
 * native pointer in enumeration order. AttribVariant and its subclasses wrap typed attribute
 * values, and CreateVariant picks the subclass from a DataType and gives it ownership of the
 * pointer. GisExportParams, GisExportResult and CivilObjectManagerItem are plain managed holders
 * with no native state.
 */
using System;
using System.Collections.Generic;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Ap = Seltevel.ApplicationServices;
using Seltevel.ApplicationServices;
using Seltevel.EditorInput;
using Seltevel.PlottingServices;

namespace Seltevel.Civil
{
    /// <summary>
    /// The Wrapper attribute ties this class to the native class name given in the attribute
    /// string. The class adds no members of its own beyond the typed GetImpObj, so everything else
    /// comes from AlignmentView.
    /// </summary>
    [Wrapper("BsysCvDbVAlignmentView")]
    public class AlignmentViewVertical : AlignmentView
    {
        /// <summary>
        /// Unlike the DisposableWrapper classes below, the pointer is not used directly. It is
        /// passed through yci with true, and the result is cast to this class's implementation
        /// type.
        /// </summary>
        internal unsafe CivilAlignmentViewVerticalImp* GetImpObj() => (CivilAlignmentViewVerticalImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);

        /// <summary>
        /// Passes the pointer and the autoDelete flag to the base class unchanged, so ownership of
        /// the native object follows whatever the caller chose.
        /// </summary>
        protected internal AlignmentViewVertical(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    /// <summary>
    /// Abstract base for database-resident civil objects. Derived classes get read-only Name and
    /// Description, both read from the native object on every access, with nothing cached.
    /// </summary>
    [Wrapper("CivilDbObject")]
    public abstract class CivilObjectBase : DBObject
    {
        internal unsafe CivilObjectBaseImp* GetImpObj() => (CivilObjectBaseImp*)Module1.yci((OdRxObject*)UnmanagedObject.ToPointer(), true);

        protected internal CivilObjectBase(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
        /// <summary>
        /// Read-only: there is no setter, so a name cannot be changed through this wrapper.
        /// </summary>
        public unsafe string Name
        {
            get
            {
                // Builds a new managed string from what the native call returns, so the result is
                // a copy and later native changes do not affect it.
                string value = new string(Module1.aaco((CyvivikCvDbObject*)GetImpObj()));
                // An empty native name is reported as null rather than as an empty string, so
                // callers must check for null, not for "".
                if (string.IsNullOrEmpty(value))
                {
                    GC.KeepAlive(this);
                    return null;
                }
                return value;
            }
        }
        /// <summary>
        /// Works the same way as Name: a fresh managed copy on each read, and null when the native
        /// text is empty.
        /// </summary>
        public unsafe string Description
        {
            get
            {
                string value = new string(Module1.aacm((CyvivikCvDbObject*)GetImpObj()));
                if (string.IsNullOrEmpty(value))
                {
                    GC.KeepAlive(this);
                    return null;
                }
                return value;
            }
        }
    }

    // Function:      Stores entity id and name
    public class CivilObjectManagerItem
    {
        string m_name;
        // The Object Id of civil object
        ObjectId m_id;

        /// <summary>
        /// Stores both arguments exactly as given, with no validation, so a null name or an unset
        /// ObjectId is accepted and kept.
        /// </summary>
        public CivilObjectManagerItem(string name, ObjectId id)
        {
            m_name = name;
            ObjectId tempId = id;
            m_id = tempId;
        }

        // Gets and sets name of the item
        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }
        /// <summary>
        /// The setter replaces the id independently of Name; nothing keeps the two consistent with
        /// each other or with the database.
        /// </summary>
        public ObjectId ObjectId
        {
            get
            {
                return m_id;
            }
            set
            {
                m_id = value;
            }
        }
    };

    /// <summary>
    /// Describes the type of one GIS feature attribute column. Instances are collected and handed
    /// to GisLayerDefinition.FeatureAttributeDefinitions, which reads each one's native pointer
    /// through GetImpObj.
    /// </summary>
    public class GisFeatureAttributeDefinition : DisposableWrapper
    {
        /// <summary>
        /// Returns the raw unmanaged pointer with no lookup. The GC.KeepAlive after reading
        /// UnmanagedObject keeps the wrapper reachable until the pointer has been taken.
        /// </summary>
        internal unsafe CivilGisFeatureAttributeDefinitionImp* GetImpObj() { IntPtr unmanagedObject = UnmanagedObject; void* p = unmanagedObject.ToPointer(); GC.KeepAlive(this); return (CivilGisFeatureAttributeDefinitionImp*)p; }

        /// <summary>
        /// Both Type properties cast these values directly to and from EGisAttrType, so the numbers
        /// must stay aligned with that native enum. For example, Double = 2 reaches native code as
        /// 2.
        /// </summary>
        public enum AttributeType
        {
            None = -1,
            Int32 = 0,
            Int64 = 1,
            Double = 2,
            String = 3
        }
        /// <summary>
        /// The getter casts the native value straight to AttributeType with no range check, so an
        /// unlisted native value comes back as an undefined enum number. The setter passes the
        /// enum's number unchanged.
        /// </summary>
        public unsafe AttributeType Type
        {
            get
            {
                EGisAttrType value = Module1.adrv((CyvivikCvGisFeatureAttributeDefinition*)GetImpObj());
                GC.KeepAlive(this);
                return (AttributeType)value;
            }
            set
            {
                Module1.adru((CyvivikCvGisFeatureAttributeDefinition*)GetImpObj(), (EGisAttrType)value);
                GC.KeepAlive(this);
            }
        }
    };

    /// <summary>
    /// One attribute value of a GIS feature. Its native type is read-only here and can only be
    /// read, and the value is read or written through the property that matches that type.
    /// </summary>
    public class GisFeatureAttribute : DisposableWrapper
    {
        internal unsafe CivilGisFeatureAttributeImp* GetImpObj() { IntPtr unmanagedObject = UnmanagedObject; void* p = unmanagedObject.ToPointer(); GC.KeepAlive(this); return (CivilGisFeatureAttributeImp*)p; }

        /// <summary>
        /// Has no setter, so the attribute's type cannot be changed from managed code; it reports
        /// whatever the native object holds.
        /// </summary>
        public unsafe GisFeatureAttributeDefinition.AttributeType Type
        {
            get
            {
                EGisAttrType value = Module1.adrr((CyvivikCvGisFeatureAttribute*)GetImpObj());
                GC.KeepAlive(this);
                return (GisFeatureAttributeDefinition.AttributeType)value;
            }
        }
        /// <summary>
        /// The getter returns whatever the native call gives. The setter passes the int to adrk,
        /// and a false result becomes an InvalidOperationException with no message.
        /// </summary>
        public unsafe int IntegerValue
        {
            get
            {
                int value = Module1.adro((CyvivikCvGisFeatureAttribute*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                if (!Module1.adrk((CyvivikCvGisFeatureAttribute*)GetImpObj(), value))
                {
                    // On failure the exception is thrown before GC.KeepAlive runs; in that case
                    // the wrapper is still referenced by this call anyway.
                    throw new InvalidOperationException();
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Same get/set shape as IntegerValue, but with a 64-bit value. The setter also uses adrk
        /// and throws InvalidOperationException when the call returns false.
        /// </summary>
        public unsafe long LongIntegerValue
        {
            get
            {
                long value = Module1.adrn((CyvivikCvGisFeatureAttribute*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                if (!Module1.adrk((CyvivikCvGisFeatureAttribute*)GetImpObj(), value))
                {
                    throw new InvalidOperationException();
                }
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Same pattern for double values: the getter reads through adrm, and the setter goes
        /// through adrk with the same failure rule.
        /// </summary>
        public unsafe double DoubleValue
        {
            get
            {
                double value = Module1.adrm((CyvivikCvGisFeatureAttribute*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                if (!Module1.adrk((CyvivikCvGisFeatureAttribute*)GetImpObj(), value))
                {
                    throw new InvalidOperationException();
                }
                GC.KeepAlive(this);
            }
        }
    };

    /// <summary>
    /// Defines a GIS export layer through its list of feature attribute definitions. It has only a
    /// write path.
    /// </summary>
    public class GisLayerDefinition : DisposableWrapper
    {
        internal unsafe CivilGisLayerDefinitionImp* GetImpObj() { IntPtr unmanagedObject = UnmanagedObject; void* p = unmanagedObject.ToPointer(); GC.KeepAlive(this); return (CivilGisLayerDefinitionImp*)p; }

        /// <summary>
        /// Setter-only property. Order matters: the adri check must succeed, then the count is
        /// passed to adrh, then each definition's pointer goes to adrg one at a time. A null
        /// collection throws at value.Count, after the check call has already run.
        /// </summary>
        public unsafe ICollection<GisFeatureAttributeDefinition> FeatureAttributeDefinitions
        {
            set
            {
                // If the check call returns false, nothing has been passed yet and
                // InvalidOperationException is thrown.
                if (!Module1.adri((CyvivikCvGisLayerDefinition*)GetImpObj()))
                {
                    throw new InvalidOperationException();
                }
                CivilGisLayerDefinitionImp* impObj = GetImpObj();
                // The count is widened to ulong before the items are sent. For example, a
                // collection of 3 passes 3, then makes three adrg calls; an empty collection
                // passes 0 and makes no item calls.
                ulong num = (ulong)value.Count;
                Module1.adrh((CyvivikCvGisLayerDefinition*)impObj, num);
                // The enumerator is driven by hand inside try/finally so it is disposed even when
                // an item call throws partway through.
                IEnumerator<GisFeatureAttributeDefinition> enumerator = value.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        GisFeatureAttributeDefinition current = enumerator.Current;
                        CivilGisLayerDefinitionImp* impObj2 = GetImpObj();
                        CivilGisFeatureAttributeDefinitionImp* impObj3 = current.GetImpObj();
                        // A false result stops the loop with InvalidOperationException. Items
                        // enumerated before the failing one have already been passed to the native
                        // layer.
                        if (!Module1.adrg((CyvivikCvGisLayerDefinition*)impObj2, (CyvivikCvGisFeatureAttributeDefinition*)impObj3))
                        {
                            throw new InvalidOperationException();
                        }
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
                // Keeps the layer wrapper alive until every native call in the setter has
                // finished.
                GC.KeepAlive(this);
            }
        }
    };

    /// <summary>
    /// One feature's record for a GIS table: a read-only native feature id plus a write-only list
    /// of attributes.
    /// </summary>
    public class GisFeatureAttributeData : DisposableWrapper
    {
        internal unsafe CivilGisFeatureAttributeDataImp* GetImpObj() { IntPtr unmanagedObject = UnmanagedObject; void* p = unmanagedObject.ToPointer(); GC.KeepAlive(this); return (CivilGisFeatureAttributeDataImp*)p; }

        /// <summary>
        /// Read-only 64-bit id taken from the native record on each access.
        /// </summary>
        public unsafe ulong FeatureId
        {
            get
            {
                ulong value = Module1.adrf((CyvivikCvGisFeatureAttributeData*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
        }

        /// <summary>
        /// Same three-step protocol as GisLayerDefinition.FeatureAttributeDefinitions: adrd must
        /// return true, then adrc receives the count, then adrb receives each attribute pointer in
        /// enumeration order. Any false result throws InvalidOperationException.
        /// </summary>
        public unsafe ICollection<GisFeatureAttribute> FeatureAttributes
        {
            set
            {
                if (!Module1.adrd((CyvivikCvGisFeatureAttributeData*)GetImpObj()))
                {
                    throw new InvalidOperationException();
                }
                CivilGisFeatureAttributeDataImp* impObj = GetImpObj();
                // An empty collection sends a count of 0 and no attributes. A null collection
                // throws when Count is read.
                ulong num = (ulong)value.Count;
                Module1.adrc((CyvivikCvGisFeatureAttributeData*)impObj, num);
                IEnumerator<GisFeatureAttribute> enumerator = value.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        GisFeatureAttribute current = enumerator.Current;
                        CivilGisFeatureAttributeDataImp* impObj2 = GetImpObj();
                        CivilGisFeatureAttributeImp* impObj3 = current.GetImpObj();
                        if (!Module1.adrb((CyvivikCvGisFeatureAttributeData*)impObj2, (CyvivikCvGisFeatureAttribute*)impObj3))
                        {
                            throw new InvalidOperationException();
                        }
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
                GC.KeepAlive(this);
            }
        }
    };

    /// <summary>
    /// Top of the GIS export data tree. It receives GisFeatureAttributeData records, each of which
    /// has already been filled with its attributes.
    /// </summary>
    public class GisTable : DisposableWrapper
    {
        internal unsafe CivilGisTableImp* GetImpObj() { IntPtr unmanagedObject = UnmanagedObject; void* p = unmanagedObject.ToPointer(); GC.KeepAlive(this); return (CivilGisTableImp*)p; }

        /// <summary>
        /// Same protocol again: adqz must succeed, adqy receives the record count, and adqx
        /// receives each record pointer. A failure throws InvalidOperationException after the
        /// earlier records have been passed.
        /// </summary>
        public unsafe ICollection<GisFeatureAttributeData> AttributeData
        {
            set
            {
                if (!Module1.adqz((CyvivikCvGisTable*)GetImpObj()))
                {
                    throw new InvalidOperationException();
                }
                CivilGisTableImp* impObj = GetImpObj();
                ulong num = (ulong)value.Count;
                Module1.adqy((CyvivikCvGisTable*)impObj, num);
                IEnumerator<GisFeatureAttributeData> enumerator = value.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        GisFeatureAttributeData current = enumerator.Current;
                        CivilGisTableImp* impObj2 = GetImpObj();
                        CivilGisFeatureAttributeDataImp* impObj3 = current.GetImpObj();
                        if (!Module1.adqx((CyvivikCvGisTable*)impObj2, (CyvivikCvGisFeatureAttributeData*)impObj3))
                        {
                            throw new InvalidOperationException();
                        }
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        enumerator.Dispose();
                    }
                }
                GC.KeepAlive(this);
            }
        }
    }

    // Function:      Grouped parameters for Gis export
    public class GisExportParams
    {
        // The name of export format
        public string FormatName;
        /// <summary>
        /// Holds the target coordinate system text exactly as given; nothing here checks it.
        /// </summary>
        public string TargetCoordSys;
        // Gis Table for export
        public GisTable Table;

        // Creates the export parameters.
        // Parameters:
        //   formatName       - The name of export format
        //   targetCoordSys   - The target coordinate system
        //   table            - Specifies GIS table
        public GisExportParams(string formatName, string targetCoordSys, GisTable table, double arcMidOrdinateDist)
        {
            FormatName = formatName;
            TargetCoordSys = targetCoordSys;
            Table = table;
            // Overwrites the 0.01 default, because field initializers run before any constructor
            // body.
            ArcMidOrdinateDist = arcMidOrdinateDist;
        }

        /// <summary>
        /// The default of 0.01 comes from this initializer. Only the parameterless constructor
        /// leaves it in place.
        /// </summary>
        public double ArcMidOrdinateDist = 0.01;

        /// <summary>
        /// Leaves FormatName, TargetCoordSys and Table null and ArcMidOrdinateDist at 0.01, so
        /// callers must fill in the public fields before use.
        /// </summary>
        public GisExportParams()
        {
        }
    }

    /// <summary>
    /// Plain result holder. Its fields start at 0 and as empty lists, so a fresh instance never has
    /// null collections until a field is reassigned.
    /// </summary>
    public class GisExportResult
    {
        /// <summary>
        /// The count is independent of the lists below; nothing here keeps it equal to
        /// Features.Count.
        /// </summary>
        public long ExportedFeatures = 0;
        /// <summary>
        /// Public fields initialized with List, so callers can add to them or replace them
        /// outright.
        /// </summary>
        public ICollection<ulong> Features = new List<ulong>();
        public ICollection<ulong> Flags = new List<ulong>();
    };

    public abstract partial class AttribVariant : DisposableWrapper
    {
        /// <summary>
        /// Sealed, so no variant subclass can change how the native value is released. When the
        /// pointer is non-null, aabt runs first and then delete frees the memory, in that order; a
        /// null pointer skips both native calls.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            AttribVariantImp* impObj = GetImpObj();
            if (impObj != null)
            {
                Module1.aabt((CyvivikCvAttribVariant*)impObj);
                Module1.@delete(impObj, 8ul);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Always passes autoDelete true, so every variant built from a native pointer owns that
        /// object and frees it through DeleteUnmanagedObject when disposed.
        /// </summary>
        internal AttribVariant(IntPtr unmanagedPointer) : base(unmanagedPointer, autoDelete: true)
        {
        }

        /// <summary>
        /// Raw pointer with no lookup, like the GIS wrappers. All subclasses cast it to the variant
        /// type before each native call.
        /// </summary>
        internal unsafe AttribVariantImp* GetImpObj() { IntPtr unmanagedObject = UnmanagedObject; void* p = unmanagedObject.ToPointer(); GC.KeepAlive(this); return (AttribVariantImp*)p; }

        /// <summary>
        /// Each subclass overrides this with a sealed constant that matches the case in
        /// CreateVariant that builds it.
        /// </summary>
        public abstract DataType Type { get; }

        /// <summary>
        /// Chooses the managed subclass for a native value's DataType and wraps the pointer with
        /// ownership. For example, DataType.Slope gives an AttribSlope whose Value reads through
        /// aaba.
        /// </summary>
        internal static AttribVariant CreateVariant(DataType type, IntPtr unmanagedPointer)
        {
            switch (type)
            {
                case DataType.Bool:
                    return new AttribBool(unmanagedPointer);
                case DataType.String:
                    return new AttribString(unmanagedPointer);
                case DataType.Integer:
                    return new AttribInteger(unmanagedPointer);
                case DataType.Date:
                    return new AttribDate(unmanagedPointer);
                case DataType.Linear:
                    return new AttribLinear(unmanagedPointer);
                case DataType.Station:
                    return new AttribStation(unmanagedPointer);
                case DataType.Angle:
                    return new AttribAngle(unmanagedPointer);
                case DataType.Ratio:
                    return new AttribRatio(unmanagedPointer);
                case DataType.Area:
                    return new AttribArea(unmanagedPointer);
                case DataType.Azimuth:
                    return new AttribAzimuth(unmanagedPointer);
                case DataType.Direction:
                    return new AttribDirection(unmanagedPointer);
                case DataType.Distance:
                    return new AttribDistance(unmanagedPointer);
                case DataType.Elevation:
                    return new AttribElevation(unmanagedPointer);
                case DataType.Slope:
                    return new AttribSlope(unmanagedPointer);
                case DataType.Latitude:
                    return new AttribLatitude(unmanagedPointer);
                case DataType.Longitude:
                    return new AttribLongitude(unmanagedPointer);
                case DataType.Rotation:
                    return new AttribRotation(unmanagedPointer);
                case DataType.Volume:
                    return new AttribVolume(unmanagedPointer);
                case DataType.Speed:
                    return new AttribSpeed(unmanagedPointer);
                // Any DataType without a case returns null and leaves the pointer unwrapped and
                // unowned, so callers must handle null.
                default:
                    return null;
            }
        }
    }

    /// <summary>
    /// Typed double-valued variant. This class and the ones after it all follow the same shape: an
    /// internal constructor that takes ownership of an existing pointer, a public constructor that
    /// passes the DataType to the base, a sealed Type, and a Value backed by one get and one set
    /// native call.
    /// </summary>
    public class AttribLinear : AttribVariant
    {
        /// <summary>
        /// Used by CreateVariant to wrap an existing native value.
        /// </summary>
        internal AttribLinear(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        /// <summary>
        /// Creates a new variant by passing DataType.Linear to the base constructor.
        /// </summary>
        public AttribLinear() : base(DataType.Linear)
        {
        }
        public sealed override DataType Type => DataType.Linear;
        /// <summary>
        /// Each read and write goes straight to the native value; nothing is cached, so the
        /// setter's effect shows on the next read.
        /// </summary>
        public unsafe double Value
        {
            get
            {
                double value = Module1.aabs((CyvivikCvAttribVariant*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                Module1.aabr((CyvivikCvAttribVariant*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
    /// <summary>
    /// Station-typed variant. Value reads through aabq and writes through aabp.
    /// </summary>
    public class AttribStation : AttribVariant
    {
        internal AttribStation(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        public AttribStation() : base(DataType.Station)
        {
        }
        public sealed override DataType Type => DataType.Station;
        public unsafe double Value
        {
            get
            {
                double value = Module1.aabq((CyvivikCvAttribVariant*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                Module1.aabp((CyvivikCvAttribVariant*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
    /// <summary>
    /// Angle-typed variant. Value is the raw double stored natively, with no unit conversion done
    /// here.
    /// </summary>
    public class AttribAngle : AttribVariant
    {
        internal AttribAngle(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        public AttribAngle() : base(DataType.Angle)
        {
        }
        public sealed override DataType Type => DataType.Angle;
        public unsafe double Value
        {
            get
            {
                double value = Module1.aabo((CyvivikCvAttribVariant*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                Module1.aabn((CyvivikCvAttribVariant*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
    /// <summary>
    /// Ratio-typed variant. The double is passed to and from native code unchanged.
    /// </summary>
    public class AttribRatio : AttribVariant
    {
        internal AttribRatio(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        public AttribRatio() : base(DataType.Ratio)
        {
        }
        public sealed override DataType Type => DataType.Ratio;
        public unsafe double Value
        {
            get
            {
                double value = Module1.aabm((CyvivikCvAttribVariant*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                Module1.aabl((CyvivikCvAttribVariant*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
    /// <summary>
    /// Area-typed variant. Value reads through aabk and writes through aabj.
    /// </summary>
    public class AttribArea : AttribVariant
    {
        internal AttribArea(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        public AttribArea() : base(DataType.Area)
        {
        }
        public sealed override DataType Type => DataType.Area;
        public unsafe double Value
        {
            get
            {
                double value = Module1.aabk((CyvivikCvAttribVariant*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                Module1.aabj((CyvivikCvAttribVariant*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
    /// <summary>
    /// Azimuth-typed variant. It stores a double with no normalization or range check on the
    /// managed side.
    /// </summary>
    public class AttribAzimuth : AttribVariant
    {
        internal AttribAzimuth(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        public AttribAzimuth() : base(DataType.Azimuth)
        {
        }
        public sealed override DataType Type => DataType.Azimuth;
        public unsafe double Value
        {
            get
            {
                double value = Module1.aabi((CyvivikCvAttribVariant*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                Module1.aabh((CyvivikCvAttribVariant*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
    /// <summary>
    /// Direction-typed variant. Value reads through aabg and writes through aabf.
    /// </summary>
    public class AttribDirection : AttribVariant
    {
        internal AttribDirection(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        public AttribDirection() : base(DataType.Direction)
        {
        }
        public sealed override DataType Type => DataType.Direction;
        public unsafe double Value
        {
            get
            {
                double value = Module1.aabg((CyvivikCvAttribVariant*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                Module1.aabf((CyvivikCvAttribVariant*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
    /// <summary>
    /// Distance-typed variant. It has the same shape as AttribLinear but uses its own native getter
    /// and setter pair.
    /// </summary>
    public class AttribDistance : AttribVariant
    {
        internal AttribDistance(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        public AttribDistance() : base(DataType.Distance)
        {
        }
        public sealed override DataType Type => DataType.Distance;
        public unsafe double Value
        {
            get
            {
                double value = Module1.aabe((CyvivikCvAttribVariant*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                Module1.aabd((CyvivikCvAttribVariant*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
    /// <summary>
    /// Elevation-typed variant. The double passes through unchanged in both directions.
    /// </summary>
    public class AttribElevation : AttribVariant
    {
        internal AttribElevation(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        public AttribElevation() : base(DataType.Elevation)
        {
        }
        public sealed override DataType Type => DataType.Elevation;
        public unsafe double Value
        {
            get
            {
                double value = Module1.aabc((CyvivikCvAttribVariant*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                Module1.aabb((CyvivikCvAttribVariant*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
    /// <summary>
    /// Slope-typed variant. This is the class CreateVariant returns for DataType.Slope.
    /// </summary>
    public class AttribSlope : AttribVariant
    {
        internal AttribSlope(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        public AttribSlope() : base(DataType.Slope)
        {
        }
        public sealed override DataType Type => DataType.Slope;
        public unsafe double Value
        {
            get
            {
                double value = Module1.aaba((CyvivikCvAttribVariant*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                Module1.aaaz((CyvivikCvAttribVariant*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
    /// <summary>
    /// Latitude-typed variant. There is no managed range check, so any double is passed to the
    /// native setter.
    /// </summary>
    public class AttribLatitude : AttribVariant
    {
        internal AttribLatitude(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        public AttribLatitude() : base(DataType.Latitude)
        {
        }
        public sealed override DataType Type => DataType.Latitude;
        public unsafe double Value
        {
            get
            {
                double value = Module1.aaay((CyvivikCvAttribVariant*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                Module1.aaax((CyvivikCvAttribVariant*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
    /// <summary>
    /// Longitude-typed variant. It is also unchecked on the managed side.
    /// </summary>
    public class AttribLongitude : AttribVariant
    {
        internal AttribLongitude(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        public AttribLongitude() : base(DataType.Longitude)
        {
        }
        public sealed override DataType Type => DataType.Longitude;
        public unsafe double Value
        {
            get
            {
                double value = Module1.aaaw((CyvivikCvAttribVariant*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                Module1.aaav((CyvivikCvAttribVariant*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
    /// <summary>
    /// Rotation-typed variant. Value reads through aaau and writes through aaat.
    /// </summary>
    public class AttribRotation : AttribVariant
    {
        internal AttribRotation(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        public AttribRotation() : base(DataType.Rotation)
        {
        }
        public sealed override DataType Type => DataType.Rotation;
        public unsafe double Value
        {
            get
            {
                double value = Module1.aaau((CyvivikCvAttribVariant*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                Module1.aaat((CyvivikCvAttribVariant*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
    /// <summary>
    /// Volume-typed variant. Value reads through aaas and writes through aaar.
    /// </summary>
    public class AttribVolume : AttribVariant
    {
        internal AttribVolume(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        public AttribVolume() : base(DataType.Volume)
        {
        }
        public sealed override DataType Type => DataType.Volume;
        public unsafe double Value
        {
            get
            {
                double value = Module1.aaas((CyvivikCvAttribVariant*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                Module1.aaar((CyvivikCvAttribVariant*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
    /// <summary>
    /// Speed-typed variant. It is the last case in CreateVariant before the default that returns
    /// null.
    /// </summary>
    public class AttribSpeed : AttribVariant
    {
        internal AttribSpeed(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        public AttribSpeed() : base(DataType.Speed)
        {
        }
        public sealed override DataType Type => DataType.Speed;
        public unsafe double Value
        {
            get
            {
                double value = Module1.aaaq((CyvivikCvAttribVariant*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                Module1.aaap((CyvivikCvAttribVariant*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
    /// <summary>
    /// Boolean variant. It is the only typed wrapper here whose Value is a bool rather than a
    /// double.
    /// </summary>
    public class AttribBool : AttribVariant
    {
        internal AttribBool(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        public AttribBool() : base(DataType.Bool)
        {
        }
        public sealed override DataType Type => DataType.Bool;

        /// <summary>
        /// Reads through aaao and writes through aaan, with GC.KeepAlive after each call like the
        /// double variants.
        /// </summary>
        public unsafe bool Value
        {
            get
            {
                bool value = Module1.aaao((CyvivikCvAttribVariant*)GetImpObj());
                GC.KeepAlive(this);
                return value;
            }
            set
            {
                Module1.aaan((CyvivikCvAttribVariant*)GetImpObj(), value);
                GC.KeepAlive(this);
            }
        }
    }
    /// <summary>
    /// String variant. Here it exposes only its Type, and CreateVariant returns it for
    /// DataType.String.
    /// </summary>
    public class AttribString : AttribVariant
    {
        internal AttribString(IntPtr unmanagedPointer) : base(unmanagedPointer)
        {
        }
        public AttribString() : base(DataType.String)
        {
        }
        public sealed override DataType Type => DataType.String;
    }
}
