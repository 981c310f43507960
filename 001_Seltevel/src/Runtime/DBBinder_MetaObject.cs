/*
 * Supports dynamic binding over database objects. DynamicObjectId and DynamicSubObject implement
 * IDynamicMetaObjectProvider and hand every dynamic operation to a DbObjectProxy built around
 * themselves. DynamicObjectId tracks an ObjectId plus an optional DBObject: Open reopens it in
 * place, and Close disposes it once Open has been used. MetaObjectExtensionHelpers supplies
 * expression helpers and a reflection handle to a trace writer. The TRACE define keeps
 * System.Diagnostics.Trace calls in this file compiled in.
 */
#define TRACE

using System;
using System.Dynamic;
using System.Linq.Expressions;
using System.Reflection;
using Teigha.DatabaseServices;

namespace Seltevel.Runtime
{
    /// <summary>
    /// A marker attribute with no members, allowed once per parameter.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false, Inherited = true)]
    public class CallerMustCloseAttribute : Attribute
    {
    }

    internal class DynamicObjectId : IDynamicMetaObjectProvider
    {
        private DBObject m_obj;
        private ObjectId m_id;
        /// <summary>
        /// Copied from the DBObject's AutoDelete in Close, then reused when Open attaches a
        /// reopened native object to the existing wrapper.
        /// </summary>
        private bool m_autoDelete;
        /// <summary>
        /// Set only by Open, and Close disposes m_obj only when it is true. An object given to the
        /// constructor is therefore never disposed by Close unless Open has run since.
        /// </summary>
        private bool m_mustDispose;

        public ObjectId Id
        {
            get { return m_id; }
        }

        /// <summary>
        /// With close true, Close(true) runs at once. m_mustDispose is still false, so nothing is
        /// disposed, but if obj has a null ObjectId the reference is dropped.
        /// </summary>
        public DynamicObjectId(DBObject obj, bool close)
        {
            m_autoDelete = false;
            m_mustDispose = false;
            m_obj = obj;
            m_id = obj.ObjectId;
            if (close)
            {
                Close(true);
            }
        }

        /// <summary>
        /// Starts with no DBObject; the first Open creates one from the id.
        /// </summary>
        public DynamicObjectId(ObjectId id)
        {
            m_id = id;
            m_autoDelete = false;
            m_mustDispose = false;
        }

        /// <summary>
        /// The first call stores the opened object. Later calls open the object again and attach
        /// the new native pointer to the same managed wrapper, using the AutoDelete value saved by
        /// the last Close, so existing references to m_obj keep working.
        /// </summary>
        public DBObject Open(OpenMode mode)
        {
            if (m_obj == null)
            {
                m_obj = m_id.Open(mode, true, true);
            }
            else
            {
                DBObject reopened = m_id.Open(mode, true, true);
                m_obj.Attach(reopened.UnmanagedObject, m_autoDelete);
            }
            m_mustDispose = true;
            return m_obj;
        }

        /// <summary>
        /// Must follow the DBObject constructor or an Open, because its first step reads
        /// m_obj.AutoDelete. A commit with a null ObjectId drops m_obj without disposing it; every
        /// other path disposes only an object opened through Open.
        /// </summary>
        public void Close(bool commit)
        {
            m_autoDelete = m_obj.AutoDelete;
            if (commit)
            {
                if (m_obj.ObjectId.IsNull)
                {
                    m_obj = null;
                }
                else if (m_mustDispose)
                {
                    if (m_obj != null)
                    {
                        m_obj.Dispose();
                    }
                }
            }
            else if (m_mustDispose)
            {
                if (m_obj != null)
                {
                    m_obj.Dispose();
                }
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Binds every dynamic operation on this instance through a DbObjectProxy built from the
        /// call-site expression and this instance.
        /// </summary>
        public virtual DynamicMetaObject GetMetaObject(Expression parameter)
        {
            return new DbObjectProxy(parameter, this);
        }

        /// <summary>
        /// Lets an instance stand wherever an ObjectId is expected. It returns the stored id even
        /// after m_obj has been dropped.
        /// </summary>
        public static implicit operator ObjectId(DynamicObjectId val)
        {
            return val.m_id;
        }
    }

    internal class DynamicSubObject : IDynamicMetaObjectProvider
    {
        private DynamicObjectId m_id;
        private ISubObject m_subObj;

        public DynamicObjectId ParentId
        {
            get { return m_id; }
        }

        public ISubObject SubObject
        {
            get { return m_subObj; }
        }

        /// <summary>
        /// Wraps the parent as a DynamicObjectId without closing it. The cast throws
        /// InvalidCastException if Parent is not a DBObject.
        /// </summary>
        public DynamicSubObject(ISubObject subObj)
        {
            m_subObj = subObj;
            m_id = new DynamicObjectId((DBObject)subObj.Parent, false);
            GC.KeepAlive(this);
        }

        public virtual DynamicMetaObject GetMetaObject(Expression parameter)
        {
            return new DbObjectProxy(parameter, this);
        }
    }

    internal class MetaObjectExtensionHelpers
    {
        /// <summary>
        /// Ignores its arguments and returns an empty expression, so trace calls placed into built
        /// trees do nothing.
        /// </summary>
        public static Expression Trace(string format, params Expression[] raw)
        {
            return Expression.Empty();
        }

        /// <summary>
        /// Compiles the expression into a parameterless lambda and runs it, and any exception makes
        /// it return the expression itself. For example, Expression.Constant(5) yields 5, while a
        /// tree that uses an unbound parameter fails to compile and comes back unchanged. Callers
        /// must therefore check whether they got a value or an Expression.
        /// </summary>
        public static object Eval(Expression expr)
        {
            try
            {
                return Expression.Lambda(expr).Compile().DynamicInvoke(new object[0]);
            }
            catch (System.Exception)
            {
            }
            return expr;
        }

        public class Tracer
        {
            /// <summary>
            /// Cached once by the static constructor so Expression.Call can target WriteLine
            /// without a fresh reflection lookup. The public setter can replace it.
            /// </summary>
            private static MethodInfo s_writeLineMethod;

            static Tracer()
            {
                s_writeLineMethod = typeof(MetaObjectExtensionHelpers.Tracer).GetMethod("WriteLine", new Type[] { typeof(string), typeof(object[]) });
            }

            /// <summary>
            /// Formats through string.Format, so a mismatch between the format and its arguments
            /// throws FormatException. The text reaches Trace listeners only while TRACE is
            /// defined.
            /// </summary>
            public static void WriteLine(string format, params object[] args)
            {
                System.Diagnostics.Trace.WriteLine(string.Format(format, args));
            }

            public static MethodInfo WriteLineMethod
            {
                get { return s_writeLineMethod; }
                set { s_writeLineMethod = value; }
            }
        }
    }
}
