/*
 * Defines what a preset exposes. A preset has a name, an index and an empty flag, and its items
 * can be looked up by position or by parameter string. It can be rendered as strings and
 * ArrayLists, and it carries a group of string-valued agc and wb settings. Each of the four
 * value-list methods takes an int id and returns an ArrayList.
 */
using System;
using System.Collections;

namespace EvnoTra.Preset
{
    interface IPreset
    {
        string Name
        {
            get;
            set;
        }

        bool Empty
        {
            get;
            set;
        }

        int Index
        {
            get;
            set;
        }

        /// <summary>
        /// Takes a single PresetItem; how an implementation merges it is defined there.
        /// </summary>
        void UpdatePreset(PresetItem p);

        /// <summary>
        /// Looks up an item by position; the overload below looks one up by parameter string.
        /// </summary>
        PresetItem GetItem(int index);

        PresetItem GetItem(string param);

        PresetItem Identity
        {
            get;
            set;
        }

        /// <summary>
        /// FormatLog and FormatFile return one string each, whereas FormatTable and FormatWrite
        /// return ArrayLists.
        /// </summary>
        string FormatLog();

        ArrayList FormatTable();

        ArrayList FormatWrite();

        string FormatFile();

        bool IsSetupControl(PresetItem p);

        /// <summary>
        /// Compares this preset against an ExpertModePreset and reports the result as a bool.
        /// </summary>
        bool Match(ExpertModePreset p);

        /// <summary>
        /// Unlike the members above, these settings are plain strings with both get and set.
        /// </summary>
        string agca
        {
            get;
            set;
        }

        string agcr
        {
            get;
            set;
        }

        string agcgate
        {
            get;
            set;
        }

        string agcmode
        {
            get;
            set;
        }

        string agcmaxg
        {
            get;
            set;
        }

        string agcpslop
        {
            get;
            set;
        }

        string agcnslop
        {
            get;
            set;
        }

        string wbdrive
        {
            get;
            set;
        }

        string wbsa
        {
            get;
            set;
        }

        string wbsr
        {
            get;
            set;
        }

        ArrayList capture_range_values(int id);

        ArrayList correction_values(int id);

        ArrayList correction_speed_values(int id);

        ArrayList loudness_values(int id);
    }
}
