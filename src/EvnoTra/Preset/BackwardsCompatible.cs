/*
 * Keeps a fixed table of preset items and looks one up by its Id, returning the item itself or
 * only its value. The single entry uses id 34, the same number as PresetBase's limknee slot.
 */
using System;
using System.Collections;
using WelroTo;

namespace EvnoTra.Preset
{
	internal class BackwardsCompatible
	{
		public static readonly BackwardsCompatible Instance = new BackwardsCompatible();
		private ArrayList itemlist = new ArrayList();

		private BackwardsCompatible()
		{
			itemlist.Add(new PresetItem("limknee", "0", 34));
		}

		public PresetItem GetPresetItem(int index)
		{
			foreach(PresetItem item in itemlist)
				if(item.Id.Equals(index))
					return item;
			// No item's Id equals the index, so the caller gets null and must check for it.
			return null;
		}
		
		public string GetItemValue(int index)
		{
			foreach(PresetItem item in itemlist)
				if(item.Id.Equals(index))
					return item.Value;
			return null;
		}

	}
}
