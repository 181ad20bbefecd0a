/*
 * Stores a preset as a fixed array of 39 PresetItem slots, each addressed by an integer constant,
 * with string properties that read and write each slot's Value. Ten parameters are abstract, so
 * derived classes supply their storage; the others go straight to ItemList. GetIndex turns a
 * parameter name into its slot number. Three format methods read the same properties to build a
 * grouped log text, a nested name/value table and a flat list of "name value" lines. That flat
 * list holds the setup parameters only when Defaults.Instance.LoadSetupValues is set. The array
 * starts out holding nulls, so every slot a property reads must be filled before use.
 */
using System.Collections;
using System.Globalization;
using WelroTo;

namespace EvnoTra.Preset
{
	internal abstract class PresetBase
	{
		#region NumberStyles Vars
		/// <summary>
		/// Invariant culture plus integer and float styles, available for parsing preset values so
		/// that numbers read the same whatever the machine's locale.
		/// </summary>
		public readonly CultureInfo invarient = System.Globalization.CultureInfo.InvariantCulture;
		public readonly System.Globalization.NumberStyles intstyle = System.Globalization.NumberStyles.Integer;
		public readonly System.Globalization.NumberStyles floatstyle = System.Globalization.NumberStyles.Float;
		#endregion

		#region Fields
		/// <summary>
		/// One slot per i_ constant, 0 through 38; all elements are null until assigned.
		/// </summary>
		private PresetItem[] itemlist = new PresetItem[39];
		protected const int PI_SIZE = 7;
		protected string name = string.Empty;
		protected int index = -1;
		protected PresetItem id = new PresetItem();
		/// <summary>
		/// Each constant is a parameter's position in ItemList; they run contiguously from 0 to 38,
		/// so a new parameter needs a larger array, a new constant, a GetIndex case and its own
		/// property.
		/// </summary>
		protected const int i_agca = 0;
		protected const int i_agcag = 1;
		protected const int i_agcr = 2;
		protected const int i_agcrg = 3;
		protected const int i_agcgate = 4;
		protected const int i_agcmaxg = 5;
		protected const int i_agcmode = 6;
		protected const int i_agcpslop = 7;
		protected const int i_agcnslop = 8;
		protected const int i_cmpa = 9;
		protected const int i_cmpr = 10;
		protected const int i_cmpon = 11;
		protected const int i_wblim = 12;
		protected const int i_wbgate = 13;
		protected const int i_wbdrive = 14;
		protected const int i_limmode = 15;
		protected const int i_wbfa = 16;
		protected const int i_wbfr = 17;
		protected const int i_wbsa = 18;
		protected const int i_wbsr = 19;
		protected const int i_wbrg = 20;
		protected const int i_hflim = 21;
		protected const int i_hfr = 22;
		protected const int i_aesin = 23;
		protected const int i_aesout = 24;
		protected const int i_dingain = 25;
		protected const int i_halfout = 26;
		protected const int i_rate88 = 27;
		protected const int i_aingain = 28;
		protected const int i_alogout = 29;
		protected const int i_preemp = 30;
		protected const int i_t50us = 31;
		protected const int i_link = 32;
		protected const int i_hpfilno = 33;
		protected const int i_limknee = 34;
		protected const int i_capture_range = 35;
		protected const int i_correction = 36;
		protected const int i_correction_speed = 37;
		protected const int i_loudness = 38;

		protected bool empty = false; // Is this Preset empty
		/// <summary>
		/// These arrays are declared for the same ten names as the abstract properties; this class
		/// never assigns them, so they stay null unless a derived class sets them.
		/// </summary>
		protected PresetItem[] agcmaxg_items;
		protected PresetItem[] agcgate_items;
		protected PresetItem[] agcpslop_items;
		protected PresetItem[] agcnslop_items;
		protected PresetItem[] agca_items;
		protected PresetItem[] agcr_items;
		protected PresetItem[] agcmode_items;
		protected PresetItem[] wbsa_items;
		protected PresetItem[] wbsr_items;
		protected PresetItem[] wbdrive_items;
		#endregion

		#region Properties
		/// <summary>
		/// A replacement array needs at least 39 elements, with a non-null item in every slot that
		/// gets read, because each property indexes it directly and would throw otherwise.
		/// </summary>
		public PresetItem[] ItemList
		{
			set{itemlist = value;}
			get{return itemlist;}
		}
		
		/// <summary>
		/// Derived classes decide where these ten values live; the format methods call them exactly
		/// like the concrete properties, so their getters run on every format call.
		/// </summary>
		public abstract string agca{get;set;}

		public abstract string agcr{get;set;}

		public abstract string agcgate{get;set;}

		public abstract string agcmaxg{get;set;}

		public abstract string agcmode{get;set;}

		public abstract string agcpslop{get;set;}

		public abstract string agcnslop{get;set;}

		public abstract string wbdrive{get;set;}

		public abstract string wbsa{get;set;}

		public abstract string wbsr{get;set;}

		/// <summary>
		/// Each concrete property reaches through the PresetItem stored at a fixed slot, so a null
		/// slot throws NullReferenceException. The setter changes that item object in place, so
		/// every other holder of the same item sees the new value.
		/// </summary>
		public string agcag
		{
			get{return ItemList[i_agcag].Value;}
			set{ItemList[i_agcag].Value = value;}
		}

		public string agcrg
		{
			get{return ItemList[i_agcrg].Value;}
			set{ItemList[i_agcrg].Value = value;}
		}

		public string cmpa
		{
			get{return ItemList[i_cmpa].Value;}
			set{ItemList[i_cmpa].Value = value;}
		}

		public string cmpr
		{
			get{return ItemList[i_cmpr].Value;}
			set{ItemList[i_cmpr].Value = value;}
		}

		public string cmpon
		{
			get{return ItemList[i_cmpon].Value;}
			set{ItemList[i_cmpon].Value = value;}
		}

		public string wblim
		{
			get{return ItemList[i_wblim].Value;}
			set{ItemList[i_wblim].Value = value;}
		}

		public string wbgate
		{
			get{return ItemList[i_wbgate].Value;}
			set{ItemList[i_wbgate].Value = value;}
		}

		public string limmode
		{
			get{return ItemList[i_limmode].Value;}
			set{ItemList[i_limmode].Value = value;}
		}

		public string wbfa
		{
			get{return ItemList[i_wbfa].Value;}
			set{ItemList[i_wbfa].Value = value;}
		}

		public string wbfr
		{
			get{return ItemList[i_wbfr].Value;}
			set{ItemList[i_wbfr].Value = value;}
		}

		public string wbrg
		{
			get{return ItemList[i_wbrg].Value;}
			set{ItemList[i_wbrg].Value = value;}
		}

		public string hflim
		{
			get{return ItemList[i_hflim].Value;}
			set{ItemList[i_hflim].Value = value;}
		}

		public string hfr
		{
			get{return ItemList[i_hfr].Value;}
			set{ItemList[i_hfr].Value = value;}
		}

		public string aesin
		{
			get{return ItemList[i_aesin].Value;}
			set{ItemList[i_aesin].Value = value;}
		}

		public string aesout
		{
			get{return ItemList[i_aesout].Value;}
			set{ItemList[i_aesout].Value = value;}
		}

		public string dingain
		{
			get{return ItemList[i_dingain].Value;}
			set{ItemList[i_dingain].Value = value;}
		}

		public string halfout
		{
			get{return ItemList[i_halfout].Value;}
			set{ItemList[i_halfout].Value = value;}
		}

		public string rate88
		{
			get{return ItemList[i_rate88].Value;}
			set{ItemList[i_rate88].Value = value;}
		}

		public string aingain
		{
			get{return ItemList[i_aingain].Value;}
			set{ItemList[i_aingain].Value = value;}
		}

		public string alogout
		{
			get{return ItemList[i_alogout].Value;}
			set{ItemList[i_alogout].Value = value;}
		}

		public string preemp
		{
			get{return ItemList[i_preemp].Value;}
			set{ItemList[i_preemp].Value = value;}
		}

		public string t50us
		{
			get{return ItemList[i_t50us].Value;}
			set{ItemList[i_t50us].Value = value;}
		}

		public string link
		{
			get{return ItemList[i_link].Value;}
			set{ItemList[i_link].Value = value;}
		}

		public string hpfilno
		{
			get{return ItemList[i_hpfilno].Value;}
			set{ItemList[i_hpfilno].Value = value;}
		}

		public string limknee
		{
			get{return ItemList[i_limknee].Value;}
			set{ItemList[i_limknee].Value = value;}
		}

		public string capture_range
		{
			get{return ItemList[i_capture_range].Value;}
			set{ItemList[i_capture_range].Value = value;}
		}

		public string correction
		{
			get{return ItemList[i_correction].Value;}
			set{ItemList[i_correction].Value = value;}
		}

		public string correction_speed
		{
			get{return ItemList[i_correction_speed].Value;}
			set{ItemList[i_correction_speed].Value = value;}
		}

		public string loudness
		{
			get{return ItemList[i_loudness].Value;}
			set{ItemList[i_loudness].Value = value;}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Case-sensitive exact match from parameter name to slot, e.g. "agcmode" gives 6 but
		/// "AGCMODE" gives -1; a null name also falls through to -1.
		/// </summary>
		protected int GetIndex(string param)
		{
			switch(param)
			{
				case "agca": return i_agca;
				case "agcag": return i_agcag;
				case "agcr": return i_agcr;
				case "agcrg": return i_agcrg;
				case "agcgate": return i_agcgate;
				case "agcmaxg": return i_agcmaxg;
				case "agcmode": return i_agcmode;
				case "agcpslop": return i_agcpslop;
				case "agcnslop": return i_agcnslop;
				case "cmpa": return i_cmpa;
				case "cmpr": return i_cmpr;
				case "cmpon": return i_cmpon;
				case "wblim": return i_wblim;
				case "wbgate": return i_wbgate;
				case "wbdrive": return i_wbdrive;
				case "limmode": return i_limmode;
				case "wbfa": return i_wbfa;
				case "wbfr": return i_wbfr;
				case "wbsa": return i_wbsa;
				case "wbsr": return i_wbsr;
				case "wbrg": return i_wbrg;
				case "hflim": return i_hflim;
				case "hfr": return i_hfr;
				case "aesin": return i_aesin;
				case "aesout": return i_aesout;
				case "dingain": return i_dingain;
				case "halfout": return i_halfout;
				case "rate88": return i_rate88;
				case "aingain": return i_aingain;
				case "alogout": return i_alogout;
				case "preemp": return i_preemp;
				case "t50us": return i_t50us;
				case "link": return i_link;
				case "hpfilno": return i_hpfilno;
				case "limknee": return i_limknee;
				case "capture_range": return i_capture_range;
				case "correction": return i_correction;
				case "correction_speed": return i_correction_speed;
				case "loudness": return i_loudness;
				// Callers must check for -1 before indexing ItemList, or the lookup throws
				// IndexOutOfRangeException.
				default: return -1;
			}
		}
		#endregion

		#region Format Methods
		/// <summary>
		/// Builds one CRLF-separated text: a header line, then sections AGC, Compressor, Limiter,
		/// System, Input, Preemphasis and Output. The last line has no trailing CRLF. A null value
		/// concatenates as an empty string. Slots 35 to 38 (capture_range, correction,
		/// correction_speed and loudness) are not part of this text.
		/// </summary>
		public string FormatLogBase()
		{
			return "Copying Closing Preset \r\n" + "[===== AGC =====]\r\n" + "agca: " + agca + "\r\n" + 
				"agcag: " + agcag + "\r\n" + "agcr: " + agcr + "\r\n" + "agcrg: " + agcrg + "\r\n" + 
				"agcgate: " + agcgate + "\r\n" + "agcmaxg: " + agcmaxg + "\r\n" + "agcmode: " + agcmode + "\r\n" + 
				"agcpslop: " + agcpslop + "\r\n" + "agcnslop: " + agcnslop + "\r\n" + 
				"[===== Compressor =====]\r\n" + "cmpa: " + cmpa + "\r\n" + "cmpr: " + cmpr + "\r\n" + 
				"cmpon: " + cmpon + "\r\n" + "[===== Limiter ======]\r\n" + "limmode: " + limmode + "\r\n" + 
				"limknee: " + limknee + "\r\n" + "wblim: " + wblim + "\r\n" + "wbgate: " + wbgate + "\r\n" + 
				"wbdrive: " + wbdrive + "\r\n" + "wbfa: " + wbfa + "\r\n" + "wbfr: " + wbfr + "\r\n" + 
				"wbsa: " + wbsa + "\r\n" + "wbsr: " + wbsr + "\r\n" + "wbrg: " + wbrg + "\r\n" + 
				"hflim: " + hflim + "\r\n" + "hfr: " + hfr + "\r\n" + 
				"[===== System =====]\r\n" + "link: " + link + "\r\n" + // System //
				"[===== Input =====]\r\n" + "aesin: " + aesin + "\r\n" + "rate88: " + rate88 + "\r\n" + 
				"aingain: " + aingain + "\r\n" + "dingain: " + dingain + "\r\n" + "hpfilno: " + hpfilno + "\r\n" +
				"[===== Preemphasis =====]\r\n" + "preemp: " + preemp + "\r\n" + "t50us: " + t50us + "\r\n" + 
				"[===== Output =====]\r\n" + "halfout: " + halfout + "\r\n" + "alogout: " + alogout + "\r\n" + //Output //
				"aesout: " + aesout;
		}

		/// <summary>
		/// Returns a list of seven section lists, in the order AGC, Compressor, Limiter, System,
		/// Input, Preemphasis, Output. Each entry is a two-element string array {name, value}.
		/// Values are read at call time, so later property changes are not reflected in a returned
		/// table.
		/// </summary>
		public ArrayList FormatTableBase()
		{
			ArrayList agclist = new ArrayList();
			agclist.Add(new string[] {"agca", agca});
			agclist.Add(new string[] {"agcag", agcag});
			agclist.Add(new string[] {"agcr", agcr});
			agclist.Add(new string[] {"agcrg", agcrg});
			agclist.Add(new string[] {"agcgate", agcgate});
			agclist.Add(new string[] {"agcmaxg", agcmaxg});
			agclist.Add(new string[] {"agcmode", agcmode});
			agclist.Add(new string[] {"agcpslop", agcpslop});
			agclist.Add(new string[] {"agcnslop", agcnslop});

			ArrayList cmplist = new ArrayList();
			cmplist.Add(new string[] {"cmpa", cmpa});
			cmplist.Add(new string[] {"cmpr", cmpr});
			cmplist.Add(new string[] {"cmpon", cmpon});

			ArrayList wblist = new ArrayList();
			wblist.Add(new string[] {"limmode", limmode});
			wblist.Add(new string[] {"limknee", limknee});
			wblist.Add(new string[] {"wblim", wblim});
			wblist.Add(new string[] {"wbgate", wbgate});
			wblist.Add(new string[] {"wbdrive", wbdrive});
			wblist.Add(new string[] {"wbfa", wbfa});
			wblist.Add(new string[] {"wbfr", wbfr});
			wblist.Add(new string[] {"wbsa", wbsa});
			wblist.Add(new string[] {"wbsr", wbsr});
			wblist.Add(new string[] {"wbrg", wbrg});
			wblist.Add(new string[] {"hflim", hflim});
			wblist.Add(new string[] {"hfr", hfr});

			ArrayList syslist = new ArrayList();
			syslist.Add(new string[] {"link", link});

			ArrayList inplist = new ArrayList();
			inplist.Add(new string[] {"aesin", aesin});
			inplist.Add(new string[] {"rate88", rate88});
			inplist.Add(new string[] {"aingain", aingain});
			inplist.Add(new string[] {"dingain", dingain});
			inplist.Add(new string[] {"hpfilno", hpfilno});
			
			ArrayList preemplist = new ArrayList();
			// Here t50us comes before preemp, the reverse of the log text order.
			preemplist.Add(new string[] {"t50us", t50us});
			preemplist.Add(new string[] {"preemp", preemp});

			ArrayList outplist = new ArrayList();
			outplist.Add(new string[] {"halfout", halfout});
			outplist.Add(new string[] {"alogout", alogout});
			outplist.Add(new string[] {"aesout", aesout});

			// Consumers find a section only by its position in this outer list, so reordering
			// these Adds moves every section.
			ArrayList list = new ArrayList();
			list.Add(agclist);
			list.Add(cmplist);
			list.Add(wblist);
			list.Add(syslist);
			list.Add(inplist);
			list.Add(preemplist);
			list.Add(outplist);

			return list;
		}

		/// <summary>
		/// Produces one "name value" string per parameter, separated by a single space, e.g. agca
		/// "3" gives "agca 3" and a null value gives "agca " with a trailing space. The result has
		/// 25 lines, or 35 when setup values are included.
		/// </summary>
		public ArrayList FormatWriteBase()
		{
			ArrayList list = new ArrayList();
			
			list.Add("agca " + agca);
			list.Add("agcag " + agcag);
			list.Add("agcr " + agcr);
			list.Add("agcrg " + agcrg);
			list.Add("agcgate " + agcgate);
			list.Add("agcmaxg " + agcmaxg);
			list.Add("agcmode " + agcmode);
			list.Add("agcpslop " + agcpslop);
			list.Add("agcnslop " + agcnslop);
			list.Add("cmpa " + cmpa);
			list.Add("cmpr " + cmpr);
			list.Add("cmpon " + cmpon);
			list.Add("limmode " + limmode);
			list.Add("limknee " + limknee);
			list.Add("wblim " + wblim);
			list.Add("wbgate " + wbgate);
			list.Add("wbdrive " + wbdrive);
			list.Add("wbfa " + wbfa);
			list.Add("wbfr " + wbfr);
			list.Add("wbsa " + wbsa);
			list.Add("wbsr " + wbsr);
			list.Add("wbrg " + wbrg);
			list.Add("hflim " + hflim);
			list.Add("hfr " + hfr);
			// hpfilno is written unconditionally, unlike the rest of the Input group, because
			// IsSetupControlBase does not count it as a setup control.
			list.Add("hpfilno " + hpfilno);

			// The global setting is read on each call, so the same preset can produce different
			// line counts depending on Defaults at the moment of writing.
			if(Defaults.Instance.LoadSetupValues)
			{
				// These ten names are exactly the ones IsSetupControlBase returns true for; adding
				// or removing one here needs the same change there to keep both in step.
				list.Add("aesin " + aesin);
				list.Add("aesout " + aesout);
				list.Add("dingain " + dingain);
				list.Add("halfout " + halfout);
				list.Add("rate88 " + rate88);
				list.Add("aingain " + aingain);
				list.Add("alogout " + alogout);
				list.Add("preemp " + preemp);
				list.Add("t50us " + t50us);
				list.Add("link " + link);
			}
			
			return list;
		}

		/// <summary>
		/// Classifies an item by its Param string alone, returning true only for the ten setup
		/// names gated in FormatWriteBase. Every other name, including hpfilno and unknown names,
		/// gives false, and a null item throws NullReferenceException.
		/// </summary>
		public bool IsSetupControlBase(PresetItem p)
		{
			switch(p.Param)
			{
				case "aesin":
				case "aesout":
				case "dingain":
				case "halfout":
				case "rate88":
				case "aingain":
				case "alogout":
				case "link":
				case "preemp":
				case "t50us":
					return true;
				default: return false;
			}
		}
		#endregion
	}
}
