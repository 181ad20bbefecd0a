/*
 * Builds the list of serial port names shown to the user. ComsList reads the names from
 * SerialPort.GetPortNames, and SortPorts orders them by the first run of digits in each name.
 * Empty and Error supply a one-item placeholder list when nothing usable is found or a step
 * throws. Failures are reported to the MainForm given to the constructor, as status log entries.
 */
using WelroTo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Text.RegularExpressions;

namespace EvnoTra.Connections
{
    class ComPorts
    {
        MainForm form;
        NumberStyles int_style = NumberStyles.Integer;

        public ComPorts(MainForm form)
        {
            this.form = form;
        }

        /// <summary>
        /// Populates the code collection with available coms/ports.
        /// </summary>
        public ArrayList ComsList
        {
            // Each read queries the system again. The result always has at least one item: the
            // sorted names, or "No Ports Found" when no names come back or none contains a digit,
            // or "Error: See Log" when listing or sorting throws.
            get
            {
                List<string> list_portnames = new List<string>();
                try
                {
                    list_portnames.AddRange(SerialPort.GetPortNames());
                }
                catch (Exception e)
                {
                    form.BlanketErrorReport("ComPorts.ComsList Exception [" + e.GetType().Name + "][SerialPort.GetPortNames Failed]", EvnoTra.Utils.ErrorType.StatusLog);
                    return Error();
                }
                if (list_portnames.Count > 0)
                {
                    ArrayList al = SortPorts(list_portnames);
                    if (al.Count > 0)
                        return al;
                }
                return Empty();
            }
        }

        #region Methods

        /// <summary>
        /// Sorts a list of ComPorts by their COMX numbers from smallest to largest.
        /// </summary>
        /// <param name="ports"></param>
        /// <returns></returns>
        private ArrayList SortPorts(List<string> ports)
        {
            ArrayList ret_port_names = new ArrayList();
            try
            {
                // Takes the first run of one to three digits, so "COM12" gives 12. A name with no
                // digit is left out of the result entirely.
                Regex rgx = new Regex(@"\d{1,3}", RegexOptions.None);
                Match rgxm;
                ArrayList cp_list = new ArrayList();
                foreach (string s in ports)
                {
                    rgxm = rgx.Match(s);
                    if (rgxm.Success)
                    {
                        CPort cp = new CPort();
                        cp.PortName = s;
                        cp.PortNumber = int.Parse(rgxm.ToString(), int_style);
                        cp_list.Add(cp);
                    }
                }
                // Sort relies on CPort.CompareTo, so "COM10" comes after "COM9", whereas a text
                // sort would put it before "COM2".
                cp_list.Sort();
                foreach (CPort cp in cp_list)
                {
                    ret_port_names.Add(cp.PortName);
                }
            }
            catch(Exception e)
            {
                form.BlanketErrorReport("ComPorts.SortPorts Exception [" + e.GetType().Name + "][Failed to sort Ports list]", EvnoTra.Utils.ErrorType.StatusLog);
                return Error();
            }   
            return ret_port_names;
        }

        private ArrayList Empty()
        {
            ArrayList al = new ArrayList();
            al.Add("No Ports Found");
            return al;
        }

        private ArrayList Error()
        {
            ArrayList al = new ArrayList();
            al.Add("Error: See Log");
            return al;
        }
        #endregion
    }
}
