/*
 * Carries one constraint input: a full subentity path, a coordinate system object, or both. Each
 * constructor sets the IsCoordinateSystemObject flag, which tells callers whether
 * CoordinateSystemObject or FSP holds the meaningful value. No field changes after construction.
 */
using System.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;

namespace Seltevel.Parametric
{
    public class ConstraintArgument
    {
        private FullSubentityPath m_path;

        private CoordinateSystemObject m_CS;

        private bool m_isCS;

        public ConstraintArgument(FullSubentityPath blockReferencePath, CoordinateSystemObject cs)
        {
            m_path = blockReferencePath;
            m_CS = cs;
            m_isCS = true;
        }

        /// <summary>
        /// The path keeps its default value.
        /// </summary>
        public ConstraintArgument(CoordinateSystemObject cs)
        {
            m_CS = cs;
            m_isCS = true;
        }

        /// <summary>
        /// The coordinate system falls back to Origin, so the property never returns an unset value
        /// for a path argument.
        /// </summary>
        public ConstraintArgument(FullSubentityPath path)
        {
            m_path = path;
            m_CS = CoordinateSystemObject.Origin;
            m_isCS = false;
        }

        /// <summary>
        /// Has the same flag and Origin fallback as the path constructor, with a default path.
        /// </summary>
        public ConstraintArgument()
        {
            m_CS = CoordinateSystemObject.Origin;
            m_isCS = false;
        }

        public FullSubentityPath FSP
        {
            get
            {
                return m_path;
            }
        }

        public bool IsCoordinateSystemObject
        {
            get
            {
                return m_isCS;
            }
        }

        public CoordinateSystemObject CoordinateSystemObject
        {
            get
            {
                return m_CS;
            }
        }
    }
}
