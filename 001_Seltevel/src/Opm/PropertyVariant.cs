/*
 * Pairs a value with a type tag for property handling. Assigning Value, directly or through the
 * constructor, stores the object and then picks the tag by its exact runtime type. When no listed
 * type matches, the tag defaults to Void.
 */
using System;

using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Seltevel.Opm
{
    public class PropertyVariant
    {
        public enum Type 
        {
            Void,
            Bool,
            Integer,
            Double,
            String,
            ObjectId,
            Color,
            Point,
            Vector,
            Callback,
        }

        /// <summary>
        /// Goes through the Value setter, so the tag is set at construction.
        /// </summary>
        public PropertyVariant(Object obj)
        {
            this.Value = obj;
        }

        Type m_type;
        Object m_value;

        /// <summary>
        /// The setter is internal, so outside code can read the tag but can change it only by
        /// assigning Value.
        /// </summary>
        public Type VariantType { get => m_type;internal set => m_type = value; }
        public Object Value 
        {
            get => m_value; 
            set
            {
                this.m_value = value;

                // Void remains for any unmatched type, such as Decimal, Char or an enum.
                this.m_type = Type.Void;

                // Every check is an exact type match, so derived types and boxed enums match
                // nothing. A null value throws NullReferenceException here, after m_value has
                // already been stored.
                if(value.GetType() == typeof(Boolean))
                {
                    this.m_type = Type.Bool;
                    return;
                }
                // Signed and unsigned integers of every width map to Integer; for example,
                // (short)5 and 7UL both give Integer.
                if (value.GetType() == typeof(SByte) ||
                    value.GetType() == typeof(Int16) ||
                    value.GetType() == typeof(Int32) ||
                    value.GetType() == typeof(Int64) ||
                    value.GetType() == typeof(Byte) ||
                    value.GetType() == typeof(UInt16) ||
                    value.GetType() == typeof(UInt32) ||
                    value.GetType() == typeof(UInt64))
                {
                    this.m_type = Type.Integer;
                    return;
                }
                // Single and Double both give Double; for example, 2.5f is tagged Double.
                if(value.GetType() == typeof(Single) ||
                    value.GetType() == typeof(Double))
                {
                    this.m_type = Type.Double;
                    return;
                }
                if (value.GetType() == typeof(String))
                {
                    this.m_type = Type.String;
                    return;
                }
                if (value.GetType() == typeof(Teigha.DatabaseServices.ObjectId))
                {
                    this.m_type = Type.ObjectId;
                    return;
                }
                if (value.GetType() == typeof(Teigha.Colors.Color))
                {
                    this.m_type = Type.Color;
                    return;
                }
                // 2D and 3D points share the Point tag, so the tag alone does not tell which one
                // was stored; vectors below work the same way.
                if (value.GetType() == typeof(Teigha.Geometry.Point2d) ||
                    value.GetType() == typeof(Teigha.Geometry.Point3d))
                {
                    this.m_type = Type.Point;
                    return;
                }

                if (value.GetType() == typeof(Teigha.Geometry.Vector2d) ||
                    value.GetType() == typeof(Teigha.Geometry.Vector3d))
                {
                    this.m_type = Type.Vector;
                    return;
                }

                if (value.GetType() == typeof(PropertyDialogProc))
                {
                    this.m_type = Type.Callback;
                    return;
                }
            }
        }

    }
}
