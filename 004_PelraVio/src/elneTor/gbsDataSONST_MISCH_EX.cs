/*
 * Plain data holder with five string fields and two doubles; the constructor sets both doubles to
 * 0.0 and leaves the strings null.
 */
namespace elneTor
{
    internal class gbsDataSONST_MISCH_EX
    {
        public string	_POSITION;
        public string	_SC_Raum_ID;
        public string	_BEZEICHNUNG;
        public string	_BEMERKUNG;
        public string   path;
        public double	_THETA_MISCH;
        public double	_MASS;

        public gbsDataSONST_MISCH_EX()
        {
            _THETA_MISCH        = 0.0;
            _MASS	            = 0.0;
        }
	}

}
