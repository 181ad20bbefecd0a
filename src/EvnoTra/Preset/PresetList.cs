/*
 * Holds two fixed-size preset tables for one mode: factory presets placed at slots the caller
 * chooses, and custom presets written round-robin into a ring. Each read hands back a copy built
 * with the preset type's copy constructor, so callers can change what they receive without
 * touching the stored object. A missing or out-of-range slot yields a new empty preset of the
 * list's mode instead of null. Enumeration walks only the factory slots.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using EvnoTra.Utils;

namespace EvnoTra.Preset
{
    class PresetList : IEnumerable
    {
        private WelroTo.MainForm form = null;
        private IPreset[] flist = null;
        private IPreset[] clist = null;
        private int fsize = 0;
        private int csize = 0;
        private int next_custom_index = 0;
        /// <summary>
        /// Set by GetCustom on each successful read, or by callers through the property.
        /// </summary>
        private int current_custom_index = 0;
        ModeType type = ModeType.Expert;

        /// <summary>
        /// Wraps the stored index to 0 once it reaches csize, so reading this property can also
        /// change state.
        /// </summary>
        public int NextCustomIndex
        {
            get
            {
                if (next_custom_index >= csize)
                {
                    next_custom_index = 0;
                }
                return next_custom_index;
            }
        }

        public int CurrentCustomIndex
        {
            get { return this.current_custom_index; }
            set { this.current_custom_index = value; }
        }

        public PresetList(WelroTo.MainForm form, int fsize, int csize, ModeType type)
        {
            this.form = form;
            this.fsize = fsize;
            this.csize = csize;
            this.type = type;

            flist = new IPreset[fsize];
            clist = new IPreset[csize];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            for (int x = 0; x < flist.Length; x++)
            {
                if (flist[x] != null)
                {
                    // Yields copies of the non-null factory slots in index order and skips empty
                    // slots.
                    yield return GetFactoryPresetCopy(x);
                }
            }
        }

        public void AddFactory(IPreset preset, int index)
        {
            // Out-of-range indexes are ignored silently. For an accepted index, the stored
            // preset's Index is set to its slot.
            if (index >= 0 && index < fsize)
            {
                flist[index] = preset;
                preset.Index = index;
            }
        }

        public IPreset GetFactory(int index)
        {
            if (index >= 0 && index < fsize && flist[index] != null)
            {
                return GetFactoryPresetCopy(index);
            }
            else
            {
                return GetEmptyPreset();
            }
        }

        public IPreset GetFactory(string name)
        {
            for (int x = 0; x < flist.Length; x++)
            {
                // The comparison is ordinal and case-sensitive, and the first matching slot wins.
                if (flist[x] != null && flist[x].Name.Equals(name))
                {
                    return GetFactoryPresetCopy(x);
                }
            }

            return GetEmptyPreset();
        }

        private IPreset GetEmptyPreset()
        {
            if (this.type == ModeType.Expert)
            {
                return new ExpertModePreset();
            }
            return new EasyModePreset();
        }

        private IPreset GetFactoryPresetCopy(int index)
        {
            IPreset np = null;

            if (this.type == ModeType.Expert)
            {
                np = new ExpertModePreset((ExpertModePreset) flist[index]);
            }
            else
            {
                np = new EasyModePreset((EasyModePreset)flist[index]);
            }

            np.Name = flist[index].Name;
            return np;
        }

        public string GetFactoryName(int index)
        {
            if (index >= 0 && index < fsize && flist[index] != null)
            {
                return flist[index].Name;
            }
            return string.Empty;
        }

        public int GetFactorySize()
        {
            int n = 0;
            for (int x = 0; x < fsize; x++)
            {
                if (flist[x] != null) n++;
            }

            return n;
        }

        /// <summary>
        /// Replaces the factory table with an empty one of the same size. Custom presets are kept.
        /// </summary>
        public void NewFactory()
        {
            flist = new IPreset[fsize];
        }

        public int GetCustomCount()
        {
            int n = 0;
            for (int x = 0; x < clist.Length; x++)
            {
                if (clist[x] != null) n++;
            }
            return n;
        }

        public void AddCustom(IPreset preset)
        {
            // Ring example with csize 3: adds go to slots 0, 1 and 2, then the index wraps and the
            // fourth add overwrites slot 0.
            if (next_custom_index >= csize)
            {
                next_custom_index = 0;
            }
            clist[next_custom_index] = preset;
            preset.Index = next_custom_index;
            next_custom_index++;
        }

        public IPreset GetCustom(int index)
        {
            if (index >= 0 && index < csize && clist[index] != null)
            {
                this.CurrentCustomIndex = index;
                return GetCustomPresetCopy(index);
            }
            return GetEmptyPreset();
        }

        private IPreset GetCustomPresetCopy(int index)
        {
            IPreset np = null;

            if (this.type == ModeType.Expert)
            {
                // In Expert mode the custom table may hold either preset type, so the copy follows
                // the stored object's runtime type. In Easy mode the entry is copied as an
                // EasyModePreset.
                if (this.clist[index] is EasyModePreset)
                {
                    np = new EasyModePreset((EasyModePreset)clist[index]);
                }
                else
                {
                    np = new ExpertModePreset((ExpertModePreset)clist[index]);
                }
            }
            else
            {
                np = new EasyModePreset((EasyModePreset)clist[index]);
            }

            np.Name = clist[index].Name;
            return np;
        }

        public string GetCustomName(int index)
        {
            if (index >= 0 && index < csize && clist[index] != null)
            {
                return clist[index].Name;
            }
            return string.Empty;
        }

        public void RemoveCustom()
        {
            // Undoes the most recent AddCustom by stepping the index back one and clearing that
            // slot. When the index is 0, nothing is removed.
            if (next_custom_index > 0)
            {
                next_custom_index--;
                if (clist[next_custom_index] != null)
                {
                    clist[next_custom_index] = null;
                }
            }
        }
    }
}
