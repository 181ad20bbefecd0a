using System;
using System.Collections;
using System.Collections.Generic;

using EvnoTra.Utils;

namespace EvnoTra.Preset
{
	internal class ExpertModePreset : PresetBase, IEnumerable, IPreset
	{
		public ExpertModePreset(string pstring) : base()
		{
			this.Create(pstring);
		}

		public ExpertModePreset(ExpertModePreset preset) : base()
		{
			this.Create(preset);
		}

		public ExpertModePreset() : base()
		{
			this.Empty = true;
		}

		private void Create(string pstring)
		{
			if ((string.IsNullOrEmpty(pstring)))
			{
				this.Empty = true;
				return ;
			}

			string[] lines = pstring.Split(new char[] {' ', '\n', '\r'}, StringSplitOptions.RemoveEmptyEntries);

			string param = string.Empty;
			string val = string.Empty;
			int next = 1;

			for (int i = 0; i < lines.Length; i++)
			{
				if ((i + 1) == lines.Length) // last
					break;
				param = lines[i].Trim();
				val = lines[i+1].Trim(new char[] {'+', ' '});

				if (val.Equals("not")) // legacy of "not set"
				{
					val += " set";
					next = 2;
				}
				else
				{
					next = 1;
				}

				if (val.StartsWith("_") || val.StartsWith("#"))
				{
					val = val.Remove(0, 1);
				}

				int index;
				if ((index = this.GetIndex(param)) != -1)
				{
					this.ItemList[index] = new PresetItem(param, val, index);
					i += next; // skip to next new line
				}
			}

			// some parameters may not be present for v1.0 backwards from Controller directory
			for (int i = 0; i < this.ItemList.Length; i++)
			{
				if (ItemList[i] == null && i < ExpertModePreset.i_capture_range)
				{
					if ((this.ItemList[i] = BackwardsCompatible.Instance.GetPresetItem(i)) == null)
					{
						this.Empty = true;
						return; //quit if something wrong
					}
				}
			}
			return;
		}

		private void Create(ExpertModePreset preset)
		{
			if ((preset.Empty))
			{
				this.Empty = true;
				return ;
			}

			// Each item is copied, so a change to the copy leaves the original preset as it was.
			for (int i = 0; i < preset.ItemList.Length; i++)
			{
				if (preset.ItemList[i] != null)
					this.ItemList[i] = new PresetItem(preset.ItemList[i]);
			}
			this.Identity = preset.Identity;
		}

		public bool Match(ExpertModePreset p)
		{
			throw (new MasterException("ExpertModePreset.Match", new NotImplementedException()));
		}

		public override string agca
		{
			get
			{
				return this.ItemList[PresetBase.i_agca].Value;
			}
			set
			{
				this.ItemList[PresetBase.i_agca].Value = value;
			}
		}

		public override string agcr
		{
			get
			{
				return this.ItemList[PresetBase.i_agcr].Value;
			}
			set
			{
				this.ItemList[PresetBase.i_agcr].Value = value;
			}
		}

		public override string agcgate
		{
			get
			{
				return this.ItemList[PresetBase.i_agcgate].Value;
			}
			set
			{
				this.ItemList[PresetBase.i_agcgate].Value = value;
			}
		}

		public override string agcmaxg
		{
			get
			{
				return this.ItemList[PresetBase.i_agcmaxg].Value;
			}
			set
			{
				this.ItemList[PresetBase.i_agcmaxg].Value = value;
			}
		}

		public override string agcmode
		{
			get
			{
				return this.ItemList[PresetBase.i_agcmode].Value;
			}
			set
			{
				this.ItemList[PresetBase.i_agcmode].Value = value;
			}
		}

		public override string agcpslop
		{
			get
			{
				return this.ItemList[PresetBase.i_agcpslop].Value;
			}
			set
			{
				this.ItemList[PresetBase.i_agcpslop].Value = value;
			}
		}

		public override string agcnslop
		{
			get
			{
				return this.ItemList[PresetBase.i_agcnslop].Value;
			}
			set
			{
				this.ItemList[PresetBase.i_agcnslop].Value = value;
			}
		}

		public override string wbdrive
		{
			get
			{
				return this.ItemList[PresetBase.i_wbdrive].Value;
			}
			set
			{
				this.ItemList[PresetBase.i_wbdrive].Value = value;
			}
		}

		public override string wbsa
		{
			get
			{
				return this.ItemList[PresetBase.i_wbsa].Value;
			}
			set
			{
				this.ItemList[PresetBase.i_wbsa].Value = value;
			}
		}

		public override string wbsr
		{
			get
			{
				return this.ItemList[PresetBase.i_wbsr].Value;
			}
			set
			{
				this.ItemList[PresetBase.i_wbsr].Value = value;
			}
		}

		public ArrayList capture_range_values(int id)
		{
			throw (new MasterException("ExpertModePreset.capture_range_values", new NotImplementedException()));
		}

		public ArrayList correction_values(int id)
		{
			throw (new MasterException("ExpertModePreset.correction_values", new NotImplementedException()));
		}

		public ArrayList correction_speed_values(int id)
		{
			throw (new MasterException("ExpertModePreset.correction_speed_values", new NotImplementedException()));
		}

		public ArrayList loudness_values(int id)
		{
			throw (new MasterException("ExpertModePreset.loudness_values", new NotImplementedException()));
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				if (!(this.name.Equals(value)))
				{
					this.name = value;
				}
				return ;
			}
		}

		public bool Empty
		{
			get
			{
				return this.empty;
			}
			set
			{
				this.empty = value;
			}
		}

		public int Index
		{
			get
			{
				return this.index;
			}
			set
			{
				this.index = value;
			}
		}

		// IEnumerable Members
		IEnumerator IEnumerable.GetEnumerator()
		{
			// implement a custom enumerator
			// note: items may be null, so we must screen those out
			for (int i = 0; i < ItemList.Length; i++)
			{
				if (this.ItemList[i] != null)
				{
					yield return new PresetItem(this.ItemList[i].Param, this.ItemList[i].Value, this.ItemList[i].Id);
				}
			}
		}

		public void UpdatePreset(PresetItem p)
		{
			if (p != null)
			{
				this.ItemList[p.Id] = p;
			}
			return ;
		}

		// IPreset Members
		public PresetItem GetItem(int index)
		{
			if (index > -1 && index < this.ItemList.Length)
			{
				return this.ItemList[index];
			}
			return null;
		}

		public PresetItem GetItem(string param)
		{
			int index = this.GetIndex(param);
			if (index > -1)
			{
				return this.ItemList[index];
			}
			return null;
		}

		public PresetItem Identity
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		public string FormatLog()
		{
			if (!this.Empty)
			{
				return base.FormatLogBase();
			}
			else
			{
				return string.Empty;
			}
		}

		public ArrayList FormatTable()
		{
			if (!this.Empty)
			{
				return base.FormatTableBase();
			}
			else
			{
				return new ArrayList();
			}
		}

		public ArrayList FormatWrite()
		{
			if (!this.Empty)
			{
				return base.FormatWriteBase();
			}
			else
			{
				return new ArrayList();
			}
		}

		// format preset data for saving to file
		public string FormatFile()
		{
			string writedata = string.Empty;

			if (!this.Empty)
			{
				writedata += "//-- Preset File: Do Not Edit --//\r\n";
				writedata += "agca " + this.agca + "\r\n";
				writedata += "agcag " + this.agcag + "\r\n";
				writedata += "agcr " + this.agcr + "\r\n";
				writedata += "agcrg " + this.agcrg + "\r\n";
				writedata += "agcgate " + this.agcgate + "\r\n";
				writedata += "agcmaxg " + this.agcmaxg + "\r\n";
				writedata += "agcmode " + this.agcmode + "\r\n";
				writedata += "agcpslop " + this.agcpslop + "\r\n";
				writedata += "agcnslop " + this.agcnslop + "\r\n";

				writedata += "cmpa " + this.cmpa + "\r\n";
				writedata += "cmpr " + this.cmpr + "\r\n";
				writedata += "cmpon " + this.cmpon + "\r\n";

				writedata += "limmode " + this.limmode + "\r\n";
				writedata += "limknee " + this.limknee + "\r\n";
				writedata += "wblim " + this.wblim + "\r\n";
				writedata += "wbgate " + this.wbgate + "\r\n";
				writedata += "wbdrive " + this.wbdrive + "\r\n";
				writedata += "wbfa " + this.wbfa + "\r\n";
				writedata += "wbfr " + this.wbfr + "\r\n";
				writedata += "wbsa " + this.wbsa + "\r\n";
				writedata += "wbsr " + this.wbsr + "\r\n";
				writedata += "wbrg " + this.wbrg + "\r\n";
				writedata += "hflim " + this.hflim + "\r\n";
				writedata += "hfr " + this.hfr + "\r\n";

				writedata += "aesin " + this.aesin + "\r\n";
				writedata += "aesout " + this.aesout + "\r\n";
				writedata += "dingain " + this.dingain + "\r\n";
				writedata += "halfout " + this.halfout + "\r\n";
				writedata += "rate88 " + this.rate88 + "\r\n";

				writedata += "aingain " + this.aingain + "\r\n";
				writedata += "alogout " + this.alogout + "\r\n";
				writedata += "preemp " + this.preemp + "\r\n";
				writedata += "t50us " + this.t50us + "\r\n";

				writedata += "link " + this.link + "\r\n";
				writedata += "hpfilno " + this.hpfilno;
			}
			return writedata;
		}

		// DSP XRAM tells us if params should be write protected
		public bool IsSetupControl(PresetItem p)
		{
			return base.IsSetupControlBase(p);
		}

		public override string ToString()
		{
			string write = "Name [" + this.Name + "]    ID [" + this.id.Value + "]\r\n\r\n";
			for (int i = 0; i < this.ItemList.Length; i++)
			{
				if (this.ItemList[i] != null)
				{
					write += this.ItemList[i].Param + ": " + this.ItemList[i].Value + "\r\n";
				}
			}
			return write;
		}
	}
}
