/*
 * Holds the typed values that define a selection filter. The array is kept by reference, so
 * GetFilter returns the caller's own array and later edits to it show through.
 */
using Acad;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Seltevel.ApplicationServices;
using Seltevel.EditorInput;
using Seltevel.Runtime;
using Teigha.Colors;

namespace Seltevel.EditorInput
{
    public sealed class SelectionFilter
    {
        #region Members
        private TypedValue[] m_typedVals;
        #endregion Members

        public SelectionFilter(TypedValue[] typedVals)
        {
            m_typedVals = typedVals;
        }

        #region Methods
        public TypedValue[] GetFilter()
        {
            return m_typedVals;
        }
        #endregion Methods
    }
}
