/*
 * Holds a key string and two flags copied from a settings lookup in KATREI_KEY_Default; a new
 * instance has an empty key and both flags false.
 */
namespace PelraVio.DataLogic.Default
{
    internal class KATREI_KEY_Data
    {
		public string Key { set; get; }
		public bool Series { set; get; }
		public bool FixDN { set; get; }
	        
        public KATREI_KEY_Data()
        {
            this.Key = string.Empty;
            this.Series = false;
            this.FixDN = false;
		}
	}
}
