// Stand-in for the host's managed API (Teigha.Geometry): only the members that the project calls.
// A 2D point that holds its coordinates and compares them within a tolerance.
using System;

namespace Teigha.Geometry
{
    public partial struct Point2d
    {
        private readonly double m_x;
        private readonly double m_y;

        public Point2d(double x, double y)
        {
            m_x = x;
            m_y = y;
        }

        /// <summary>
        /// Takes X and Y from the first two values.
        /// </summary>
        public Point2d(double[] values)
        {
            m_x = values[0];
            m_y = values[1];
        }

        public double X
        {
            get { return m_x; }
        }

        public double Y
        {
            get { return m_y; }
        }

        /// <summary>
        /// True when the two points lie no farther apart than the tolerance's EqualPoint.
        /// </summary>
        public bool IsEqualTo(Point2d a, Tolerance tolerance)
        {
            double dx = m_x - a.m_x;
            double dy = m_y - a.m_y;
            return Math.Sqrt(dx * dx + dy * dy) <= tolerance.EqualPoint;
        }
    }
}
