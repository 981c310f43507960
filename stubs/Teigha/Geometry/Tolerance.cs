// Stand-in for the host's managed API (Teigha.Geometry): only the members that the project calls.
// The distances under which two vectors or two points count as equal.
namespace Teigha.Geometry
{
    public partial class Tolerance
    {
        private readonly double m_equalVector;
        private readonly double m_equalPoint;

        public Tolerance(double equalVector, double equalPoint)
        {
            m_equalVector = equalVector;
            m_equalPoint = equalPoint;
        }

        /// <summary>
        /// The tolerance used when none is given.
        /// </summary>
        public static Tolerance Global
        {
            get { return new Tolerance(1e-10, 1e-10); }
        }

        public double EqualVector
        {
            get { return m_equalVector; }
        }

        public double EqualPoint
        {
            get { return m_equalPoint; }
        }
    }
}
