// Stand-in for the outside library elneTor.dll: the enums PelraVio uses, with the members it names.
// The *_UNBEKANNT members mark a value that is not known (not set or varying); the other members
// have the codes the stored attributes use.
using System;

namespace elneTor
{
	public enum gbsPropertyType
	{
		PROP_TYPE_NONE = 0,
		PROP_TYPE_HI = 1,
		PROP_TYPE_TW = 2,
		GBS_BINDING = 3,
		kMaster = 5,
		kCircuit = 6,
		// objects read from stored attributes use the circuit settings (dh60vorg)
		XDATA = kCircuit,
		ptUnknown = 7,
		ptCalculation = 8,
		ptTGA_Lueftung = 9,
		gbsPropType_TSD1 = 10,
		gbsPropType_TSD2 = 11,
		Portal = 12,
		File = 13,
		Contractor = 14,
		Site = 15,
		Station = 16,
		Sensor = 17,
		Channel = 18,
		ventilator = 19
	}

	[Flags]
	public enum gbsPropertyFilterFlags
	{
		gbsProduct = 0x1,
		gbsPortal = 0x2,
		gbsFile = 0x4,
		gbsContractor = 0x8,
		gbsSite = 0x10,
		gbsStation_Station = 0x20,
		gbsStation_Sensor = 0x40,
		gbsStation_Channel = 0x80
	}

	public enum enumYesNo
	{
		ENUMYESNO_UNBEKANNT = -1,
		Nein = 0,
		No = Nein,
		ENUMYESNO_NEIN = Nein,
		Ja = 1,
		ENUMYESNO_EIGNE = 2,
		unter20Texte = 100,
		Empty = 999
	}

	public enum Leitungsart
	{
		GBS_LEITUNGSART_UNBEKANNT = -1,
		kupferLeitung = 0,
		stahlLeitung = 1,
		pvcMantelLeitung = 2,
		stahlmantelLeitung = 3,
		keineAngabe = 999
	}

	public enum Anforderung
	{
		GBS_ANFORDERUNG_UNBEKANNT = -1,
		ANFORDERUNG_2 = 0,
		ANFORDERUNG_1 = 1,
		ANFORDERUNG_3 = 2,
		ANFORDERUNG_DIN_1988 = 3,
		ANFORDERUNG_selektiv = 4,
		ANFORDERUNG_nicht_vorgegeben = 999
	}

	public enum Richtlinie
	{
		GBS_RICHTLINIE_UNBEKANNT = -1,
		DIN_1946_6 = 0,
		EnEV2014_EnSimV2015 = 1,
		Richtlinie_nicht_gewaehlt = 999
	}

	public enum Einbausituation
	{
		GBS_EINBAUSITUATION_UNBEKANNT = -1,
		Einbausituation_im_Boden = 0,
		Einbausituation_in_Kanaelen_offen = 1,
		Einbausituation_in_Kanaelen_ueberdeckt = 2,
		Einbausituation_in_Vorwandinstallationen = 3,
		Einbausituation_im_Fussbodenaufbau = 4,
		Einbausituation_im_Estrich = 5,
		Einbausituation_im_Flachdach = 6,
		Einbausituation_im_Schraegdach = 7,
		Einbausituation_unter_Daemmung_auf_Sparren_Balken = 8,
		Einbausituation_unter_Daemmung_auf_Deckenbalken = 9,
		Einbausituation__nicht_gewaehlt = 999
	}

	public enum Einbausituation_HI
	{
		Einbausituation__gedaemmt = 0,
		Einbausituation_in_Vorwandinstallation = 1,
		Einbausituation_in_Estrich = 2,
		Einbausituation__nicht_gewaehlt = 999
	}

	public enum DruckverlustAus_Vent
	{
		GBS_DRUCKVERLUSTAUS_VENT_UNBEKANNT = -1,
		_0un_1Vor_2Ein_0BufferSymBiv = 0,
		_0un_1Vor_2Ein_2BufferSymUni = 2,
		_0un_1Vor_2Ein_4BufferAsymBiv = 4,
		_0un_1Vor_2Ein_5BufferAsymUni = 5,
		_0un_1Vor_2Ein__nicht_gewaehlt = 999
	}

	public enum Komfortklasse
	{
		GBS_KOMFORTKLASSE_UNBEKANNT = -1
	}

	public enum Ausstosszeit
	{
		GBS_AUSSTOSSZEIT_UNBEKANNT = -1
	}

	public enum VentType
	{
		ax_lw,
		VARIABLE_VENT_ELEMENT
	}

	public enum Betrieb
	{
	}

	public enum Stromzustand
	{
	}
} // namespace
