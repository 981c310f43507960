/*
 * A dynamic meta-object over a proxy that limits generic property access to one namespace string.
 * GetRestrictions lets a cached binding be reused only when the target has the proxy's runtime
 * type and its Namespace property equals the namespace captured here. When get or set validation
 * fails, it builds an expression that traces the subject's handle, class name, property and
 * namespace, then throws. The After hooks return the base results unchanged.
 */
namespace Seltevel.Runtime
{
  using System;
  using System.Diagnostics;
  using System.Dynamic;
  using System.Linq.Expressions;
  using System.Reflection;
  using Expression = System.Linq.Expressions.Expression;
  
  
  internal class DBOjectGenericPropsNamespaceProxy : DBOjectGenericPropsProxy
  {
    private Type m_proxyType;
    
    private string m_namespace;
    
    public DBOjectGenericPropsNamespaceProxy(Expression expression, Object proxy, string propNamespace)
        : 
            base(expression, proxy)
    {
        // Stays false if anything before the end of the try throws (for example proxy.GetType() on
        // a null proxy), so finally disposes the base before the exception propagates.
        bool disposedValueInternal = false;
        try
        {
            this.Namespace = propNamespace;
            // The runtime type is kept so that the restriction and the Subject lookup can reflect
            // on it later.
            m_proxyType = proxy.GetType();
            GC.KeepAlive(this);
            disposedValueInternal = true;
        }
        finally
        {
            if ((disposedValueInternal == false))
            {
                base.Dispose(true);
            }
        }
    }
    
    public string Namespace
    {
      get
      {
          return this.m_namespace;
      }
      set
      {
          this.m_namespace = value;
      }
    }
    
    protected override System.Dynamic.BindingRestrictions GetRestrictions(Expression expression)
    {
        // The type test must come first in the merged restriction, because the property read below
        // converts the target to this type.
        BindingRestrictions restrictionsInternal = BindingRestrictions.GetTypeRestriction(this.Expression, m_proxyType);
        ConstantExpression expressionInternal3 = Expression.Constant(this.Namespace);
        PropertyInfo propertyInternal2 = m_proxyType.GetProperty("Namespace");
        Type typeInternal1 = m_proxyType;
        // Rules are split per namespace: a proxy whose Namespace is "B" fails this test against a
        // rule built for "A", which forces a new bind.
        BindingRestrictions moreRestrictionsInternal = BindingRestrictions.GetExpressionRestriction(Expression.Equal(Expression.Property(Expression.Convert(this.Expression, typeInternal1), propertyInternal2), expressionInternal3));
        BindingRestrictions returnExpressionInternal = restrictionsInternal.Merge(moreRestrictionsInternal);
        GC.KeepAlive(this);
        return returnExpressionInternal;
    }
    
    protected override string GetNamespace()
    {
        return this.Namespace;
    }
    
    protected override Expression OnGetValidationFailed(string propName)
    {
        return this.ThrowMissingMember(propName);
    }
    
    protected override Expression OnSetValidationFailed(string propName)
    {
        return this.ThrowMissingMember(propName);
    }
    
    protected Expression ThrowMissingMember(string propName)
    {
        PropertyInfo propertyInternal0 = m_proxyType.GetProperty("Subject");
        Type typeInternal3 = m_proxyType;
        Expression expressionSubject = Expression.Property(Expression.Convert(this.Expression, typeInternal3), propertyInternal0);
        ConstantExpression expressionInternal4 = Expression.Constant(null);
        // The exception object is created once, when the expression is built, and the same
        // instance is thrown on every run of the cached rule.
        UnaryExpression expressionInternal5 = Expression.Throw(Expression.Constant(new System.MissingMemberException()));
        // Slots 0 to 3 fill the placeholders in order: handle, RX class name, property name,
        // namespace.
        Expression[] expressionsInternal = new Expression[4];
        Type typeInternal2 = typeof(Teigha.DatabaseServices.DBObject);
        string m_HandleFieldInternal = "Handle";
        MemberExpression expressionHandle = Expression.Property(expressionSubject, typeInternal2.GetProperty(m_HandleFieldInternal));
        expressionsInternal[0] = expressionHandle;
        PropertyInfo propertyInternal1 = typeof(Teigha.Runtime.RXClass).GetProperty("Name");
        Type typeInternal1 = typeof(Teigha.DatabaseServices.DBObject);
        string m_MethodName1 = "GetRXClass";
        MemberExpression expressionClassName = Expression.Property(Expression.Call(expressionSubject, typeInternal1.GetMethod(m_MethodName1)), propertyInternal1);
        expressionsInternal[1] = expressionClassName;
        ConstantExpression expressionInternal0 = Expression.Constant(propName);
        expressionsInternal[2] = expressionInternal0;
        ConstantExpression expressionNamespace = Expression.Constant(this.Namespace);
        expressionsInternal[3] = expressionNamespace;
        // The trailing null constant gives the block the type object, so it can stand where a
        // value is expected even though the throw always fires first.
        BlockExpression returnExpressionInternal = Expression.Block(MetaObjectExtensionHelpers.Trace("Property not found [{0}({1})].{2}.{3}", expressionsInternal), expressionInternal5, expressionInternal4);
        GC.KeepAlive(this);
        return returnExpressionInternal;
    }
    
    protected override DynamicMetaObject AfterGetMember(GetMemberBinder binder, DynamicMetaObject callGetValue)
    {
        return callGetValue;
    }
    
    protected override DynamicMetaObject AfterSetMember(SetMemberBinder binder, DynamicMetaObject callSetValue, DynamicMetaObject value)
    {
        return callSetValue;
    }
  }
}
