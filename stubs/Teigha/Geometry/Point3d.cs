// Stand-in for the host's managed API (Teigha.Geometry): only the members that the project calls.
namespace Teigha.Geometry
{
    public partial struct Point3d
    {
        private readonly double m_x;
        private readonly double m_y;
        private readonly double m_z;

        public Point3d(double x, double y, double z)
        {
            m_x = x;
            m_y = y;
            m_z = z;
        }

        public double X { get { return m_x; } }
        public double Y { get { return m_y; } }
        public double Z { get { return m_z; } }

        /// <summary>
        /// True when the two points are closer than the tolerance's EqualPoint.
        /// </summary>
        public bool IsEqualTo(Point3d point, Tolerance tolerance)
        {
            double dx = m_x - point.m_x, dy = m_y - point.m_y, dz = m_z - point.m_z;
            return System.Math.Sqrt(dx * dx + dy * dy + dz * dz) <= tolerance.EqualPoint;
        }

        public override string ToString()
        {
            return string.Format("({0},{1},{2})", m_x, m_y, m_z);
        }
    }
}
