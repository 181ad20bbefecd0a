/*
 * Holds one preset setting as a parameter name, its value text and an integer id; an item made
 * with no arguments has empty strings and id -1.
 */
using System;

namespace EvnoTra.Preset
{
    class PresetItem
    {
        private string param = string.Empty;
        private string sval = string.Empty;
        private int id = -1;

        public PresetItem(String param, String sval, int id)
        {
            Param = param;
            Value = sval;
            Id = id;
        }

        /// <summary>
        /// Copies the three values from p, which must not be null; setting properties on the copy
        /// afterwards leaves p unchanged.
        /// </summary>
        public PresetItem(PresetItem p)
        {
            Param = p.Param;
            Value = p.Value;
            Id = p.Id;
        }

        public PresetItem()
        { }

        public String Param
        {
            get
            {
                return param;
            }
            set
            {
                param = value;
            }
        }

        public String Value
        {
            get
            {
                return sval;
            }
            set
            {
                sval = value;
            }
        }

        public int Id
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
    }
}
