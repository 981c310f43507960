// Stand-in for the host's managed API (Teigha.Geometry): only the members that the project calls.
namespace Teigha.Geometry
{
    public partial struct Vector3d
    {
        private readonly double m_x;
        private readonly double m_y;
        private readonly double m_z;

        public Vector3d(double x, double y, double z)
        {
            m_x = x;
            m_y = y;
            m_z = z;
        }

        /// <summary>
        /// True when the difference of the two vectors is shorter than the tolerance's EqualVector.
        /// </summary>
        public bool IsEqualTo(Vector3d vector, Tolerance tolerance)
        {
            double dx = m_x - vector.m_x, dy = m_y - vector.m_y, dz = m_z - vector.m_z;
            return System.Math.Sqrt(dx * dx + dy * dy + dz * dz) <= tolerance.EqualVector;
        }
    }
}
