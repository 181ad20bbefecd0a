using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;

namespace EvnoTra.Preset
{
	internal class EasyModePreset : PresetBase, IEnumerable, IPreset
	{
		
		#region Constructors
		
			public EasyModePreset (String pstring)
			{
				Create (pstring);
			}
			
			public EasyModePreset (EasyModePreset preset)
			{
				Create (preset);
			}
			
			public EasyModePreset ()
			{
				this.Empty = true;
			}

			private void Create (String pstring)
			{	
				if (String.IsNullOrEmpty (pstring))
				{
					Empty = true;
					return;
				}
  				
  				String[] items = pstring.Split (new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
				ArrayList itemList = new ArrayList ();
  				
  				foreach (String line in items)
  				{
  					String temp = line.Trim ();
					if (temp.Length > 0 && !temp.StartsWith ("//"))
						itemList.Add (line.Split (new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
  				} // end foreach
  								
				for (int i = 0; i < itemList.Count; i++)
				{
					String[] temp = (String[])itemList[i];
						
					if (temp[0].Equals ("agcmaxg"))
					{
						this.agcmaxg_items = SetupPresetItemArrays (temp);
						if (this.agcmaxg_items == null)
							this.Empty = true;
					}
					else
						if (temp[0].Equals ("agcgate"))
						{
							this.agcgate_items = SetupPresetItemArrays (temp);
							if (agcgate_items == null)
								this.Empty = true;
						}
						else
							if (temp[0].Equals ("agcpslop"))
							{
								this.agcpslop_items = SetupPresetItemArrays (temp);
								if (this.agcpslop_items == null)
									this.Empty = true;
							}
							else
								if (temp[0].Equals ("agcnslop"))
								{
									this.agcnslop_items = SetupPresetItemArrays (temp);
									if (this.agcnslop_items == null)
										this.Empty = true;
								}
								else
									if (temp[0].Equals ("agca"))
									{
										this.agca_items = SetupPresetItemArrays (temp);
										if (agca_items == null)
											this.Empty = true;
									}
									else
										if (temp[0].Equals ("agcr"))
										{
											this.agcr_items = SetupPresetItemArrays (temp);
											if (this.agcr_items == null)
												this.Empty = true;
										}
										else
											if (temp[0].Equals ("agcmode"))
											{
												this.agcmode_items = SetupPresetItemArrays (temp);
												if (this.agcmode_items == null)
													this.Empty = true;
											}
											else
												if (temp[0].Equals ("wbsa"))
												{
													this.wbsa_items = SetupPresetItemArrays (temp);
													if (this.wbsa_items == null)
														this.Empty = true;
												}
												else
													if (temp[0].Equals ("wbsr"))
													{
														this.wbsr_items = SetupPresetItemArrays (temp);
														if (this.wbsr_items == null)
															this.Empty = true;
													}
													else
														if (temp[0].Equals ("wbdrive"))
														{
															this.wbdrive_items = SetupPresetItemArrays (temp);
															if (this.wbdrive_items == null)
																this.Empty = true;
														}
														else
															if (temp[0].Equals ("base_id"))
															{
																int val = 0;
																if (temp.Length > 1 && Int32.TryParse (temp[1], intstyle, invarient, out val))
																{
																	this.Identity.Param = temp[0];
																	this.Identity.Value = temp[1];
																	this.Identity.Id = val;
																}
															}
															else
															{
																int j = this.GetIndex (temp[0]);
																if (j != -1 && temp.Length > 1)
																	this.ItemList[j] = new PresetItem (temp[0], temp[1], j);
															}
				} // end for i
				
				// Each of the ten multi-value rows must be present.
				if (agcmaxg_items == null || agcgate_items == null || agcpslop_items == null || agcnslop_items == null || agca_items == null ||
					agcr_items == null || agcmode_items == null || wbsa_items == null || wbsr_items == null || wbdrive_items == null)
					this.Empty = true;
				
				if (!this.Empty)
				{
					for (int i = 0; i < this.ItemList.Length; i++)
						if (this.ItemList[i] == null &&
						i != i_agca && i != i_agcr && i != i_agcmode &&
						i != i_agcmaxg && i != i_agcgate && i != i_agcnslop && i != i_agcpslop &&
						i != i_wbsa && i != i_wbsr && i != i_wbdrive)
							if ((ItemList[i] = BackwardsCompatible.Instance.GetPresetItem (i)) == null)
							{
								Empty = true;
								return;
							}
				}
			} // end Create
			
			private void Create (EasyModePreset preset)
			{
				if (preset.Empty)
				{
					Empty = true;
					return;
				}
				
				this.Identity = preset.Identity;
				this.agcmaxg_items = SetupPresetItemArrays (preset.agcmaxg_items);
				this.agcgate_items = SetupPresetItemArrays (preset.agcgate_items);
				this.agcpslop_items = SetupPresetItemArrays (preset.agcpslop_items);
				this.agcnslop_items = SetupPresetItemArrays (preset.agcnslop_items);
				this.agca_items = SetupPresetItemArrays (preset.agca_items);
				this.agcr_items = SetupPresetItemArrays (preset.agcr_items);
				this.agcmode_items = SetupPresetItemArrays (preset.agcmode_items);
				this.wbsa_items = SetupPresetItemArrays (preset.wbsa_items);
				this.wbsr_items = SetupPresetItemArrays (preset.wbsr_items);
				this.wbdrive_items = SetupPresetItemArrays (preset.wbdrive_items);
				
				for (int i = 0; i < preset.ItemList.Length; i++)
					if (preset.ItemList[i] != null)
					{
						ItemList[i] = new PresetItem (preset.ItemList[i]);
					}
			} // end Create

			private PresetItem[] SetupPresetItemArrays (PresetItem[] defs)
			{
				PresetItem[] items = null;
				if (defs.Length == PI_SIZE)
				{
					items = new PresetItem[PI_SIZE];
					for (int i = 0; i < PI_SIZE; i++)
					{
						items[i] = new PresetItem (defs[i]);
					} // end for i
				}
				return items;
			}

			private PresetItem[] SetupPresetItemArrays (String[] defs)
			{
				PresetItem[] items = null;
				// The key and exactly PI_SIZE values.
				if (defs.Length == PI_SIZE + 1)
				{
					items = new PresetItem[PI_SIZE];
					String def = String.Empty;
					for (int i = 0; i < defs.Length; i++)
					{
						PresetItem pdef = new PresetItem ();
						if (i == 0)
							def = defs[i];
						else
						{
							pdef.Id = i;
							pdef.Param = def;
							pdef.Value = defs[i];
							items[i - 1] = pdef;
						}
					} // end for i
				}
				return items;
			}

		#endregion
		
		#region Member Methods
			
			public new bool Match (ExpertModePreset pf)
			{
				int index_agcmaxg_agcgate = -1;
				int index_agcpslop_agcnslop = -1;
				int index_agca_agcr_agcmode = -1;
				int index_wbsa_wbsr_wbdrive = -1;
				
				for (int i = 0; i < EasyModePreset.PI_SIZE; i++)
				{
					if (CompareDecimalStrings (pf.GetItem (PresetBase.i_agcmaxg).Value, agcmaxg_items[i].Value) &&	
						CompareDecimalStrings (pf.GetItem (PresetBase.i_agcgate).Value, agcgate_items[i].Value))
						index_agcmaxg_agcgate = i;
					if (CompareIntegerStrings (pf.GetItem (PresetBase.i_agcpslop).Value, agcpslop_items[i].Value) &&
						CompareIntegerStrings (pf.GetItem (PresetBase.i_agcnslop).Value, agcnslop_items[i].Value))
						index_agcpslop_agcnslop = i;
					if (CompareDecimalStrings (pf.GetItem (PresetBase.i_agca).Value, agca_items[i].Value) &&
						CompareDecimalStrings (pf.GetItem (PresetBase.i_agcr).Value, agcr_items[i].Value) &&
						CompareIntegerStrings (pf.GetItem (PresetBase.i_agcmode).Value, agcmode_items[i].Value))
						index_agca_agcr_agcmode = i;
					if (CompareDecimalStrings (pf.GetItem (PresetBase.i_wbsa).Value, wbsa_items[i].Value) &&
						CompareDecimalStrings (pf.GetItem (PresetBase.i_wbsr).Value, wbsr_items[i].Value) &&
						CompareDecimalStrings (pf.GetItem (PresetBase.i_wbdrive).Value, wbdrive_items[i].Value))
						index_wbsa_wbsr_wbdrive = i;
				}
				
				if (index_agcmaxg_agcgate > -1 && index_agcpslop_agcnslop > -1 && 
					index_agca_agcr_agcmode > -1 && index_wbsa_wbsr_wbdrive > -1)
				{
					capture_range = agcmaxg_items[index_agcmaxg_agcgate].Id.ToString ();
					correction = agcpslop_items[index_agcpslop_agcnslop].Id.ToString ();
					correction_speed = agca_items[index_agca_agcr_agcmode].Id.ToString ();
					loudness = wbsa_items[index_wbsa_wbsr_wbdrive].Id.ToString ();
					
					foreach (PresetItem pi in pf)
						switch (pi.Param)
						{
							case "agcag": if (!this.CompareDecimalStrings (pi.Value, this.GetItem (pi.Id).Value)) return false; else break;
							case "agcrg": if (!this.CompareDecimalStrings (pi.Value, this.GetItem (pi.Id).Value)) return false; else break;
							case "cmpa": if (!this.CompareIntegerStrings (pi.Value, this.GetItem (pi.Id).Value)) return false; else break;
							case "cmpr": if (!this.CompareIntegerStrings (pi.Value, this.GetItem (pi.Id).Value)) return false; else break;
							case "cmpon": if (!this.CompareIntegerStrings (pi.Value, this.GetItem (pi.Id).Value)) return false; else break;
							case "hpfilno": if (!this.CompareIntegerStrings (pi.Value, this.GetItem (pi.Id).Value)) return false; else break;
							case "hflim": if (!this.CompareDecimalStrings (pi.Value, this.GetItem (pi.Id).Value)) return false; else break;
							case "hfr": if (!this.CompareIntegerStrings (pi.Value, this.GetItem (pi.Id).Value)) return false; else break;
							case "wbfa": if (!this.CompareDecimalStrings (pi.Value, this.GetItem (pi.Id).Value)) return false; else break;
							case "wbfr": if (!this.CompareDecimalStrings (pi.Value, this.GetItem (pi.Id).Value)) return false; else break;
							case "wbrg": if (!this.CompareDecimalStrings (pi.Value, this.GetItem (pi.Id).Value)) return false; else break;
							case "wblim": if (!this.CompareDecimalStrings (pi.Value, this.GetItem (pi.Id).Value)) return false; else break;
							case "wbgate": if (!this.CompareDecimalStrings (pi.Value, this.GetItem (pi.Id).Value)) return false; else break;
							case "limmode":
								int ivalue = -1;
								if (!Int32.TryParse (pi.Value, intstyle, invarient, out ivalue))
									return false;
								else
									if (ivalue >= 1 && ivalue <= 2)
										limmode = ivalue.ToString ();
									else
										return false;
								break;
							case "limknee": limknee = pi.Value; break;
							case "rate88": rate88 = pi.Value; break;
							case "link": link = pi.Value; break;
							case "halfout": halfout = pi.Value; break;
							case "preemp": preemp = pi.Value; break;
							case "aingain": aingain = pi.Value; break;
							case "aesin": aesin = pi.Value; break;
							case "dingain": dingain = pi.Value; break;
							case "aesout": aesout = pi.Value; break;
							case "alogout": alogout = pi.Value; break;
							case "t50us": t50us = pi.Value; break;
							default: break;
						} // end of switch
					return true;
				}
				return false;
			}
			
			private bool CompareDecimalStrings (String s_one, String s_two)
			{
				decimal deci_one = 0;
				decimal deci_two = 0;
				
				s_one = s_one.TrimEnd ('m', 's');
				s_two = s_two.TrimEnd ('m', 's');
				if (decimal.TryParse (s_one, floatstyle, invarient, out deci_one) &&
						decimal.TryParse (s_two, floatstyle, invarient, out deci_two) &&
						deci_one == deci_two)
					return true;
				
				return false;
			}
			
			private bool CompareIntegerStrings (String s_one, String s_two)
			{
				int int_one = 0;
				int int_two = 0;
				
				s_one = s_one.TrimEnd ('m', 's');
				s_two = s_two.TrimEnd ('m', 's');
				
				if (int.TryParse (s_one, intstyle, invarient, out int_one) &&
						int.TryParse (s_two, intstyle, invarient, out int_two) &&
						int_one == int_two)
					return true;
				
				return false;
			}

			private int MVSIntParse (String value)
			{
				int ivalue = 4;
				if (Int32.TryParse (value, intstyle, invarient, out ivalue))
					return ivalue;
				return 4;
			}
			
			public override String agcmaxg
			{
					get { return this.agcmaxg_value (MVSIntParse (this.capture_range)); }
					set { throw new Utils.MasterException ("EasyModePreset.agcmaxg", new NotImplementedException ()); }
			}
			public override String agcgate
			{	
				get	{ return this.agcgate_value (MVSIntParse (this.capture_range)); }
				set	{ throw new Utils.MasterException ("EasyModePreset.agcgate", new NotImplementedException ()); }
			}
			
			public override String agcpslop
			{
				get	{ return this.agcpslop_value (MVSIntParse (this.correction)); }
				set	{ throw new Utils.MasterException ("EasyModePreset.agcpslop", new NotImplementedException ()); }
			}
			
			public override String agcnslop
			{
				get	{ return this.agcnslop_value (MVSIntParse (this.correction)); }
				set	{ throw new Utils.MasterException ("EasyModePreset.agcnslop", new NotImplementedException ()); }
			}
			
			public override String agca
			{
				get	{ return this.agca_value (MVSIntParse (this.correction_speed)); }
				set	{ throw new Utils.MasterException ("EasyModePreset.agca", new NotImplementedException ()); }
			}
			
			public override String agcr
			{
				get	{ return this.agcr_value (MVSIntParse (this.correction_speed)); }
				set	{ throw new Utils.MasterException ("EasyModePreset.agcr", new NotImplementedException ()); }
			}
			
			public override String agcmode
			{
				get	{ return this.agcmode_value (MVSIntParse (this.correction_speed)); }
				set	{ throw new Utils.MasterException ("EasyModePreset.agcmode", new NotImplementedException ()); }
			}
			
			public override String wbsa
			{
				get	{ return this.wbsa_value (MVSIntParse (this.loudness)); }
				set	{ throw new Utils.MasterException ("EasyModePreset.wbsa", new NotImplementedException ()); }
			}
			
			public override String wbsr
			{
				get	{ return this.wbsr_value (MVSIntParse (this.loudness)); }
				set	{ throw new Utils.MasterException ("EasyModePreset.wbsr", new NotImplementedException ()); }
			}
			
			public override String wbdrive
			{
				get	{ return this.wbdrive_value (MVSIntParse (this.loudness)); }
				set	{ throw new Utils.MasterException ("EasyModePreset.wbdrive", new NotImplementedException ()); }
			}

			// id is one up from index
			private String agcmaxg_value (int id)
			{
				if (id > 0 && id <= this.agcmaxg_items.Length && this.agcmaxg_items[id-1].Id == id)
					return this.agcmaxg_items[id-1].Value;
				return String.Empty;
			}
			
			private String agcgate_value (int id)
			{
				if (id > 0 && id <= this.agcgate_items.Length && this.agcgate_items[id-1].Id == id)
					return this.agcgate_items[id - 1].Value;
				return String.Empty;
			}

			private String agcpslop_value (int id)
			{
				if (id > 0 && id <= this.agcpslop_items.Length && this.agcpslop_items[id-1].Id == id)
					return this.agcpslop_items[id - 1].Value;
				return String.Empty;
			}

			private String agcnslop_value (int id)
			{
				if (id > 0 && id <= this.agcnslop_items.Length && this.agcnslop_items[id-1].Id == id)
					return this.agcnslop_items[id - 1].Value;
				return String.Empty;
			}

			private String agca_value (int id)
			{
				if (id > 0 && id <= this.agca_items.Length && this.agca_items[id-1].Id == id)
					return this.agca_items[id - 1].Value;
				return String.Empty;
			}
			
			private String agcr_value (int id)
			{
				if (id > 0 && id <= this.agcr_items.Length && this.agcr_items[id-1].Id == id)
					return this.agcr_items[id - 1].Value;
				return String.Empty;
			}
			
			private String agcmode_value (int id)
			{
				if (id > 0 && id <= this.agcmode_items.Length && this.agcmode_items[id-1].Id == id)
					return this.agcmode_items[id - 1].Value;
				return String.Empty;
			}

			private String wbsa_value (int id)
			{
				if (id > 0 && id <= this.wbsa_items.Length && this.wbsa_items[id-1].Id == id)
					return this.wbsa_items[id - 1].Value;
				return String.Empty;
			}
			
			private String wbsr_value (int id)
			{
				if (id > 0 && id <= this.wbsr_items.Length && this.wbsr_items[id-1].Id == id)
					return this.wbsr_items[id - 1].Value;
				return String.Empty;
			}
			
			private String wbdrive_value (int id)
			{
				if (id > 0 && id <= this.wbdrive_items.Length && this.wbdrive_items[id-1].Id == id)
					return this.wbdrive_items[id - 1].Value;
				return String.Empty;
			}
			
			public ArrayList capture_range_values (int id)
			{
				ArrayList list = new ArrayList (2);
				list.Add (new string[2] { "agcmaxg", this.agcmaxg_value (id) });
				list.Add (new string[2] { "agcgate", this.agcgate_value (id) });
				return list;
			}
			
			public ArrayList correction_values (int id)
			{
				ArrayList list = new ArrayList (2);
				list.Add (new string[2] { "agcpslop", this.agcpslop_value (id) });
				list.Add (new string[2] { "agcnslop", this.agcnslop_value (id) });
				return list;
			}
			
			public ArrayList correction_speed_values (int id)
			{
				ArrayList list = new ArrayList (3);
				list.Add (new string[2] { "agca", this.agca_value (id) });
				list.Add (new string[2] { "agcr", this.agcr_value (id) });
				list.Add (new string[2] { "agcmode", this.agcmode_value (id) });
				return list;
			}
			
			public ArrayList loudness_values (int id)
			{
				ArrayList list = new ArrayList (3);
				list.Add (new string[2] { "wbsa", this.wbsa_value (id) });
				list.Add (new string[2] { "wbsr", this.wbsr_value (id) });
				list.Add (new string[2] { "wbdrive", this.wbdrive_value (id) });
				return list;
			}
			
		#endregion
		
		#region Properties

			public new String Name
			{
				get
				{
					return name;
				}
				set
				{
					if (!name.Equals (value))
						name = value;
				}
			}

			public new bool Empty
			{
				get
				{
					return empty;
				}
				set
				{
					empty = value;
				}
			}

			public new int Index
			{
				get
				{
					return index;
				}
				set
				{
					index = value;
				}
			}

		#endregion
		
		#region IPreset Implementation
			
			IEnumerator IEnumerable.GetEnumerator ()
			{
				for (int i = 0; i < this.ItemList.Length; i++)
					if (ItemList[i] != null)
					{
						yield return new PresetItem (this.ItemList[i].Param, this.ItemList[i].Value, this.ItemList[i].Id);
					}               
			}
			
			new public void UpdatePreset (PresetItem p)
			{
				if (p != null)
				{
					this.ItemList[p.Id] = p;
				}
			}
			
			new public PresetItem GetItem (int index)
			{
				if (index > -1 && index < this.ItemList.Length)
					return this.ItemList[index];
				return null;
			}

			new public PresetItem GetItem (String param)
			{
				int index = this.GetIndex (param);
				if (index > -1)
					return this.ItemList[index];
				return null;
			}
			
			new public PresetItem Identity
			{
				get
				{
					return id;
				}
				set
				{
					id = value;
				}
			}
			
			new public String FormatLog ()
			{
				if (!this.empty)
					return this.FormatLogBase ();
				return String.Empty;
			}

			new public ArrayList FormatTable ()
			{
				if (!this.empty)
					return this.FormatTableBase ();
				return new ArrayList ();
			}
			
			new public ArrayList FormatWrite ()
			{
				if (!this.empty)
					return this.FormatWriteBase ();
				return new ArrayList ();
			}
			
			public new String FormatFile ()
			{
				String strOut = String.Empty;
				if (!this.empty)
				{
					strOut += "//-- Easy Mode Preset File: Do Not Edit --//\r\n";
					strOut += "base_id " + this.Identity.Value + "\r\n";
					
					strOut += "agca";
					foreach (PresetItem item in this.agca_items)
						strOut += " " + item.Value;
					strOut += "\r\n";
					
					strOut += "agcr";
					foreach (PresetItem item in this.agcr_items)
						strOut += " " + item.Value;
					strOut += "\r\n";
					
					strOut += "agcmaxg";
					foreach (PresetItem item in this.agcmaxg_items)
						strOut += " " + item.Value;
					strOut += "\r\n";
					
					strOut += "agcgate";
					foreach (PresetItem item in this.agcgate_items)
						strOut += " " + item.Value;
					strOut += "\r\n";
					
					strOut += "agcpslop";
					foreach (PresetItem item in this.agcpslop_items)
						strOut += " " + item.Value;
					strOut += "\r\n";
					
					strOut += "agcnslop";
					foreach (PresetItem item in this.agcnslop_items)
						strOut += " " + item.Value;
					strOut += "\r\n";
					
					strOut += "agcmode";
					foreach (PresetItem item in this.agcmode_items)
						strOut += " " + item.Value;
					strOut += "\r\n";
					
					strOut += "wbsa";
					foreach (PresetItem item in this.wbsa_items)
						strOut += " " + item.Value;
					strOut += "\r\n";
					
					strOut += "wbsr";
					foreach (PresetItem item in this.wbsr_items)
						strOut += " " + item.Value;
					strOut += "\r\n";
					
					strOut += "wbdrive";
					foreach (PresetItem item in this.wbdrive_items)
						strOut += " " + item.Value;
					strOut += "\r\n";
					
					strOut += "agcag " + this.agcag + "\r\n";
					strOut += "agcrg " + this.agcrg + "\r\n";
					strOut += "cmpa " + this.cmpa + "\r\n";
					strOut += "cmpr " + this.cmpr + "\r\n";
					strOut += "cmpon " + this.cmpon + "\r\n";
					strOut += "limmode " + this.limmode + "\r\n";
					strOut += "limknee " + this.limknee + "\r\n";
					strOut += "wblim " + this.wblim + "\r\n";
					strOut += "wbgate " + this.wbgate + "\r\n";
					strOut += "wbfa " + this.wbfa + "\r\n";
					strOut += "wbfr " + this.wbfr + "\r\n";
					strOut += "wbrg " + this.wbrg + "\r\n";
					strOut += "hflim " + this.hflim + "\r\n";
					strOut += "hfr " + this.hfr + "\r\n";
					strOut += "aesin " + this.aesin + "\r\n";
					strOut += "aesout " + this.aesout + "\r\n";
					strOut += "dingain " + this.dingain + "\r\n";
					strOut += "halfout " + this.halfout + "\r\n";
					strOut += "rate88 " + this.rate88 + "\r\n";
					strOut += "aingain " + this.aingain + "\r\n";
					strOut += "alogout " + this.alogout + "\r\n";
					strOut += "preemp " + this.preemp + "\r\n";
					strOut += "t50us " + this.t50us + "\r\n";
					strOut += "link " + this.link + "\r\n";
					strOut += "hpfilno " + this.hpfilno + "\r\n";
					strOut += "capture_range " + this.capture_range + "\r\n";
					strOut += "correction " + this.correction + "\r\n";
					strOut += "correction_speed " + this.correction_speed + "\r\n";
					strOut += "loudness " + this.loudness;					
				}
				return strOut;
			}
			
			new public bool IsSetupControl (PresetItem p)
			{
				return this.IsSetupControlBase (p);
			}
		
		#endregion

		#region Debug

			public override String ToString ()
			{
				String strOut = "Name [" + this.Name + "]    ID [" + id.Value + "]\r\n\r\n";
				
				strOut += this.agcmaxg_items[0].Param + "   ";
				for (int i = 0; i < EasyModePreset.PI_SIZE; i++)
					strOut += this.agcmaxg_items[i].Value + "  ";
				strOut += "\r\n";
				
				strOut += this.agcgate_items[0].Param + "   ";
				for (int i = 0; i < EasyModePreset.PI_SIZE; i++)
					strOut += this.agcgate_items[i].Value + "  ";
				strOut += "\r\n";
				
				strOut += this.agcpslop_items[0].Param + "   ";
				for (int i = 0; i < EasyModePreset.PI_SIZE; i++)
					strOut += this.agcpslop_items[i].Value + "  ";
				strOut += "\r\n";
				
				strOut += this.agcnslop_items[0].Param + "   ";
				for (int i = 0; i < EasyModePreset.PI_SIZE; i++)
					strOut += this.agcnslop_items[i].Value + "  ";
				strOut += "\r\n";
				
				strOut += this.agca_items[0].Param + "   ";
				for (int i = 0; i < EasyModePreset.PI_SIZE; i++)
					strOut += this.agca_items[i].Value + "  ";
				strOut += "\r\n";
				
				strOut += this.agcr_items[0].Param + "   ";
				for (int i = 0; i < EasyModePreset.PI_SIZE; i++)
					strOut += this.agcr_items[i].Value + "  ";
				strOut += "\r\n";
				
				strOut += this.agcmode_items[0].Param + "   ";
				for (int i = 0; i < EasyModePreset.PI_SIZE; i++)
					strOut += this.agcmode_items[i].Value + "  ";
				strOut += "\r\n";
				
				strOut += this.wbsa_items[0].Param + "   ";
				for (int i = 0; i < EasyModePreset.PI_SIZE; i++)
					strOut += this.wbsa_items[i].Value + "  ";
				strOut += "\r\n";
				
				strOut += this.wbsr_items[0].Param + "   ";
				for (int i = 0; i < EasyModePreset.PI_SIZE; i++)
					strOut += this.wbsr_items[i].Value + "  ";
				strOut += "\r\n";
				
				strOut += this.wbdrive_items[0].Param + "   ";
				for (int i = 0; i < EasyModePreset.PI_SIZE; i++)
					strOut += this.wbdrive_items[i].Value + "  ";
				strOut += "\r\n";

				for (int i = 0; i < this.ItemList.Length; i++)
					if (this.ItemList[i] != null)
						strOut += this.ItemList[i].Param + ": " + this.ItemList[i].Value + "\r\n";
				return strOut;
			}

		#endregion
	} // end class
} // end namespace
