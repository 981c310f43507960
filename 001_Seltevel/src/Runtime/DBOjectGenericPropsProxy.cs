/*
 * Lets dynamic scripts read and write a drawing object's properties by name, by building
 * expression trees that the Dynamic Language Runtime compiles into call-site rules. For a get or
 * set, the generated code first resolves the target DBObject, either directly or through a
 * NamespaceProxy's Subject. It then opens a PropertyAccessor for the object and namespace,
 * validates the name, reads or writes the value, and disposes the accessor in a finally block.
 * When a get finds no matching property, the name is tried as a namespace, and a NamespaceProxy is
 * returned so that a further member access can bind inside that namespace. Every other kind of
 * dynamic operation is bound to a rule that throws MissingMemberException.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Collections.ObjectModel;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Data;
using global::System.Dynamic;
using global::System.Globalization;
using global::System.IO;
using global::System.Linq;
using global::System.Linq.Expressions;
using global::System.Reflection;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Security;
using global::System.Text;
using global::Microsoft.Win32;
using global::Seltevel.ApplicationServices;
using global::Seltevel.Global;
using global::Teigha.DatabaseServices;
using global::Teigha.Geometry;
using global::Teigha.Runtime;
using global::Seltevel.Runtime;
using global::Seltevel.EditorInput;
using global::Seltevel.PlottingServices;
using global::Seltevel.Opm;
using global::Seltevel.Windows;
namespace Seltevel.Runtime
{
    /// <summary>
    /// The Value of this meta-object is either a DBObject or a NamespaceProxy. Expression is the
    /// tree that yields that value at run time, so the generated code type-tests it to find the
    /// underlying DBObject.
    /// </summary>
    class DBOjectGenericPropsProxy : DynamicMetaObject, IDisposable
    {
        /// <summary>
        /// These reflected members are filled in once, by the static constructor, and are embedded
        /// as call targets in every generated tree.
        /// </summary>
        static MethodInfo s_methodCreateAccessor;
        static MethodInfo s_methodValidatePropertyName1;
        static MethodInfo s_methodValidatePropertyName2;
        static MethodInfo s_methodGetValue;
        static MethodInfo s_methodSetValue;
        static MethodInfo s_methodDispose;
        static ConstructorInfo s_ctorNamespaceProxy;
        static MethodInfo s_methodIsKnownNamespace;
        /// <summary>
        /// The same ParameterExpression instances are shared by all generated trees. Each Block
        /// lists them as its own variables, so every compiled rule gets separate storage. Any new
        /// tree that uses them must declare them in its block scope in the same way.
        /// </summary>
        static ParameterExpression s_dbObjVar;
        static ParameterExpression s_objectIdVar;
        static ParameterExpression s_propAccessorVar;
        static ParameterExpression s_objectHandleVar;
        static ParameterExpression s_objectRxTypeVar;
        static ParameterExpression s_propNamespaceVar;
        static ParameterExpression s_fullPropNameVar;
        static ParameterExpression s_isReadOnlyVar;

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsKnownNamespace(ObjectId id, string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }
            else
            {
                // The candidate member name is passed as the namespace argument. This tests
                // whether the name itself groups properties on the object identified by id.
                PropertyAccessor accessor = PropertyService.CreateAccessor(id, name);
                if (accessor == null)
                {
                    return false;
                }

                try
                {
                    return accessor.QualifiedPropertyNames.Count > 0;
                }
                finally
                {
                    // The finally block disposes the accessor even if reading
                    // QualifiedPropertyNames throws. The return value is computed before the
                    // disposal happens.
                    accessor?.Dispose();
                }
            }
        }

        /// <summary>
        /// Restricts the compiled rule to the exact object instance in Value. A rule built for one
        /// drawing object is therefore never reused for another, and each new target object causes
        /// a fresh bind.
        /// </summary>
        protected virtual BindingRestrictions GetRestrictions(Expression expression)
        {
            object currentValue = Value;
            var result = BindingRestrictions.GetInstanceRestriction(Expression, currentValue);
            // Keeps this meta-object reachable until the restriction has been built from its
            // Value.
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// A null result is turned into the empty string by the bind methods, so the base proxy
        /// opens accessors for the un-namespaced property set.
        /// </summary>
        protected virtual string GetNamespace()
        {
            return null;
        }

        /// <summary>
        /// Returns an expression that runs inside the generated get-member tree and reads its
        /// shared variables. For example, if obj.Foo fails validation and
        /// IsKnownNamespace(objectId, "Foo") is true, the expression yields a new
        /// NamespaceProxy(dbObj, "Foo"). Otherwise it traces the miss and throws. The exception
        /// instance is created once at bind time and thrown every time the rule runs.
        /// </summary>
        protected virtual Expression OnGetValidationFailed(string propName)
        {
            return Expression.Condition(
                Expression.Call(s_methodIsKnownNamespace, s_objectIdVar, Expression.Constant(propName)),
                Expression.Block(MetaObjectExtensionHelpers.Trace("Returning proxy for [{0}({1})].{2}", s_objectHandleVar, s_objectRxTypeVar, Expression.Constant(propName)), Expression.Convert(Expression.New(s_ctorNamespaceProxy, s_dbObjVar, Expression.Constant(propName)), typeof(object))),
                Expression.Block(MetaObjectExtensionHelpers.Trace("Property not found [{0}({1})].{2}", s_objectHandleVar, s_objectRxTypeVar, Expression.Constant(propName)), Expression.Throw(Expression.Constant(new MissingMemberException()), typeof(object))));
        }

        /// <summary>
        /// Traces the miss and throws. The trailing null constant gives the block the type object,
        /// so it can be assigned to the result variable in the set-member tree.
        /// </summary>
        protected virtual Expression OnSetValidationFailed(string propName)
        {
            return Expression.Block(MetaObjectExtensionHelpers.Trace("Property not found [{0}({1})].{2}", s_objectHandleVar, s_objectRxTypeVar, Expression.Constant(propName)), Expression.Throw(Expression.Constant(new MissingMemberException())), Expression.Constant(null));
        }

        /// <summary>
        /// Hands the built lookup to the language binder as its error suggestion. The binder's own
        /// member resolution runs first, and the property lookup is used only when that fails.
        /// </summary>
        protected virtual DynamicMetaObject AfterGetMember(GetMemberBinder binder, DynamicMetaObject callGetValue)
        {
            return binder.FallbackGetMember(this, callGetValue);
        }

        /// <summary>
        /// Same as AfterGetMember for assignments; the assigned value's meta-object is passed along
        /// with the suggested set expression.
        /// </summary>
        protected virtual DynamicMetaObject AfterSetMember(SetMemberBinder binder, DynamicMetaObject callSetValue, DynamicMetaObject value)
        {
            return binder.FallbackSetMember(this, value, callSetValue);
        }

        /// <summary>
        /// Used by every restricted bind. It writes the binder's type name to the tracer at bind
        /// time, and the returned rule's body throws a MissingMemberException created once here.
        /// The restriction is the constant false.
        /// </summary>
        DynamicMetaObject HandleInvalidBindAttempt(Type bindType)
        {
            MetaObjectExtensionHelpers.Tracer.WriteLine("InvalidBindAttempt ({0})!", bindType.Name);
            DynamicMetaObject result = new DynamicMetaObject(Expression.Throw(Expression.Constant(new MissingMemberException())), BindingRestrictions.GetExpressionRestriction(Expression.Constant(false)));
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// The Value may be any object here; the trace formats it with the expression.
        /// </summary>
        public DBOjectGenericPropsProxy(Expression expression, object value) : base(expression, BindingRestrictions.Empty, value)
        {
            MetaObjectExtensionHelpers.Tracer.WriteLine("DBOjectGenericPropsProxy::ctor({0}, {1})", expression, value);
        }

        /// <summary>
        /// Reads outerObject.Handle and its RX class for the trace, so a null outerObject throws
        /// here.
        /// </summary>
        public DBOjectGenericPropsProxy(Expression expression, DBObject outerObject) : base(expression, BindingRestrictions.Empty, outerObject)
        {
            MetaObjectExtensionHelpers.Tracer.WriteLine("DBOjectGenericPropsProxy::ctor({2}, [{0}({1})])", outerObject.Handle, outerObject.GetRXClass().Name, expression);
        }

        /// <summary>
        /// Only writes a disposal trace, naming the object handle, RX class and expression, and the
        /// namespace when Value is a NamespaceProxy. Any other Value type produces no output.
        /// </summary>
        void ahse()
        {
            if (Value is DBOjectGenericPropsProxy.NamespaceProxy)
            {
                DBOjectGenericPropsProxy.NamespaceProxy namespaceProxy = (DBOjectGenericPropsProxy.NamespaceProxy)Value;
                MetaObjectExtensionHelpers.Tracer.WriteLine("DBOjectGenericPropsProxy({2}, [{0}({1})].{3})::dtor", namespaceProxy.Subject.Handle, namespaceProxy.Subject.GetRXClass().Name, Expression, namespaceProxy.Namespace);
            }
            else if (Value is DBObject)
            {
                DBObject dbObject = (DBObject)Value;
                MetaObjectExtensionHelpers.Tracer.WriteLine("DBOjectGenericPropsProxy({2}, [{0}({1})])::dtor", dbObject.Handle, dbObject.GetRXClass().Name, Expression);
            }
        }

        // DynamicMetaObject methods - restricted
        public override DynamicMetaObject BindConvert(ConvertBinder binder)
        {
            // Conversion, delete, index, invoke, create-instance and operator binds all route to
            // HandleInvalidBindAttempt. Only member get and set are supported on these proxies.
            DynamicMetaObject result = HandleInvalidBindAttempt(binder.GetType());
            GC.KeepAlive(this);
            return result;
        }
        public override DynamicMetaObject BindGetMember(GetMemberBinder binder)
        {
            string propName = binder.Name;
            // The namespace is captured as a constant in the tree, so each rule is fixed to the
            // namespace in effect when it was bound.
            string propNamespace = GetNamespace() ?? "";
            var resultVar = Expression.Variable(typeof(object));
            // At run time the block resolves dbObj, reads its ObjectId, Handle and RX class name
            // (the last two only for tracing), and creates an accessor. If CreateAccessor returns
            // null, nothing else runs and the result variable stays null. Otherwise the name is
            // validated through the by-reference overload, which can rewrite fullPropName.
            // GetValue then uses the possibly rewritten name; on failure the result comes from
            // OnGetValidationFailed. The accessor is disposed in the finally block on every path.
            var block = Expression.Block(
                new[] { resultVar, s_fullPropNameVar, s_dbObjVar, s_objectIdVar, s_objectHandleVar, s_objectRxTypeVar, s_propNamespaceVar, s_propAccessorVar },
                new Expression[] {
                    Expression.IfThenElse(Expression.TypeIs(Expression, typeof(NamespaceProxy)), Expression.Assign(s_dbObjVar, Expression.Property(Expression.Convert(Expression, typeof(NamespaceProxy)), typeof(NamespaceProxy).GetProperty("Subject"))), Expression.Assign(s_dbObjVar, Expression.Convert(Expression, typeof(DBObject)))),
                    Expression.Assign(s_objectIdVar, Expression.Property(s_dbObjVar, typeof(DBObject).GetProperty("ObjectId"))),
                    Expression.Assign(s_objectHandleVar, Expression.Property(s_dbObjVar, typeof(DBObject).GetProperty("Handle"))),
                    Expression.Assign(s_objectRxTypeVar, Expression.Property(Expression.Call(s_dbObjVar, typeof(DBObject).GetMethod("GetRXClass")), typeof(RXClass).GetProperty("Name"))),
                    Expression.Assign(s_propNamespaceVar, Expression.Constant(propNamespace)),
                    Expression.Assign(s_propAccessorVar, Expression.Call(s_methodCreateAccessor, s_objectIdVar, s_propNamespaceVar)),
                    Expression.IfThen(Expression.ReferenceNotEqual(s_propAccessorVar, Expression.Constant(null)),
                        Expression.TryFinally(
                            Expression.Block(
                                MetaObjectExtensionHelpers.Trace("[{0}({1})].ValidatePropertyName({2})", s_objectHandleVar, s_objectRxTypeVar, s_fullPropNameVar),
                                Expression.Assign(s_fullPropNameVar, Expression.Constant(propName)),
                                Expression.IfThenElse(
                                    Expression.Call(s_propAccessorVar, s_methodValidatePropertyName1, new Expression[] { s_fullPropNameVar }),
                                    Expression.Block(
                                        Expression.Assign(resultVar, Expression.Call(s_propAccessorVar, s_methodGetValue, new Expression[] { s_fullPropNameVar })),
                                        MetaObjectExtensionHelpers.Trace("[{0}({1})].GetValue({2}) ==> SUCCESS", s_objectHandleVar, s_objectRxTypeVar, s_fullPropNameVar)
                                    ),
                                    Expression.Block(
                                        MetaObjectExtensionHelpers.Trace("[{0}({1})].GetValue({2}) ==> FAILED (Not found)", s_objectHandleVar, s_objectRxTypeVar, s_fullPropNameVar),
                                        Expression.Assign(resultVar, OnGetValidationFailed(propName))
                                    )
                                )
                            ),
                            Expression.Block(
                                new Expression[] {
                                    Expression.Call(s_propAccessorVar, s_methodDispose)
                                }
                             )
                        )
                    ),
                    resultVar
                }
            );

            // The restriction comes from GetRestrictions, which pins the rule to the current
            // instance rather than to the block's contents.
            var metaObjectResult = new DynamicMetaObject(block, GetRestrictions(block));
            return AfterGetMember(binder, metaObjectResult);
        }

        public override DynamicMetaObject BindSetMember(SetMemberBinder binder, DynamicMetaObject value)
        {
            string propName = binder.Name;
            // As with get, a null namespace becomes the empty string before being embedded as a
            // constant.
            string propNamespace = GetNamespace() ?? "";
            var resultVar = Expression.Variable(typeof(object));
            // Follows the same setup as BindGetMember, but uses the validation overload that also
            // returns a read-only flag. isReadOnly starts as true, so a set goes ahead only when
            // validation succeeds and writes false into it. A read-only property is refused with
            // NotSupportedException, and an unknown name goes to OnSetValidationFailed.
            // value.Expression is passed to SetValue as is. The accessor is disposed in the
            // finally block.
            var block = Expression.Block(
                new[] { resultVar, s_fullPropNameVar, s_dbObjVar, s_objectIdVar, s_objectHandleVar, s_objectRxTypeVar, s_propNamespaceVar, s_propAccessorVar, s_isReadOnlyVar },
                new Expression[] {
                    Expression.IfThenElse(Expression.TypeIs(Expression, typeof(NamespaceProxy)), Expression.Assign(s_dbObjVar, Expression.Property(Expression.Convert(Expression, typeof(NamespaceProxy)), typeof(NamespaceProxy).GetProperty("Subject"))), Expression.Assign(s_dbObjVar, Expression.Convert(Expression, typeof(DBObject)))),
                    Expression.Assign(s_objectIdVar, Expression.Property(s_dbObjVar, typeof(DBObject).GetProperty("ObjectId"))),
                    Expression.Assign(s_objectHandleVar, Expression.Property(s_dbObjVar, typeof(DBObject).GetProperty("Handle"))),
                    Expression.Assign(s_objectRxTypeVar, Expression.Property(Expression.Call(s_dbObjVar, typeof(DBObject).GetMethod("GetRXClass")), typeof(RXClass).GetProperty("Name"))),
                    Expression.Assign(s_propNamespaceVar, Expression.Constant(propNamespace)),
                    Expression.Assign(s_propAccessorVar, Expression.Call(s_methodCreateAccessor, s_objectIdVar, s_propNamespaceVar)),
                    Expression.IfThen(Expression.ReferenceNotEqual(s_propAccessorVar, Expression.Constant(null)),
                        Expression.TryFinally(
                            Expression.Block(
                                Expression.Assign(s_fullPropNameVar, Expression.Constant(propName)),
                                MetaObjectExtensionHelpers.Trace("[{0}({1})].ValidatePropertyName({2})", s_objectHandleVar, s_objectRxTypeVar, s_fullPropNameVar),
                                Expression.Assign(s_isReadOnlyVar, Expression.Constant(true)),
                                Expression.IfThenElse(
                                    Expression.Call(s_propAccessorVar, s_methodValidatePropertyName2, new Expression[] { s_fullPropNameVar, s_isReadOnlyVar }),
                                    Expression.Block(
                                        MetaObjectExtensionHelpers.Trace("[{0}({1})].SetValue({2}, {3})", s_objectHandleVar, s_objectRxTypeVar, s_fullPropNameVar, s_dbObjVar),
                                        Expression.IfThenElse(
                                            s_isReadOnlyVar,
                                            Expression.Block(
                                                MetaObjectExtensionHelpers.Trace("[{0}({1})].SetValue({2}) ==> FAILED (Read only)", s_objectHandleVar, s_objectRxTypeVar, s_fullPropNameVar),
                                                Expression.Throw(Expression.Constant(new NotSupportedException()))
                                            ),
                                            Expression.Call(s_propAccessorVar, s_methodSetValue, new Expression[] { s_fullPropNameVar, value.Expression })
                                        ),
                                        MetaObjectExtensionHelpers.Trace("[{0}({1})].SetValue({2}) ==> SUCCESS", s_objectHandleVar, s_objectRxTypeVar, s_fullPropNameVar)
                                    ),
                                    Expression.Block(
                                        MetaObjectExtensionHelpers.Trace("[{0}({1})].SetValue({2}) ==> FAILED (Not found)", s_objectHandleVar, s_objectRxTypeVar, s_fullPropNameVar),
                                        Expression.Assign(resultVar, OnSetValidationFailed(propName))
                                    )
                                )
                            ),
                           Expression.Block(
                               new Expression[] {
                                    Expression.Call(s_propAccessorVar, s_methodDispose)
                               }
                           )
                        )
                    ),
                    resultVar
                }
            );

            // The rule has the same instance restriction as for gets; AfterSetMember then lets the
            // language binder try first.
            var metaObjectResult = new DynamicMetaObject(block, GetRestrictions(block));
            return AfterSetMember(binder, metaObjectResult, value);
        }
        /// <summary>
        /// Deleting a member is not supported and always produces the throwing rule.
        /// </summary>
        public override DynamicMetaObject BindDeleteMember(DeleteMemberBinder binder)
        {
            DynamicMetaObject result = HandleInvalidBindAttempt(binder.GetType());
            GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Indexing is refused like any other non-member operation.
        /// </summary>
        public override DynamicMetaObject BindGetIndex(GetIndexBinder binder, DynamicMetaObject[] indexes)
        {
            DynamicMetaObject result = HandleInvalidBindAttempt(binder.GetType());
            GC.KeepAlive(this);
            return result;
        }
        public override DynamicMetaObject BindSetIndex(SetIndexBinder binder, DynamicMetaObject[] indexes, DynamicMetaObject value)
        {
            DynamicMetaObject result = HandleInvalidBindAttempt(binder.GetType());
            GC.KeepAlive(this);
            return result;
        }
        public override DynamicMetaObject BindDeleteIndex(DeleteIndexBinder binder, DynamicMetaObject[] indexes)
        {
            DynamicMetaObject result = HandleInvalidBindAttempt(binder.GetType());
            GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Method calls on the proxy are refused, so scripts can only read and assign properties.
        /// </summary>
        public override DynamicMetaObject BindInvokeMember(InvokeMemberBinder binder, DynamicMetaObject[] args)
        {
            DynamicMetaObject result = HandleInvalidBindAttempt(binder.GetType());
            GC.KeepAlive(this);
            return result;
        }
        public override DynamicMetaObject BindInvoke(InvokeBinder binder, DynamicMetaObject[] args)
        {
            DynamicMetaObject result = HandleInvalidBindAttempt(binder.GetType());
            GC.KeepAlive(this);
            return result;
        }
        public override DynamicMetaObject BindCreateInstance(CreateInstanceBinder binder, DynamicMetaObject[] args)
        {
            DynamicMetaObject result = HandleInvalidBindAttempt(binder.GetType());
            GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Unary and binary operators on the proxy itself are refused. Operators apply only to
        /// values after they have been read.
        /// </summary>
        public override DynamicMetaObject BindUnaryOperation(UnaryOperationBinder binder)
        {
            DynamicMetaObject result = HandleInvalidBindAttempt(binder.GetType());
            GC.KeepAlive(this);
            return result;
        }
        public override DynamicMetaObject BindBinaryOperation(BinaryOperationBinder binder, DynamicMetaObject arg)
        {
            DynamicMetaObject result = HandleInvalidBindAttempt(binder.GetType());
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Does work only when A_0 is true, and that work is only the trace in ahse. No field or
        /// resource is released.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ahse();
            }
        }

        /// <summary>
        /// Runs the disposing path, then suppresses finalization for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        static DBOjectGenericPropsProxy()
        {
            // All targets are found by name and signature. Renaming or changing an overload on
            // PropertyService or PropertyAccessor would leave a field null, and building the
            // expression trees would then fail at bind time.
            s_methodCreateAccessor = typeof(PropertyService).GetMethod("CreateAccessor", new Type[] { typeof(ObjectId), typeof(string) });
            // MakeByRefType matches ref or out string parameters, which lets the generated code
            // receive a rewritten property name.
            s_methodValidatePropertyName1 = typeof(PropertyAccessor).GetMethod("ValidatePropertyName", new Type[] { typeof(string).MakeByRefType() });
            s_methodValidatePropertyName2 = typeof(PropertyAccessor).GetMethod("ValidatePropertyName", new Type[] { typeof(string).MakeByRefType(), typeof(bool).MakeByRefType() });
            s_methodGetValue = typeof(PropertyAccessor).GetMethod("GetValue");
            s_methodSetValue = typeof(PropertyAccessor).GetMethod("SetValue");
            s_methodDispose = typeof(PropertyAccessor).GetMethod("Dispose");

            // NamespaceProxy's constructor and IsKnownNamespace are also resolved by reflection.
            // Their signatures must keep matching these lookups.
            s_ctorNamespaceProxy = typeof(NamespaceProxy).GetConstructor(new Type[] { typeof(DBObject), typeof(string) });
            s_methodIsKnownNamespace = typeof(DBOjectGenericPropsProxy).GetMethod("IsKnownNamespace");

            // The variable names only label the trees for debugging. Their types must match what
            // the Assign calls in the bind methods store into them.
            s_dbObjVar = Expression.Variable(typeof(DBObject), "dbObj");
            s_objectIdVar = Expression.Variable(typeof(ObjectId), "objectId");
            s_propAccessorVar = Expression.Variable(typeof(PropertyAccessor), "propAccessor");
            s_objectHandleVar = Expression.Variable(typeof(Handle), "objectHandle");
            s_objectRxTypeVar = Expression.Variable(typeof(string), "objectRxType");
            s_propNamespaceVar = Expression.Variable(typeof(string), "propNamespace");
            s_fullPropNameVar = Expression.Variable(typeof(string), "fullPropName");
            s_isReadOnlyVar = Expression.Variable(typeof(bool), "isReadOnly");
        }

        /// <summary>
        /// Wraps a DBObject together with a namespace name. When a script reads a member that
        /// turned out to be a namespace, this is the value it gets back, and its Subject is what
        /// the generated code unwraps to reach the drawing object.
        /// </summary>
        class NamespaceProxy : IDynamicMetaObjectProvider
        {
            private DBObject m_subject;
            private string m_namespace;
            public DBObject Subject { get { return m_subject; } }
            public string Namespace { get { return m_namespace; } }

            public NamespaceProxy(DBObject subject, string propNamespace)
            {
                m_subject = subject;
                m_namespace = propNamespace;
            }

            public virtual DynamicMetaObject GetMetaObject(Expression parameter)
            {
                // Binding for a member access on this proxy is handed to a
                // DBOjectGenericPropsNamespaceProxy, built from the call-site parameter, this
                // instance and the stored namespace.
                return new DBOjectGenericPropsNamespaceProxy(parameter, this, m_namespace);
            }
        }
    }
}
