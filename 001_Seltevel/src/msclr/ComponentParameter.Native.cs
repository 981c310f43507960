/*
 * The half of ComponentParameter that reaches the native side: the expression and the value of
 * the named parameter of the block reference.
 */
namespace Seltevel.Geometrical3dConstraints
{
public partial class ComponentParameter
{
public string Expression
    {
    get
        {
        return Module1.acGetComponentParameterExpression(m_blockRefId.OldIdPtr, m_name);
        }
    set
        {
        global::Seltevel.Runtime.CyvivikInterop.CheckErrStat(Module1.acSetComponentParameterExpression(m_blockRefId.OldIdPtr, m_name, value));
        }
    }
public double Value
    {
    get
        {
        return Module1.acGetComponentParameterValue(m_blockRefId.OldIdPtr, m_name);
        }
    }
public string StringValue
    {
    get
        {
        return Module1.acGetComponentParameterStringValue(m_blockRefId.OldIdPtr, m_name);
        }
    }
}
}
