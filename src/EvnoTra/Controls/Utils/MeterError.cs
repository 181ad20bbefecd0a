/*
 * Collapses a burst of meter parse errors into two status-log messages sent to the main form: one
 * when the first error arrives and one with the total count once errors stop. Error records the
 * value, raises the flip flag and counts, and the first call of a burst starts a thread-pool
 * timer. Each tick clears the flag, and a tick that finds it already clear calls Stop, which
 * reports, kills the timer and resets the burst state. Messages go through form.Invoke so they run
 * on the form's thread.
 */
using System;
using EvnoTra.Utils;
using System.Threading;

namespace EvnoTra.Controls.Utils
{
    class MeterError : IDisposable
    {
        #region Fields
        private WelroTo.MainForm form = null;
        private System.Threading.Timer tick = null;
        /// <summary>
        /// Milliseconds between ticks. The first tick fires after 100 ms, so a burst is reported
        /// between one and two periods after its last error.
        /// </summary>
        private int tick_frequency = 1000;
        private int counter = 0;
        private bool stopping = false;
        /// <summary>
        /// True from Start until Stop. Error checks it so that further errors within a burst do not
        /// restart the timer.
        /// </summary>
        private bool starting = false;
        private bool isDisposed = false;

        private string name = string.Empty;
        private string value = string.Empty;

        #endregion

        #region Constructor/Distructor
        public MeterError(WelroTo.MainForm form, string name)
        {
            this.form = form;
            this.name = name;
        }

        protected void Dispose(bool disposing)
        {
            if (!this.isDisposed)
            {
                if (disposing)
                {
                    Stop();
                }

                this.isDisposed = true;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~MeterError()
        {
            // The finalizer path skips Stop, so no closing report or timer disposal happens here.
            Dispose(false);
        }
        #endregion

        #region Private Methods
        private int flip = 0;
        private int flop = 0;

        private void Flip()
        {
            flip = 1;
        }

        private void Flop()
        {
            flip = 0;
        }
        #endregion

        #region Public Methods
        public void Error(string value)
        {
            this.value = value;
            this.Flip();

            counter++;

            if (!starting)
            {
                Start();
            }
        }

        #region Tick
        private void TickEvent(object state)
        {
            if (!stopping)
            {
                // flop is never changed, so it stays 0, and equality means no Error arrived since
                // the last tick. Example: errors at 0 and 50 ms; the tick at 100 ms clears flip,
                // and the tick at 1100 ms finds it clear and reports a count of 2.
                if (flip == flop) { Stop(); }
                else { Flop(); }
            }
        }
        #endregion

        #region Start/Stop/Kill
        private void KillTick()
        {
            if (tick != null)
            {
                tick.Dispose();
                tick = null;
            }
        }

        private void Start()
        {
            starting = true;

            if (tick != null) { KillTick(); }

            tick = new Timer(new TimerCallback(TickEvent), null, 100, tick_frequency);
            // This first report carries the value of the first error. The closing report in Stop
            // carries the latest value.
            form.Invoke(form.blanketErrorReport,
                "Meter Warning [double.parse(" + value + ")] at " + name + " [error ignored]",
                ErrorType.StatusLog);
        }

        private void Stop()
        {
            stopping = true;

            if (counter > 0)
            {
                if (string.IsNullOrEmpty(name))
                {
                    name = "(name not assigned)";
                }


                form.Invoke(form.blanketErrorReport,
                    "Meter Warning [double.parse(" + value + ")] error count := "
                    + counter.ToString() + " at " + name + " [error ignored]",
                    ErrorType.StatusLog);
            }

            KillTick();

            // Clearing starting lets the next Error begin a fresh burst. The counter is zeroed
            // only after the report above has used it.
            stopping = false;
            starting = false;
            counter = 0;
        }
        #endregion


        #endregion
    }
}
