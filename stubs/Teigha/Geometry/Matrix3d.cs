// Stand-in for the host's managed API (Teigha.Geometry): only the members that the project calls.
namespace Teigha.Geometry
{
    public partial struct Matrix3d
    {
        // The 16 elements row by row; a default matrix holds zeros.
        private double[] m_data;

        public string ToString(System.IFormatProvider provider)
        {
            double[] e = m_data ?? new double[16];
            return string.Format(provider, "(({0},{1},{2},{3}),({4},{5},{6},{7}),({8},{9},{10},{11}),({12},{13},{14},{15}))",
                e[0], e[1], e[2], e[3], e[4], e[5], e[6], e[7], e[8], e[9], e[10], e[11], e[12], e[13], e[14], e[15]);
        }
    }
}
