/*
 * Lets dynamic code read and write drawing database objects through a handle: a DbObjectProxy
 * binds property, indexer, method-call and conversion operations on a DynamicObjectId, an ObjectId
 * or a DynamicSubObject. Member, indexer and method binds look the member up by reflection on the
 * object's runtime class and build a call against the shared s_objectToCall variable.
 * CreateWrapper then opens the object in read or write mode, runs that call inside try/finally and
 * closes it, passing true to Close only when the call finished. Restrictions re-check at run time
 * that the object's class is still assignable to the member's declaring type, and enumerable
 * conversions go through EnumerableProxy, whose enumerator keeps the handle until it is disposed.
 */
#nullable disable
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using System;
using System.Dynamic;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace Seltevel.Runtime
{
  /// <summary>
  /// Members are chosen at bind time from the type that GetUnderlyingType reports for Value, while
  /// the object itself is opened by the generated code each time the rule runs.
  /// </summary>
  internal class DbObjectProxy : DynamicMetaObject
  {
    /// <summary>
    /// One shared variable that every generated body uses as the receiver of its call.
    /// CreateWrapper declares it in its outer block and sets it before the body runs, so a body
    /// that references it is valid only once it has been passed to CreateWrapper.
    /// </summary>
    static private ParameterExpression s_objectToCall = Expression.Variable(typeof(object), "objectToCall");
    /// <summary>
    /// Reflection handles used while building expression trees; they are resolved once, when the
    /// type is initialized.
    /// </summary>
    static private PropertyInfo s_objectClassProperty = typeof(ObjectId).GetProperty("ObjectClass");
    static private MethodInfo s_getRuntimeTypeMethod = typeof(RXClass).GetMethod("GetRuntimeType");
    static private MethodInfo s_assignableFromMethod = typeof(Type).GetMethod("IsAssignableFrom");
    static private MethodInfo s_getTypeMethod = typeof(object).GetMethod("GetType");

    /// <summary>
    /// Used to wrap a DBObject result, with true as the second argument, so the caller gets a
    /// handle back instead of the object that was open during the call.
    /// </summary>
    static private ConstructorInfo s_dynamicObjectIdCtor_obj = 
      typeof(DynamicObjectId).GetConstructor(new Type[] { typeof(DBObject), typeof(bool) });
    /// <summary>
    /// Used to turn a plain ObjectId subject into a DynamicObjectId that can be opened.
    /// </summary>
    static private ConstructorInfo s_dynamicObjectIdCtor_id =
      typeof(DynamicObjectId).GetConstructor(new Type[] { typeof(ObjectId) });
    /// <summary>
    /// Open(mode) yields the DBObject and Close(commit) ends the access; CreateWrapper calls Close
    /// in a finally block once Open has returned.
    /// </summary>
    static private MethodInfo s_dynamicObjectIdOpen =
      typeof(DynamicObjectId).GetMethod("Open");    
    static private MethodInfo s_dynamicObjectIdClose = 
      typeof(DynamicObjectId).GetMethod("Close");
    /// <summary>
    /// SubObject gives back the wrapped ISubObject, and ParentId is the handle that gets opened
    /// when a call targets that sub-object.
    /// </summary>
    static private ConstructorInfo s_dynamicSubObjectCtor =
      typeof(DynamicSubObject).GetConstructor(new Type[] { typeof(ISubObject) });
    static private PropertyInfo s_parentIdProperty =
      typeof(DynamicSubObject).GetProperty("ParentId");
    static private PropertyInfo s_subObjectProperty =
      typeof(DynamicSubObject).GetProperty("SubObject");

    /// <summary>
    /// Builds an expression for the managed type recorded in the id's ObjectClass; the caller must
    /// pass an expression typed ObjectId.
    /// </summary>
    static private Expression CallGetRuntimeType(Expression id)
    {
      Debug.Assert(typeof(ObjectId).IsAssignableFrom(id.Type));

      MethodInfo mi = s_getRuntimeTypeMethod;
      Expression oc = Expression.Property(id, s_objectClassProperty);
      return Expression.Call(oc, mi);
    }

    /// <summary>
    /// Builds a run-time test that the object behind subject is of the given type or derives from
    /// it. A DynamicObjectId or a boxed ObjectId is checked through its class's runtime type, and a
    /// DynamicSubObject through GetType of the wrapped sub-object. The block evaluates to the bool,
    /// so it serves both as a binding restriction and as the IsKindOf result. Example: with type
    /// typeof(Curve) and the id of a line, Curve.IsAssignableFrom gets the line's runtime type and
    /// yields true.
    /// </summary>
    private static Expression GetIsKindOfExpression(Expression subject, Expression type)
    { 
      ParameterExpression returnVar = Expression.Variable(typeof(bool));
      ParameterExpression toCall = Expression.Variable(typeof(object));
      ParameterExpression id = Expression.Variable(typeof(ObjectId));
      ParameterExpression proxy = Expression.Variable(typeof(DynamicObjectId));
      ParameterExpression subObject = Expression.Variable(typeof(DynamicSubObject));

      // subObject is declared only in the inner block because it is needed just on the branch
      // where subject is not a DynamicObjectId.
      return Expression.Block(new ParameterExpression[] { returnVar, toCall, proxy, id },
        MetaObjectExtensionHelpers.Trace("Start GetIsKindOfExpression subject={0}, type={1}", subject, type),
        Expression.Assign(proxy, Expression.TypeAs(subject, typeof(DynamicObjectId))),
        Expression.Assign(toCall, Expression.Constant(null, typeof(object))),
        Expression.IfThenElse(
          Expression.ReferenceEqual(
            proxy,
            Expression.Constant(null, typeof(DynamicObjectId))
          ),
          Expression.Block(new ParameterExpression[] { subObject },
            Expression.Assign(subObject, Expression.TypeAs(subject, typeof(DynamicSubObject))),
            Expression.IfThenElse(
              Expression.ReferenceNotEqual(
                subObject, 
                Expression.Constant(null, typeof(DynamicSubObject))
              ),
              Expression.Assign(toCall, Expression.Property(subObject, s_subObjectProperty)),
              Expression.Assign(id, Expression.Convert(subject, typeof(ObjectId)))
            )
          ),
          Expression.Assign(id, Expression.Convert(proxy, typeof(ObjectId)))
        ),
        MetaObjectExtensionHelpers.Trace("id = {0}, toCall={1}", id, toCall),
        Expression.IfThenElse(
          Expression.ReferenceNotEqual(
            toCall,
            Expression.Constant(null, typeof(object))
          ),
          Expression.Assign(returnVar, Expression.Call(type, s_assignableFromMethod, new Expression[] { Expression.Call(toCall, s_getTypeMethod) })),
          Expression.Assign(returnVar, Expression.Call(type, s_assignableFromMethod, new Expression[] { CallGetRuntimeType(id) }))
        ),
        MetaObjectExtensionHelpers.Trace("End GetIsKindOfExpression, return={0}", returnVar),
        returnVar
      );
    }

    /// <summary>
    /// Overload for a type known at bind time; the type is embedded as a constant.
    /// </summary>
    static private Expression GetIsKindOfExpression(Expression exp, Type type)
    {
      return GetIsKindOfExpression(exp, Expression.Constant(type));
    } 

    /// <summary>
    /// Tests whether exp converts to type by attempting the conversion and catching
    /// InvalidCastException, so the block yields true or false. As an argument restriction, an
    /// argument of another kind makes the cached rule miss and rebind rather than fail inside the
    /// call.
    /// </summary>
    static private Expression GetIsAssignableFromExpression(Expression exp, Type type)
    {
      ConstantExpression no = Expression.Constant(false);
      CatchBlock catchException = Expression.Catch(
        typeof(InvalidCastException),
        no
      );

      ConstantExpression yes = Expression.Constant(true);
      return Expression.TryCatch(
       (Expression)Expression.Block(Expression.Convert(exp, type), yes),
       catchException
      );
    }

    /// <summary>
    /// Answers obj.IsKindOf(type) without calling Open: the first argument is converted to Type,
    /// and the result of the kind test is converted to the call site's return type.
    /// </summary>
    private DynamicMetaObject HandleIsKindOf(InvokeMemberBinder binder, DynamicMetaObject[] args)
    {
      Type returntype = binder.ReturnType;
      Type argType = typeof(Type);
      var test = Expression.Convert(args[0].Expression, argType);
      var expr = Expression.Convert(
        GetIsKindOfExpression(Expression, test),
        returntype
      );
      // The restriction is always true because the generated test inspects the receiver at run
      // time, so one rule fits every receiver reaching this call site.
      var restrictions = BindingRestrictions.GetExpressionRestriction(Expression.Constant(true));
      return new DynamicMetaObject(expr, restrictions);
    }

    /// <summary>
    /// Each constructor records one of the three value kinds that GetUnderlyingType and the
    /// generated code know how to handle.
    /// </summary>
    public DbObjectProxy(Expression expression, DynamicObjectId value)
      : base(expression, BindingRestrictions.Empty, value)
    {}

    public DbObjectProxy(Expression expression, ObjectId value)
      : base(expression, BindingRestrictions.Empty, value)
    {}

    public DbObjectProxy(Expression expression, DynamicSubObject value)
      :base(expression, BindingRestrictions.Empty, value)
    {}


    /// <summary>
    /// Returns the type that members are looked up on at bind time: the actual type of a
    /// sub-object, or, for an id, the runtime type of its database class. Any Value that is neither
    /// a DynamicSubObject nor a DynamicObjectId is cast as a boxed ObjectId.
    /// </summary>
    private Type GetUnderlyingType()
    {     
      DynamicSubObject subobject = Value as DynamicSubObject;
      if (subobject != null)
      {
        Type res = subobject.SubObject.GetType();
        // GC.KeepAlive(this), here and in the methods below, keeps this proxy reachable until the
        // work above it has finished.
        GC.KeepAlive(this);
        return res;
      }

      DynamicObjectId id = Value as DynamicObjectId;
      ObjectId oid = id==null ? (ObjectId)Value : id.Id;
      Type type = oid.ObjectClass.GetRuntimeType();
      GC.KeepAlive(this);
      return type;
    }

    /// <summary>
    /// Emits code that picks the handle to open and the receiver to call. A DynamicObjectId is
    /// opened and called directly, with toCall left null. A DynamicSubObject opens its ParentId and
    /// calls its SubObject. Anything else is converted to ObjectId and wrapped in a new
    /// DynamicObjectId. A null toCall tells CreateWrapper to call the opened object itself.
    /// </summary>
    static private Expression AssignObjectToOpenAndCall(Expression subject, ParameterExpression id, ParameterExpression toCall)
    {
      ParameterExpression subObject = Expression.Variable(typeof(DynamicSubObject));
      return Expression.Block(
        Expression.Assign(id, Expression.TypeAs(subject, typeof(DynamicObjectId))),
        Expression.Assign(toCall, Expression.Constant(null, typeof(object))),
        Expression.IfThen(
          Expression.ReferenceEqual(id, Expression.Constant(null, typeof(DynamicObjectId))),
          Expression.Block(new ParameterExpression[] { subObject },
            Expression.Assign(subObject, Expression.TypeAs(subject, typeof(DynamicSubObject))),
            Expression.IfThenElse(
              Expression.ReferenceNotEqual(subObject, Expression.Constant(null, typeof(DynamicSubObject))),
              Expression.Block(
                Expression.Assign(id, Expression.Property(subObject, s_parentIdProperty)),
                Expression.Assign(
                  toCall, 
                  Expression.Property(subObject, s_subObjectProperty)
                )
              ),
              Expression.Assign(
                id, 
                Expression.New(s_dynamicObjectIdCtor_id, new Expression[] { Expression.Convert(subject, typeof(ObjectId)) })
              )
            )
          )
        ),
        MetaObjectExtensionHelpers.Trace("AssignObjectToOpenAndCall: subject={0}, id={1}, toCall={2}", subject, id, toCall)
      );
    }

    /// <summary>
    /// Restriction that re-runs the kind test on every call, so a rule cached for one class is not
    /// reused for an object whose class does not derive from type.
    /// </summary>
    private BindingRestrictions GetTypeRestriction(Type type)
    {
      var res = BindingRestrictions.GetExpressionRestriction(GetIsKindOfExpression(Expression, type));
      GC.KeepAlive(this);
      return res;
    }

    /// <summary>
    /// Wraps the trial-conversion test as a binding restriction.
    /// </summary>
    static private BindingRestrictions GetIsAssignableFromRestriction(Expression exp, Type type)
    {
      return BindingRestrictions.GetExpressionRestriction(GetIsAssignableFromExpression(exp, type));
    }

    /// <summary>
    /// Instance shortcut that uses this proxy's expression as the subject and adds no epilogue.
    /// </summary>
    DynamicMetaObject CreateWrapper(Expression body, OpenMode openMode, BindingRestrictions restrictions)
    {
      var res = CreateWrapper(Expression, body, null, openMode, restrictions);
      GC.KeepAlive(this);
      return res;
    }

    /// <summary>
    /// Wraps body in open, call and close. After choosing the handle and receiver, it opens with
    /// openMode and runs body, then epilogue, inside try; the finally block calls Close with
    /// commit, which becomes true only after both finished without throwing. A non-void body result
    /// goes into scratch: an ISubObject is rewrapped as a DynamicSubObject, and a DBObject as a new
    /// DynamicObjectId built with true. A void body leaves scratch null, so the rule returns null.
    /// </summary>
    static public DynamicMetaObject CreateWrapper(Expression subject, Expression body, Expression epilogue, OpenMode openMode, BindingRestrictions restrictions)
    {
      ParameterExpression commit = Expression.Variable(typeof(bool), "commit");
      ParameterExpression id = Expression.Variable(typeof(DynamicObjectId), "id");
      ParameterExpression openObject = Expression.Variable(typeof(DBObject), "openObject");
      ParameterExpression scratch = Expression.Variable(typeof(object));
      ParameterExpression subObject = Expression.Variable(typeof(ISubObject), "subObject");
      // Despite its debug name, this holds the result cast to DBObject, and it is checked after
      // Close has run.
      ParameterExpression returnVar = Expression.Variable(typeof(DBObject), "scratch");

      return new DynamicMetaObject(
        Expression.Block(
          new ParameterExpression[] { id, commit, openObject, scratch, subObject, returnVar, s_objectToCall },
          MetaObjectExtensionHelpers.Trace("---Start call---"),
          AssignObjectToOpenAndCall(subject, id, s_objectToCall),
          Expression.Assign(
            openObject,
            Expression.Call(id, s_dynamicObjectIdOpen, new Expression[] { Expression.Constant(openMode, typeof(OpenMode)) })
          ),
          Expression.IfThen(
            Expression.ReferenceEqual(s_objectToCall, Expression.Constant(null, typeof(object))),
            Expression.Assign(s_objectToCall, openObject)
          ),
          Expression.Assign(commit, Expression.Constant(false, typeof(bool))),
          Expression.TryFinally(
            Expression.Block(
              body.Type == typeof(void) ? body : Expression.Assign(scratch, Expression.Convert(body, typeof(object))),
              epilogue != null ? epilogue : Expression.Empty(),
              Expression.Assign(subObject, Expression.TypeAs(scratch, typeof(ISubObject))),
              Expression.IfThen(
                Expression.ReferenceNotEqual(subObject, Expression.Constant(null, typeof(object))),
                Expression.Assign(
                  scratch,
                  Expression.New(s_dynamicSubObjectCtor, new Expression[] { subObject })
                )
              ),
              Expression.Assign(commit, Expression.Constant(true, typeof(bool)))
            ),
            Expression.Call(id, s_dynamicObjectIdClose, new Expression[] { commit })
          ),
          Expression.Assign(
            returnVar,
            Expression.TypeAs(scratch, typeof(DBObject))
          ),
          Expression.IfThen(
            Expression.ReferenceNotEqual(returnVar, Expression.Constant(null, typeof(DBObject))),
            Expression.Assign(
              scratch,
              Expression.New(s_dynamicObjectIdCtor_obj, new Expression[]
                {
                    returnVar,
                    Expression.Constant(true, typeof(bool))
                }
              )
            )
          ),
          MetaObjectExtensionHelpers.Trace("---End call---"),
          scratch),
        restrictions);
    }

    /// <summary>
    /// Finds the name the type's indexer is compiled under from DefaultMemberAttribute, including
    /// inherited ones, and falls back to Item when the type has none.
    /// </summary>
    static private string GetIndexerName(Type type)
    {
      object[] attribs = type.GetCustomAttributes(typeof(DefaultMemberAttribute), true);
      return attribs.Length<=0 ? "Item" : ((DefaultMemberAttribute)attribs[0]).MemberName;
    }

    /// <summary>
    /// Collects each argument's LimitType, its run-time type as the binder sees it, for overload
    /// matching.
    /// </summary>
    static private Type[] GetParameterTypes(DynamicMetaObject[] indexes)
    {
      var types = new Type[indexes.LongLength];
      for (long index = 0; index < types.LongLength; ++index )
      {
        int i = (int)index;
        Type type = indexes[i].LimitType;
        types[i] = type;
      }
      return types;
    }

    /// <summary>
    /// Collects the declared parameter types of a method or indexer.
    /// </summary>
    static private Type[] GetParameterTypes(ParameterInfo[] indexes)
    {
      var types = new Type[indexes.LongLength];
      for (long index = 0; index < types.LongLength; ++index)
      {
        int i = (int)index;
        Type type = indexes[i].ParameterType;
        types[i] = type;
      }
      return types;
    }

    /// <summary>
    /// Converts each index expression to the type at the same position in args; args must hold at
    /// least as many entries as indexes.
    /// </summary>
    static private Expression[] GetConvertedIndexes(DynamicMetaObject[] indexes, Type[] args)
    {
      var res = new Expression[indexes.LongLength];
      for (long index = 0; index < (long)res.LongLength; ++index)
      {
        int i = (int)index;
        Type type = args[i];
        res[i] = Expression.Convert(indexes[i].Expression, type);
      }
      return res;
    }

    /// <summary>
    /// Shared path for obj[...] reads and writes. The indexer is located on the underlying type; a
    /// write opens the object ForWrite and assigns value, and a read opens it ForRead and returns
    /// the element. Both go through CreateWrapper, and both are restricted by the indexer's
    /// declaring type rather than the exact underlying type.
    /// </summary>
    DynamicMetaObject BindIndexWorker(
        DynamicMetaObjectBinder binder,
        DynamicMetaObject[] indexes,
        [MarshalAs(UnmanagedType.U1)] bool setter,
        DynamicMetaObject value)
    {
      Type type = GetUnderlyingType();
      String indexer = GetIndexerName(type);

      PropertyInfo prop = null;
      Type[] argTypes = null;
      // GetProperty by name alone throws AmbiguousMatchException when the indexer is overloaded;
      // the catch then selects the overload whose parameter types equal the LimitTypes of the
      // indexes. Example: with this[int] and this[string] and an int index, argTypes is {int} and
      // the int overload is taken.
      try
      {
        prop = type.GetProperty(indexer);
        argTypes = GetParameterTypes(prop.GetIndexParameters());
      }
      catch (AmbiguousMatchException )
      {
        argTypes = GetParameterTypes(indexes);
        prop = type.GetProperty(indexer, argTypes);
      }

      // An assignment expression yields the assigned value, so a set also returns that value
      // through scratch.
      if (setter)
      {
        DynamicMetaObject th = CreateWrapper(
          Expression.Assign(
            Expression.MakeIndex(
              Expression.Convert(s_objectToCall, prop.DeclaringType),
              prop,
              GetConvertedIndexes(indexes, argTypes)
            ),
            value.Expression
          )
          , OpenMode.ForWrite, GetTypeRestriction(prop.DeclaringType));
        GC.KeepAlive(this);
        return th;
      }
      else
      {
        BindingRestrictions restrictions = GetTypeRestriction(prop.DeclaringType);
        IndexExpression index = Expression.MakeIndex(
          Expression.Convert(s_objectToCall, prop.DeclaringType),
          prop,
          GetConvertedIndexes(indexes, argTypes)
        );
        DynamicMetaObject th = CreateWrapper(index, OpenMode.ForRead, restrictions);
        GC.KeepAlive(this);
        return th;
      }
    }

    /// <summary>
    /// This override and the ones after it, up to BindInvokeMember, only defer to the base class,
    /// which hands the operation to the binder's fallback.
    /// </summary>
    public override DynamicMetaObject BindUnaryOperation(UnaryOperationBinder binder)
    {
      return base.BindUnaryOperation(binder);
    }

    public override DynamicMetaObject BindBinaryOperation(BinaryOperationBinder binder, DynamicMetaObject arg)
    {
      return base.BindBinaryOperation(binder, arg);
    }

    public override DynamicMetaObject BindCreateInstance(CreateInstanceBinder binder, DynamicMetaObject[] args)
    {
      return base.BindCreateInstance(binder, args);
    }

    public override DynamicMetaObject BindDeleteIndex(DeleteIndexBinder binder, DynamicMetaObject[] indexes)
    {
      return base.BindDeleteIndex(binder, indexes);
    }

    public override DynamicMetaObject BindDeleteMember(DeleteMemberBinder binder)
    {
      return base.BindDeleteMember(binder);
    }

    public override DynamicMetaObject BindInvoke(InvokeBinder binder, DynamicMetaObject[] args)
    {
      return base.BindInvoke(binder, args);
    }

    /// <summary>
    /// Binds obj.Name(args). IsKindOf is answered separately. For other names, the matching members
    /// are collected and one method is chosen, then the arguments are converted and restricted. The
    /// call then runs inside CreateWrapper, with an open mode taken from the name or from an
    /// OpenModeAttribute.
    /// </summary>
    public override DynamicMetaObject BindInvokeMember(InvokeMemberBinder binder, DynamicMetaObject[] args)
    {
      if (string.Compare("IsKindOf", binder.Name, binder.IgnoreCase)==0)
        return HandleIsKindOf(binder, args);

      MethodInfo method = null;
      BindingRestrictions restrictions = null;
      OpenMode mode = OpenMode.ForRead;
      var returnVars = new List<ParameterExpression>();
      var finalyList = new List<Expression>();

      // Predicate keeps members whose name matches under the binder's case rule and, for methods,
      // whose parameter count equals the argument count; non-method members match on name alone.
      IEnumerable<MemberInfo> members =
        GetUnderlyingType().GetMembers().Where(new Predicate(binder, args).predicate);

      PropertyInfo property = null;
      int count = members.Count();

      // With no candidate, the base class hands the call to the binder's fallback.
      if (count == 0)
        return base.BindInvokeMember(binder, args);

      // With several candidates, a method whose parameter types equal the arguments' LimitTypes
      // exactly is taken. The loop continues after a match, so the last such method wins, and with
      // no match the first candidate is used. Example: Foo(int) and Foo(double) called with 2
      // picks Foo(int).
      if (count>1)
      {
        foreach (MemberInfo mi in members)
        {
          MethodInfo candidate = mi as MethodInfo;
          Type[] types = GetParameterTypes(candidate.GetParameters());
          Type[] argTypes = GetParameterTypes(args);
          bool allMatch = true;
          for (long index = 0; index < types.LongLength; ++index)
          {
            int i = (int)index;
            if (types[i] != argTypes[i])
            {
              allMatch = false;
            }
          }
          if (allMatch)
          {
            method = candidate;
            continue;
          }
        }

        if (method == null)
          method = members.First() as MethodInfo;
      }
      else
      {
        // A single property is called through its getter, so obj.Prop() reads the property.
        MemberInfo mi = members.First();
        property = mi as PropertyInfo;
        method = property==null ? mi as MethodInfo : property.GetGetMethod();
      }
      
      // The restriction starts from the kind test on the chosen method's declaring type, and the
      // per-argument tests are merged into it below.
      ParameterInfo[] ps = method.GetParameters();
      var converted = new Expression[args.LongLength];
      restrictions = GetTypeRestriction(method.DeclaringType);

      for (long index = 0; index < args.LongLength; ++index)
      {
        int i = (int)index;

        // An out parameter gets a fresh local of the element type. After the call, the epilogue
        // converts that local to the argument's type and writes it back into the call-site
        // argument while the object is still open.
        if (ps[i].IsOut)
        {
          var variable = Expression.Variable(ps[i].ParameterType.GetElementType());
          returnVars.Add(variable);
          converted[i] = variable;
          var expr = Expression.Convert(variable, args[i].Expression.Type);
          var left = args[i].Expression;
          finalyList.Add(Expression.Assign(left, expr));
        }
        else
        {
          Expression current = args[i].Expression;
          // Each argument expression is treated as a ParameterExpression here, which is what
          // allows IsByRef to be read.
          ParameterExpression currentParam = (ParameterExpression)current;
          // A by-ref argument passed to a value-type parameter is first copied into a local of its
          // LimitType, and the rule is restricted to that exact type. Otherwise the argument only
          // needs to pass the trial conversion to the parameter type.
          if (currentParam.IsByRef && ps[i].ParameterType.IsValueType)
          {
            ParameterExpression scratch = Expression.Variable(args[i].LimitType);
            returnVars.Add(scratch);
            current = Expression.Assign(scratch, Expression.Convert(current, args[i].LimitType));
            restrictions = restrictions.Merge(BindingRestrictions.GetTypeRestriction(args[i].Expression, args[i].LimitType));
          }
          else
            restrictions = restrictions.Merge(GetIsAssignableFromRestriction(args[i].Expression, ps[i].ParameterType));

          Expression convert = Expression.Convert(current, ps[i].ParameterType);
          converted[i] = convert;
        }

        // A parameter marked CallerMustClose gets a Dispose call on its argument, cast to
        // DBObject, in the epilogue after the call.
        if (ps[i].GetCustomAttributes(typeof(CallerMustCloseAttribute), false).LongLength > 0)
        {
          var call = Expression.Convert(args[i].Expression, typeof(DBObject));
          Type dbojb = typeof(DBObject);
          const string MethodName = "Dispose";
          var disp = dbojb.GetMethod(MethodName);
          call = Expression.Convert(args[i].Expression, typeof(DBObject));
          finalyList.Add(Expression.Call(call, disp));
        }
      }

     
      
      // Name and receiver are passed only to the trace.
      Expression[] callArgs = new Expression[] {Expression.Constant(method.Name), s_objectToCall};
      var block = Expression.Block(
        returnVars,
        MetaObjectExtensionHelpers.Trace("BindInvokeMember Name={0}, ObjectToCall={1}", callArgs),
        Expression.Call(
          Expression.Convert(s_objectToCall, method.DeclaringType),
          method,
          converted
        )
      );


      // The epilogue stays null when no out parameter or CallerMustClose argument needs handling.
      var finalBlock = finalyList.Count > 0 ? Expression.Block(finalyList) : null;
      // Open mode follows a convention: a property getter or a method whose name starts with Get
      // or Has opens ForRead, and any other method opens ForWrite. Example: SetColor opens for
      // write and GetBounds for read. An OpenModeAttribute on the method then overrides the
      // choice.
      if (property == null && !(method.Name.StartsWith("Get") || method.Name.StartsWith("Has")))
        mode = OpenMode.ForWrite;
      else
        mode = OpenMode.ForRead;

      var attribs = method.GetCustomAttributes(typeof(OpenModeAttribute), true);
      if (attribs.LongLength > 0)
        mode = ((OpenModeAttribute)attribs[0]).OpenMode;

      var res = CreateWrapper(Expression, block, finalBlock, mode, restrictions);
      GC.KeepAlive(this);
      return res;
    }

    /// <summary>
    /// Binds reads of obj.Name. The property is looked up by exact name and read under ForRead, and
    /// a type with no such property goes to the binder's fallback.
    /// </summary>
    public override DynamicMetaObject BindGetMember(GetMemberBinder binder)
    {
      Type type = GetUnderlyingType();
      PropertyInfo prop = type.GetProperty(binder.Name);

      if (prop == null)
        return base.BindGetMember(binder);

      Expression[] callArgs = new Expression[] { Expression.Constant(prop.Name), s_objectToCall };
      BlockExpression block = Expression.Block(
        MetaObjectExtensionHelpers.Trace("BindGetMember Name={0}, ObjectToCall={1}", callArgs),
        Expression.MakeMemberAccess(
          Expression.Convert(s_objectToCall, prop.DeclaringType),
          prop
        )
      );

      DynamicMetaObject th = CreateWrapper(block, OpenMode.ForRead, GetTypeRestriction(prop.DeclaringType));
      GC.KeepAlive(this);
      return th;
    }

    /// <summary>
    /// Binds obj.Name = value: the value is converted to the property type and assigned under
    /// ForWrite, and the rule yields the assigned value.
    /// </summary>
    public override DynamicMetaObject BindSetMember(SetMemberBinder binder, DynamicMetaObject value)
    {
      Type type = GetUnderlyingType();
      PropertyInfo prop = type.GetProperty(binder.Name);

      if (prop == null)
        return base.BindSetMember(binder, value);

      Expression setValue = Expression.Convert(value.Expression, prop.PropertyType);
      Type declaring = prop.DeclaringType;
      var assign = Expression.Assign(
        Expression.MakeMemberAccess(
          Expression.Convert(s_objectToCall, declaring),
          prop
        ),
       setValue
      );
      DynamicMetaObject th = CreateWrapper(assign, OpenMode.ForWrite, GetTypeRestriction(prop.DeclaringType));
      GC.KeepAlive(this);
      return th;
    }

    /// <summary>
    /// Reads pass no value to the shared indexer path.
    /// </summary>
    public override DynamicMetaObject BindGetIndex(GetIndexBinder binder, DynamicMetaObject[] indexes)
    {
      return BindIndexWorker(binder, indexes, false, null);
    }
    

    /// <summary>
    /// Writes pass the value to the shared indexer path.
    /// </summary>
    public override DynamicMetaObject BindSetIndex(SetIndexBinder binder, DynamicMetaObject[] indexes, DynamicMetaObject value)
    {
      return BindIndexWorker(binder, indexes, true, value);
    }

    /// <summary>
    /// Binds conversions. For an IEnumerable target, when the underlying type is enumerable, the
    /// result is an EnumerableProxy over the handle and receiver, and nothing is opened yet. For an
    /// ObjectId target, the handle is converted back, and a sub-object receiver throws
    /// InvalidCastException. Any other target goes to the binder's FallbackConvert.
    /// </summary>
    public override DynamicMetaObject BindConvert(ConvertBinder binder)
    {
      ParameterExpression id = Expression.Variable(typeof(DynamicObjectId));
      ParameterExpression toCall = Expression.Variable(typeof(object));
      BindingRestrictions restrictions = BindingRestrictions.GetExpressionRestriction(Expression.Constant(true));

      if (typeof(IEnumerable).IsAssignableFrom(binder.Type) &&
          typeof(IEnumerable).IsAssignableFrom(GetUnderlyingType()))
      {
        return new DynamicMetaObject(
          Expression.Block(
            new ParameterExpression[] { id, toCall },
            AssignObjectToOpenAndCall(Expression, id, toCall),
            MetaObjectExtensionHelpers.Trace("BindConvert binder.Type={0}, id={1} toCall={2}", Expression.Constant(binder.Type), id, toCall),
            Expression.New(typeof(EnumerableProxy).GetConstructor(new Type[] { typeof(DynamicObjectId), typeof(object) }), new Expression[] { id, toCall })
          ),
          restrictions
        );
      }

      if (binder.Type == typeof(ObjectId))
      {
        return new DynamicMetaObject(
          Expression.Block(
            new ParameterExpression[] { id, toCall },
            AssignObjectToOpenAndCall(Expression, id, toCall),
            MetaObjectExtensionHelpers.Trace("BindConvert binder.Type={0}, id={1} toCall={2}", Expression.Constant(binder.Type), id, toCall),
            Expression.IfThen(
              Expression.ReferenceNotEqual(toCall, Expression.Constant(null, typeof(object))),
              Expression.Throw(Expression.New(typeof(InvalidCastException)))
            ),
            Expression.Convert(id, typeof(ObjectId))
          ),
          restrictions
        );
      }

      return binder.FallbackConvert(this);
    }

    /// <summary>
    /// Defers to the base class, so no member names are advertised.
    /// </summary>
    public override IEnumerable<string> GetDynamicMemberNames()
    {
      return base.GetDynamicMemberNames();
    }

    /// <summary>
    /// Member filter for BindInvokeMember; it carries the binder and arguments into a method usable
    /// with Where.
    /// </summary>
    private class Predicate
    {
      private InvokeMemberBinder m_binder;
      private DynamicMetaObject[] m_args;
      public Predicate(InvokeMemberBinder binder, DynamicMetaObject[] args)
      {
        m_binder = binder;
        m_args = args;
      }
      [return: MarshalAs(UnmanagedType.U1)]
      public bool predicate(MemberInfo m)
      {
        MethodInfo mi = m as MethodInfo;
        bool res =
        string.Compare(m.Name, m_binder.Name, m_binder.IgnoreCase) == 0 &&
        (mi == null ? true : mi.GetParameters().LongLength == m_args.LongLength);
        GC.KeepAlive(this);
        return res;
      }
    }

    /// <summary>
    /// Forwards enumeration to the inner enumerator and ties the container's lifetime to it:
    /// disposing the enumerator disposes the inner one when it is disposable, then the container.
    /// </summary>
    private class EnumeratorProxy : IDisposable, IEnumerator<Object>
    {
      private IEnumerator m_enumerator;
      private IDisposable m_container;
      public EnumeratorProxy(IEnumerator e, IDisposable container)
      {
        m_enumerator = e;
        m_container = container;
      }

      [return: MarshalAs(UnmanagedType.U1)]
      public virtual bool MoveNext()
      {
        bool res =  m_enumerator.MoveNext();
        GC.KeepAlive(this);
        return res;
      }
 
      public virtual Object Current
      {
        get 
        {
          object res =  m_enumerator.Current;
          GC.KeepAlive(this);
          return res;
        }
      }

      public virtual void Reset()
      {
          m_enumerator.Reset();
          GC.KeepAlive(this);
      }

      /// <summary>
      /// With disposing false, nothing is released.
      /// </summary>
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
      {
        if (disposing)
        {
          var d = m_enumerator as IDisposable;
          if (d != null)
            d.Dispose();

          if (m_container != null)
            m_container.Dispose();

          GC.KeepAlive(this);
        }
      }

      public void Dispose()
      {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
      }
    };

    /// <summary>
    /// Enumerable handed out by BindConvert. Each GetEnumerator uses the sub-object receiver, or
    /// opens the handle ForRead when there is none. It gives the enumerator a reference to this
    /// proxy, so disposing the enumerator closes the handle.
    /// </summary>
    private class EnumerableProxy : IDisposable, IEnumerable<object>
    {
      private DynamicObjectId  m_id;
      private object m_toCall;

      public EnumerableProxy(DynamicObjectId id, object toCall)
      {
        m_id = id;
        m_toCall = toCall;
      }

      /// <summary>
      /// The non-generic GetEnumerator and the explicit generic one both end in GetEnumeratorImp.
      /// </summary>
      public virtual IEnumerator GetEnumerator()
      {
        return GetEnumeratorImp();
      }

      public virtual IEnumerator<object> IEnumerableTGetEnumerator()
      {
        return GetEnumeratorImp();
      }

      IEnumerator<object> IEnumerable<object>.GetEnumerator()
      {
        return this.IEnumerableTGetEnumerator();
      }

      protected EnumeratorProxy GetEnumeratorImp()
      {
        // The object used must implement IEnumerable; BindConvert checked that on the underlying
        // type at bind time.
        object res = m_toCall ?? m_id.Open(OpenMode.ForRead);
        GC.KeepAlive(this);
        return new EnumeratorProxy(((IEnumerable)res).GetEnumerator(), this);
      }

      /// <summary>
      /// Closes the handle, passing true as commit.
      /// </summary>
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
        if (disposing)
        {
          m_id.Close(true);
          GC.KeepAlive(this);
        }
      }

      public void Dispose()
      {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
      }
    };
  }
}
