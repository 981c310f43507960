// Stand-in for the outside library elneTor.dll: the property objects of the sanitary objects
// (draw-off point, fitting, flow divider) that PelraVio fills from stored attributes.
namespace elneTor
{
	public class gbsPropertiesENT : gbsProperties
	{
		public string Catalog { get; set; }
		public string Code { get; set; }
		public bool DN { get; set; }
		public double MinPressCold { get; set; }
		public double MinPressHot { get; set; }
		public string UseTypeCode { get; set; }
		public enumYesNo PermCons { get; set; }
		public enumYesNo UtilUnit { get; set; }
		public double FlowRateCold { get; set; }
		public double FlowRateHot { get; set; }
		public double GeoAlt { get; set; }
		public string PosNum { get; set; }
		public string RoomDesc { get; set; }
		public string Comment { get; set; }
		public Komfortklasse Komfortklasse_6003 { get; set; }
		public Ausstosszeit Ausstosszeit_6003 { get; set; }
		public enumYesNo EinzelEnt { get; set; }

		public gbsPropertiesENT()
		{
			this.Catalog = string.Empty;
			this.PermCons = enumYesNo.ENUMYESNO_UNBEKANNT;
			this.UtilUnit = enumYesNo.ENUMYESNO_UNBEKANNT;
			this.Komfortklasse_6003 = Komfortklasse.GBS_KOMFORTKLASSE_UNBEKANNT;
			this.Ausstosszeit_6003 = Ausstosszeit.GBS_AUSSTOSSZEIT_UNBEKANNT;
			this.EinzelEnt = enumYesNo.ENUMYESNO_UNBEKANNT;
		}
	} // class

	public class gbsPropertiesFORM : gbsProperties
	{
		public string Catalog { get; set; }
		public string Code { get; set; }
		public bool DN { get; set; }
		public string Comment { get; set; }
		public gbsItem Name { get; set; }

		public gbsPropertiesFORM()
		{
			this.Catalog = string.Empty;
		}
	} // class

	public class gbsPropertiesVERT_STROM : gbsProperties
	{
		public gbsItem Catalog { get; set; }
		public string Code { get; set; }
		public bool Series { get; set; }
		public bool DN { get; set; }
		public double DisplayWidth { get; set; }
		public enumYesNo InsYesNo { get; set; }
		public string InsCode { get; set; }
		public bool InsDN { get; set; }
		public gbsItem InsCatalog { get; set; }
		public gbsItem InsName { get; set; }
		public gbsItem InsWidth { get; set; }
		public double WidthDN { get; set; }
		public gbsItem Width { get; set; }
		public Betrieb Betrieb { get; set; }
		public double Vpunkt_austritt { get; set; }
		public double Ant_ring { get; set; }
		public double Dp_durchgang { get; set; }
		public double Ring_anschluss { get; set; }
		public double Vpunkt_durchgang { get; set; }
		public double Ant_durchgang { get; set; }
		public double Vpunkt_ring { get; set; }
		public double Dp_ring { get; set; }
		public double Reynold_ring { get; set; }
		public Stromzustand Stromzustand { get; set; }
		public string PosNum { get; set; }
		public string RoomDesc { get; set; }
		public string Comment { get; set; }
		public gbsItem Name { get; set; }

		public gbsPropertiesVERT_STROM()
		{
			this.InsYesNo = enumYesNo.ENUMYESNO_UNBEKANNT;
			this.Catalog = new gbsItem( null );
			this.InsCatalog = new gbsItem( null );
			this.InsName = new gbsItem( null );
			this.InsWidth = new gbsItem( null );
			this.Width = new gbsItem( null );
			this.Name = new gbsItem( null );
		}
	} // class
} // namespace
