/*
 * Pairs a serial port name with the number taken from it, so that ports can be ordered by number
 * and not by name text.
 */
using System;

namespace EvnoTra.Connections
{
    public class CPort : IComparable
    {
        string portname = string.Empty;
        int portnumber;

        #region Getters and Setters
        public string PortName
        {
            get { return portname; }
            set { portname = value; }
        }

        public int PortNumber
        {
            get { return portnumber; }
            set { portnumber = value; }
        }
        #endregion
        
        /// <summary>
        /// The result is 0, 1 or -1 and comes from PortNumber alone, so two ports with the same
        /// number compare equal whatever their names. An argument of any other runtime type throws
        /// ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (this.GetType() != obj.GetType())
                throw new ArgumentException("Objects must be of type CPort");
            CPort cp = (CPort)obj;
            int x = this.PortNumber;
            int y = cp.PortNumber;
            if (x == y)
                return 0;
            else if (x > y)
                return 1;
            else
                return -1;
        }
    }
}
