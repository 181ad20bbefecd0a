/*
 * Wraps a SerialPort whose settings arrive as strings and are parsed into the Parity, StopBits and
 * Handshake enums. Open builds the port and starts a one-shot countdown. Each Write sends the text
 * plus a carriage return and restarts that countdown. If no write happens in time, TimoutFired is
 * raised from the timer's thread-pool thread. Every port call rethrows failures as MasterException
 * tagged with the method name. The port object is only created in Open, so Open has to come first.
 * Close or Dispose stop the timer.
 */
using System;
using System.IO.Ports;
using System.Threading;

using EvnoTra.FileIO;
using EvnoTra.Utils;

namespace EvnoTra.Connections
{
    class SerialComs : IDisposable
    {
        #region Private

        /// <summary>
        /// Stays null until Open runs.
        /// </summary>
        private SerialPort sp;
        /// <summary>
        /// Makes a second Dispose do nothing.
        /// </summary>
        private bool isDisposed;

        //if we get no response from the device then we need to raise an event
        private System.Threading.Timer timer_ref;
        /// <summary>
        /// 540000 ms is 9 minutes; the timer fires once per start or restart because its period is
        /// Infinite.
        /// </summary>
        private int timer_timeout = 540000;

        #endregion

        #region Event

        // Event which is raised when the timer times out.
        public event EventHandler TimoutFired;

        /// <summary>
        /// Event handler to catch timeout event.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnTimoutFired(EventArgs e)
        {
            // With no subscribers the timeout is ignored.
            if (TimoutFired != null)
                TimoutFired(this, e);
        }
        
        /// <summary>
        /// This method is called when the internal timer times out.
        /// </summary>
        /// <param name="state"></param>
        private void TimeOut(object state)
        {
            OnTimoutFired(EventArgs.Empty);
        }

        /// <summary>
        /// Stops the timer and relinquishes associated resources.
        /// </summary>
        public void StopTimer()
        {
            // Nulling the field lets this run repeatedly, and it makes Write skip its restart.
            if (timer_ref != null)
            {
                timer_ref.Dispose();
                timer_ref = null;
            }
        }

        #endregion

        #region Dispose methods

        /// <summary>
        /// Disposes the serial port.
        /// </summary>
        /// <param name="disposing"></param>
        protected void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                // On the finalizer path (disposing false), the port is not touched.
                if (disposing)
                {
                    try
                    {
                        // Close failures are swallowed so that Dispose itself does not throw.
                        this.Close();
                    }
                    catch (MasterException)
                    {
                        ;
                    }
                }

                isDisposed = true;
            }
        }

        /// <summary>
        /// Disposes the serial port and suppresses garbage collection.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the serial port.
        /// </summary>
        ~SerialComs()
        {
            this.Dispose(false);
        }

        #endregion

        #region Port methods

        public void Open(string portname, int baudrate, string parity,
                int databits, string stopbits, string handshake, int timeout)
        {
            try
            {
                // A new SerialPort is created on each call.
                sp = new SerialPort();

                sp.PortName = portname;
                sp.BaudRate = baudrate;
                // The parity, stopbits and handshake strings must name members of those enums with
                // matching case, such as "None". Anything else makes Enum.Parse throw, and that is
                // rethrown as MasterException.
                sp.Parity = (Parity)Enum.Parse(typeof(Parity), parity);
                sp.DataBits = databits;
                sp.StopBits = (StopBits)Enum.Parse(typeof(StopBits), stopbits);
                sp.Handshake = (Handshake)Enum.Parse(typeof(Handshake), handshake);
                // The same value in milliseconds applies to both reads and writes.
                sp.ReadTimeout = timeout;
                sp.WriteTimeout = timeout;

                sp.Open();

                // The countdown starts only after the port opened; if anything above throws, no
                // timer is created.
                timer_ref = new System.Threading.Timer(new TimerCallback(this.TimeOut),
                            null, this.timer_timeout, System.Threading.Timeout.Infinite);
            }
            catch (System.Exception e)
            {
                throw new MasterException("SerialComs.Open", e);
            }	
        }

        public char ReadChar()
        {
            try
            {
                // SerialPort.ReadChar returns the character as an int, so it is converted back
                // here.
                return Convert.ToChar(sp.ReadChar());
            }
            catch (System.Exception e)
            {
                throw new MasterException("SerialComs.ReadChar", e);
            }	
        }

        public string ReadExisting()
        {
            try
            {
                return sp.ReadExisting();
            }
            catch (System.Exception e)
            {
                throw new MasterException("SerialComs.ReadExisting", e);
            }	
        }

        public string ReadLine()
        {
            try
            {
                // Blocks until the port's NewLine sequence arrives or ReadTimeout expires.
                return sp.ReadLine();
            }
            catch (System.Exception e)
            {
                throw new MasterException("SerialComs.ReadLine", e);
            }	
        }

        public string ReadTo(string pattern)
        {
            try
            {
                return sp.ReadTo(pattern);
            }
            catch (System.Exception e)
            {
                throw new MasterException("SerialComs.ReadTo", e);
            }	
        }

        public void Write(string message)
        {
            // Every outgoing message is terminated with a carriage return.
            message = message + "\r";

            char[] temp = message.ToCharArray();

            try
            {
                // On a closed port, nothing is sent and the countdown is not restarted.
                if (sp.IsOpen)
                {
                    // Unsent bytes from earlier writes are dropped before the new message goes
                    // out.
                    sp.DiscardOutBuffer();

                    // Sends the message one character per Write call.
                    for (int index = 0; index < temp.Length; index ++)
                    {
                        sp.Write(temp, index, 1);
                    }

                    // Restarts the 9-minute countdown from this write, unless StopTimer has
                    // released the timer.
                    if (timer_ref != null)
                        timer_ref.Change(this.timer_timeout,
                                System.Threading.Timeout.Infinite);
                }
            }
            catch (System.Exception e)
            {
                throw new MasterException("SerialComs.Write", e);
            }
        }

        public void Close()
        {
            try
            {
                // Closing an already closed port is skipped.
                if (sp.IsOpen)
                {
                    sp.Close();
                }
            }
            catch (System.Exception e)
            {
                throw new MasterException("SerialComs.Close", e);
            }
            finally
            {
                // The timer is released even if the port was already closed, or closing it threw.
                StopTimer();
            }
        }

        #endregion
    }
}
