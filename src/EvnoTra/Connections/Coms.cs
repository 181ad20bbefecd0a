/*
 * Runs a serial link to an attached device for a WinForms main form. It opens the port and pings
 * it with the meter-off command, then sends show, set, prelist, version, login, password and
 * firmware-update commands. Replies are matched by reading prompt-delimited chunks until an
 * expected substring appears. A background thread streams meter lines into a shared string, and a
 * timer pushes the latest line to the form; command methods that read replies pause that thread
 * first and restart it afterwards. Most errors end in Close, which stops metering, captures a
 * final "show 0" reply, disposes the port and resets the form's connect button.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;

using EvnoTra.Utils;

namespace EvnoTra.Connections
{
        /// <summary>
        /// Keeps all link state in instance fields. UI updates go through the form's delegates,
        /// mostly via form.Invoke, so calls made on the meter thread, the timer thread or the
        /// port's timeout event run on the UI thread.
        /// </summary>
        internal class Coms
	{
                #region Fields

                /// <summary>
                /// Login flag. While false, Approved lets through only commands that begin with an
                /// approvedlist entry, and the set and prewrite paths report failure. LoginUser
                /// sets it on "user OK". Logout and Shutdown clear it, and so do GetEcho and
                /// IsLoggedIn when a reply carries the logged-out marker.
                /// </summary>
                private bool allowed = false;
                /// <summary>
                /// Marks unsaved device changes. It is set after each accepted set or prewrite
                /// command and cleared only when MakePermanent finds its reply. SaveSettings and
                /// SaveOnExit skip writing while it is false.
                /// </summary>
                private bool state_changed = false;
                /// <summary>
                /// Raised by each non-update Connect, so the first SaveSettings after connecting
                /// writes even if no set command changed anything. SaveSettings clears it after
                /// writing.
                /// </summary>
                private bool first_save = false;

		// Communications Variables
                private bool connected = false;

                /// <summary>
                /// Receiver of every status, log, button and meter delegate; the same form is also
                /// handed to ComPorts.
                /// </summary>
                private WelroTo.MainForm form;
                /// <summary>
                /// Thread that runs Run. StartBars creates a new Thread object each time it is
                /// called.
                /// </summary>
                private Thread bars_thread;
                /// <summary>
                /// Periodic callback to TickEvent. It is created only when null, so it outlives
                /// StopBars and is replaced only after StopTick disposes it.
                /// </summary>
                private System.Threading.Timer tick;
                /// <summary>
                /// Null whenever no port is open. Most public methods test it before acting, and
                /// StopComs, ConnectClose and UpdateExit set it back to null.
                /// </summary>
                private SerialComs serial_coms;
                /// <summary>
                /// True from the moment Run's meter_speed write succeeds until StopBars finishes.
                /// While true, ManualShow, Prelist, ManualSet, TestSet and Version decline to send
                /// anything.
                /// </summary>
                private bool meter_running = false;
                /// <summary>
                /// StopBars sets it and StartBars clears it. While it is set, TickEvent stops
                /// pushing readings to the form.
                /// </summary>
                private bool pause = false;
                /// <summary>
                /// Source of the ComsList property; built once in the constructor.
                /// </summary>
                private ComPorts com_ports;
                /// <summary>
                /// Timer period in milliseconds: 40 gives 1000 / 40 = 25 pushes a second. It is
                /// read only when the timer is created.
                /// </summary>
                private int tick_frequency = 40;
                /// <summary>
                /// Timeout in milliseconds passed to Open. Connect overwrites it with 1000 or 10000
                /// before each open.
                /// </summary>
                private int coms_timeout = 1000;
                /// <summary>
                /// Latest meter line written by Run and read by TickEvent. Both go through
                /// MeterString so that each access happens under meter_lock.
                /// </summary>
                private string meter_string = String.Empty;

                // Object lock for Close() function
                private object close_lock = new object();
                /// <summary>
                /// Serializes port writes in WriteCommand, TestSet and both UpdateWrite overloads.
                /// The two-argument UpdateWrite also holds it across its reads.
                /// </summary>
                private object write_lock = new object();
                /// <summary>
                /// Guards meter_string. UpdateReadLine and UpdateReadChar take the same lock while
                /// they append to update_buffer.
                /// </summary>
                private object meter_lock = new object();

                // manual event
                private ManualResetEvent stop_bars_thread = new ManualResetEvent(false);
                /// <summary>
                /// Run sets this after its read loop ends, and StopBars waits on it in 100 ms
                /// slices. StartBars resets both events before starting a thread, so a signal left
                /// over from the previous run cannot end the new one.
                /// </summary>
                private ManualResetEvent bars_thread_stopped = new ManualResetEvent(false);

                // Command strings
                private string ping_dsp = "\x1";
                /// <summary>
                /// Sent by DoPing as the connection check, and by StopBars when metering stops.
                /// DoPing looks for its echo, and WriteCommand does not post commands that begin
                /// with it.
                /// </summary>
                private string meter_off = "m 0";
                /// <summary>
                /// Terminator handed to every ReadTo call in this class; each read yields the text
                /// up to it.
                /// </summary>
                private string prompt = ">";
                /// <summary>
                /// Reply marker meaning the session is no longer logged in. GetEcho and IsLoggedIn
                /// clear the login flag when they see it.
                /// </summary>
                private string logged_out = "A/G";
                /// <summary>
                /// Command Run writes to start metering. It can be replaced through MeterSpeed, and
                /// WriteCommand's status filter always uses the current value.
                /// </summary>
                private string meter_speed = "m 1 2";

                // to restore state at closing
                private ClosingState state = new ClosingState();

                // approved pass through commands for disconnect mode
                private string[] approvedlist = 
                                                {"show", "prelist", "vers", "m 0", "m 1"};


                // update variables
                private string update_buffer = String.Empty;
                #endregion

                #region Constructors
                /// <summary>
                /// Stores the form and builds the port list; no port is opened until Connect.
                /// </summary>
                public Coms(WelroTo.MainForm form)
		{
                      this.form = form;
                      com_ports = new ComPorts(form);
		}
                #endregion

                #region Properties

                /// <summary>
                /// Connect sets this after a successful ping and Shutdown clears it. StopBars
                /// writes meter_off only while it is true.
                /// </summary>
                public bool Connected
                {
                        get
                        {
                                return this.connected;
                        }
                        set
                        {
                                this.connected = value;
                        }
                }

                /// <summary>
                /// A new value takes effect only when the timer is next created. That happens in
                /// StartBars after StopTick has disposed the old timer, for example through
                /// RestartBars.
                /// </summary>
                public int TickFrequency
                {
                        get
                        {
                                return tick_frequency;
                        }
                        set
                        {
                                tick_frequency = value;
                        }
                }
                private bool FirstSave
                {
                        get
                        {
                                return first_save;
                        }
                        set
                        {
                                first_save = value;
                        }
                }
                /// <summary>
                /// Setting through this property also notifies the form via comsStateChange. Code
                /// inside this class writes the field directly, so its own login changes do not
                /// make that call.
                /// </summary>
                public bool Allowed
                {
                        get
                        {
                                return allowed;
                        }
                        set
                        {
                                allowed = value;
                                form.comsStateChange(allowed);
                        }
                }

                public bool StateChanged
                {
                        get
                        {
                                return state_changed;
                        }
                        set
                        {
                                state_changed = value;
                        }
                }

                public string MeterSpeed
                {
                        get
                        {
                                return this.meter_speed;
                        }
                        set
                        {
                                meter_speed = value;
                        }
                }
                /// <summary>
                /// Copies the string under meter_lock on both get and set, so the meter thread and
                /// the timer callback never use meter_string at the same moment.
                /// </summary>
                private string MeterString
                {
                        get
                        {
                                string temp = String.Empty;
                                lock (meter_lock)
                                {
                                        temp = meter_string;
                                }
                                return temp;
                        }
                        set
                        {
                                lock (meter_lock)
                                {
                                        meter_string = value;
                                }
                        }
                }

                /// <summary>
                /// Passes the ComPorts list through unchanged.
                /// </summary>
                public ArrayList ComsList
                {
                        get
                        {
                                return com_ports.ComsList;
                        }
                }

                /// <summary>
                /// Returns the reply EndSession captured from the last "show 0" sent during
                /// shutdown. It keeps that value until a later shutdown replaces it.
                /// </summary>
                public string GetState()
                {
                        return state.State;
                }

                /// <summary>
                /// Connect rewrites this on every connection, so a value set here beforehand does
                /// not survive: it becomes 10000 ms for ConnectType.Update and 1000 ms otherwise.
                /// </summary>
                public int ComsTimeout
                {
                        get
                        {
                                return this.coms_timeout;
                        }
                        set
                        {
                                this.coms_timeout = value;
                        }
                }
                #endregion

                #region Connect Coms
                /// <summary>
                /// Opens the port with the settings from WelroTo.Defaults and then pings it; it
                /// does nothing if a port object already exists. If the open or the ping fails,
                /// ConnectClose disposes the port and nulls it, leaving connected false. Callers
                /// therefore check Connected afterwards, as UpdateInit does.
                /// </summary>
                public void Connect(ConnectType connect_type)
                {
                        if (serial_coms == null )
                        {
                                // Update mode gets 10000 ms, ten times the normal 1000 ms.
                                if (connect_type.Equals(ConnectType.Update))
                                {
                                        ComsTimeout = 10000;
                                }
                                else
                                {
                                        ComsTimeout = 1000;
                                }
                                serial_coms = new SerialComs();

                                // The handler either restarts metering or closes the link,
                                // depending on the form's countdown answer; see coms_TimoutFired.
                                serial_coms.TimoutFired += new EventHandler(coms_TimoutFired);

                                try 
                                {
                                serial_coms.Open(  WelroTo.Defaults.Instance.PortName,
                                                WelroTo.Defaults.Instance.BaudRate,
                                                WelroTo.Defaults.Instance.Parity,
                                                WelroTo.Defaults.Instance.DataBits,
                                                WelroTo.Defaults.Instance.StopBits,
                                                WelroTo.Defaults.Instance.HandShake,
                                                this.ComsTimeout);
                                }
                                catch(MasterException mx)
                                {
                                        // ConnectMessage ends in ConnectClose, which disposes the
                                        // new port and sets serial_coms back to null, so a later
                                        // Connect call starts fresh.
                                        ConnectMessage("Coms.Connect Exception", mx);
                                        return;
                                }

                                // DoPing closes the port itself when it fails, so only the success
                                // path is handled here.
                                if (DoPing())
                                {
                                        connected = true;
                                        // In update mode the connect button and FirstSave are left
                                        // untouched; UpdateInit posts its own messages instead.
                                        if (!connect_type.Equals(ConnectType.Update))
                                        {
                                                form.updateConnectButton(true, "Disconnect");
                                                FirstSave = true; // how else do we know whether to save?
                                        }
                                }
                        }
                }

                // attempt to contact the DSP at start-up
                private bool DoPing()
                {
                        // Without a port there is nothing to ping, and the method returns false
                        // without closing anything.
                        if (serial_coms == null )
                        {
                                return false;
                        }

                        try
                        {
                                // turn off the on-screen printouts of the meters
                                serial_coms.Write(meter_off);
                                // ReadComs looks for the echoed "m 0" in up to 10 prompt-delimited
                                // chunks. An empty result means no echo arrived, and the port is
                                // closed with a hint to reconnect.
                                if (String.IsNullOrEmpty(ReadComs(meter_off))){
                                        ConnectClose("Coms.DoPing " 
                                           + "Error" + " [parameter string \"" 
                                           + meter_off 
                                           + "\" not found] Try re-connecting");
                                        return false;
                                }
                        }
                        catch(MasterException mx)
                        {
                                // Both handlers go through ConnectClose rather than Close.
                                // ConnectClose disposes only the port, which is all that exists at
                                // this stage: no meter thread, timer or login has been started.
                                ConnectMessage("Coms.DoPing Exception", mx);
                                return false;
                        }
                        catch(Exception e) 
                        {
                                ConnectMessage("Coms.DoPing Exception", e);
                                return false;
                        }
                        return true;
                }
                #endregion

                #region ReadComs
                /// <summary>
                /// Returns the first of up to 10 prompt-delimited chunks that contains
                /// search_string, or String.Empty if none of the 10 does. Earlier chunks are
                /// discarded. Read exceptions reach the caller, which is why every caller wraps it
                /// in try. For example, if "Revision" arrives in the third chunk, that chunk is
                /// returned after three reads.
                /// </summary>
                private string ReadComs(string search_string)
                {
                        string output = String.Empty;
                        int     lines = 0;

                        /* read coms buffer, try 10 times for a ">"
                         * a read can terminate because the user manually typed 
                         * a ">", or that we emerged at the start
                         * of a new \r\n without the ">"
                         */
                        try 
                        {
                        // The 10-read limit means a missing echo ends in String.Empty instead of
                        // endless reading, provided each read itself returns or throws.
                        for (lines = 0; lines < 10; lines++)
                        {
                                output = serial_coms.ReadTo(prompt);
                                if ( output.Contains(search_string) )
                                {
                                        return output;
                                }
                        }
                        }
                        catch
                        {
                                throw;
                        }
                        return String.Empty;
                }
                #endregion

                #region Communication Commands
                /// <summary>
                /// Runs on whichever thread raises the port's timeout event. form.Invoke runs
                /// comsCountdown on the UI thread, and its boxed bool decides the outcome: true
                /// restarts metering, false closes the link with an empty message so the status
                /// shows "Not Connected".
                /// </summary>
                void coms_TimoutFired(object sender, EventArgs e)
                {
                        if ( (bool) form.Invoke (form.comsCountdown))
                        {
                                this.RestartBars();
                                return;
                        }
                        this.Close(String.Empty, ErrorType.None);
                }

                // automatic 'show' ... 
                public string AutoShow(int index)
                {
                        // Pauses metering around the read so the meter thread does not consume the
                        // show reply. If Show closed the link, StartBars finds serial_coms null
                        // and only reports that metering did not start.
                        string buffer = String.Empty;
                        if (this.serial_coms != null )
                        {
                                StopBars();
                                buffer = Show(index);
                                StartBars();
                        }
                        return buffer;
                }

                // manual show can be ignored during metering
                public string ManualShow(int index)
                {
                        // While metering it returns String.Empty without sending anything, whereas
                        // AutoShow pauses the meters.
                        string buffer = String.Empty;
                        if (this.serial_coms != null && !meter_running)
                        {
                                buffer = Show(index);
                        }
                        return buffer;
                }

                /// <summary>
                /// Sends "show N" and scans up to 10 chunks for one containing both "agca" and
                /// "hfr", the same test EndSession uses. If they are missing or a read throws, the
                /// whole link is closed with ErrorType.All and String.Empty is returned. A failed
                /// write has already closed the link inside WriteCommand.
                /// </summary>
                private string Show(int index)
                {
                        string buffer = String.Empty;

                        if (WriteCommand("show " + index.ToString()))
                        {
                                try
                                {
                                for (int lines = 0; lines < 10; lines++)
                                {
                                        buffer = serial_coms.ReadTo(prompt);
                                        if (buffer.Contains("agca") && buffer.Contains("hfr"))
                                        {
                                                return buffer;
                                        }
                                }
                                // will get here if not all parameter strings were found
                                Close("Coms.Show "
                                    + "Error" 
                                    + " [could not locate parameter strings] Try re-connecting", ErrorType.All);
                                }
                                catch(MasterException mx)
                                {
                                        Close("Coms.Show "
                                            + "Exception" 
                                            + " [" 
                                            + mx.InnerException.GetType().Name
                                            + "]["
                                            + mx.Message
                                            + "]", ErrorType.All);
                                        return String.Empty;
                                }
                                catch(Exception e)
                                {
                                        Close("Coms.Show "
                                            + "Exception" 
                                            + " [" 
                                            + e.GetType().Name
                                            + "]", ErrorType.All);
                                        return String.Empty;
                                }
                        }
                        return String.Empty;
                }

                /// <summary>
                /// Declines while metering. The reply must contain a dot followed by
                /// WelroTo.Defaults.Instance.Suffix. A miss or a read error closes the link with
                /// ErrorType.All.
                /// </summary>
                public string Prelist()
                {
                        string buffer = String.Empty;

                        if ( (this.serial_coms != null ) && (!meter_running) )
                        {
                                if (WriteCommand("prelist"))
                                {
                                        try
                                        {
                                        if (!String.IsNullOrEmpty(buffer = ReadComs("." + WelroTo.Defaults.Instance.Suffix)))
                                        {
                                                return buffer;
                                        }
                                        // if we get here the prompt was not received
                                        Close("Coms.Prelist "
                                                         + "Error" 
                                                         + " [could not locate \"" 
                                                         + WelroTo.Defaults.Instance.Suffix 
                                                         + "\" in coms output] Try re-connecting", ErrorType.All);
                                        }
                                        catch(MasterException mx)
                                        {
                                                Close("Coms.Prelist "
                                                         + "Exception" 
                                                         + " [" 
                                                         + mx.InnerException.GetType().Name 
                                                         + "]["
                                                         + mx.Message
                                                         + "]", ErrorType.All);
                                        return String.Empty;
                                        }
                                        catch(Exception e)
                                        {
                                                Close("Coms.Prelist "
                                                         + "Exception" 
                                                         + " [" 
                                                         + e.GetType().Name 
                                                         + "]", ErrorType.All);
                                        return String.Empty;
                                        }
                                }
                        }
                        return String.Empty;
                }

                /// <summary>
                /// Takes a parameter assignment without the word "set" and sends "set " plus the
                /// text, so "gain 3" goes out as "set gain 3". Metering is paused for the write and
                /// the echo read, then restarted before the echo is judged. An echo containing
                /// "write" is reduced by StripEcho and shown; anything else is replaced by a "Not
                /// Set" block. Success sets StateChanged, so SaveSettings will later run
                /// MakePermanent.
                /// </summary>
                public bool AutoSet(string command)
                {
                        bool valid = true;
                        string echo;

                        if ( String.IsNullOrEmpty (command) )
                        {
                                return ! valid;
                        }

                        // Approved checks the text before "set " is added, so the approvedlist
                        // prefixes are matched against the bare parameter text.
                        if (!Approved(command))
                        {
                                return ! valid;
                        }

                        command = command.Insert(0, "set ");

                        StopBars();

                        if (WriteCommand(command))
                        {
                                echo = GetEcho("set");

                                StartBars();

                                // Checked after GetEcho because GetEcho clears allowed when the
                                // reply carries the logged-out marker. In that case nothing is
                                // shown and false is returned.
                                if ( ! allowed )
                                {
                                        valid = false;
                                }
                                else
                                {

                                        if (String.IsNullOrEmpty(echo))
                                        {
                                               valid = false;
                                        }
                                        else if (! echo.Contains("write") )
                                        {
                                                valid = false;
                                        }
                                        else
                                        {
                                                // StripEcho throws when no newline follows "write",
                                                // because the Substring length turns negative. The
                                                // catch converts that into a status-log report and a
                                                // failed result.
                                                try
                                                {
                                                        echo = 
                                                            StripEcho(echo, new char[] {' ', '_', '#'});
                                                }
                                                catch(Exception e)
                                                {
                                                        form.Invoke (	form.blanketErrorReport,
                                                                        new object[] {"Coms.AutoSet "
                                                                              + "Exception" 
                                                                              + "[" 
                                                                              + e.GetType().Name
                                                                              + "]",
                                                                      ErrorType.StatusLog}	);
                                                        valid = false;
                                                }
                                        }
                                        if(! valid )
                                        {
                                                echo = 
                                                "Command Validation Error\r\n["
                                                 + command + "]" 	+ "\r\n"
                                                + "Status: "
                                                + "Not Set";
                                        }
                                        else
                                        {
                                                StateChanged = true;
                                        }
                                        // Shows either the stripped echo, such as "write gain 3 ",
                                        // or the "Not Set" block.
                                        form.Invoke(form.updateComMessage, new object[] {echo});
                                }
                        }
                        return valid;
                }

                // include a failure message to report back
                public bool ManualSet(string command)
                {
                        bool valid = true;
                        string echo;

                        if ( String.IsNullOrEmpty (command) )
                        {
                                return ! valid;
                        }

                        if (!Approved(command))
                        {
                                return ! valid;
                        }

                        // Declines while metering, where AutoSet would pause and restart the meter
                        // thread; this method never calls StopBars or StartBars.
                        if (meter_running)
                        {
                                return ! valid;
                        }

                        command = command.Insert(0, "set ");

                        if (WriteCommand(command))
                        {
                                echo = GetEcho("set");

                                if ( ! allowed )
                                {
                                        valid = false;
                                }
                                else
                                {
                                        if (String.IsNullOrEmpty(echo))
                                        {
                                               valid = false;
                                        }
                                        else if (! echo.Contains("write") )
                                        {
                                                valid = false;
                                        }
                                        else
                                        {
                                                try
                                                {
                                                        echo = 
                                                            StripEcho(echo, new char[] {' ', '_','#'});
                                                }
                                                catch(Exception e)
                                                {
                                                        form.Invoke (	form.blanketErrorReport,
                                                                        new object[] {"Coms.ManualSet "
                                                                              + "Exception" 
                                                                              + "[" 
                                                                              + e.GetType().Name
                                                                              + "]",
                                                                      ErrorType.StatusLog}	);
                                                        valid = false;
                                                }
                                        }
                                        if(! valid )
                                        {
                                                echo = 
                                                "Command Validation Error\r\n["
                                                + command + "]" 	+ "\r\n"
                                                + "Status: "
                                                + "Not Set";	

                                                // Besides the on-screen block, a failed set is also
                                                // written to the status log as a single line.
                                                form.Invoke(	form.blanketErrorReport,
                                                new object[] {"Command [" + command + "] "
                                                      + "Status: "
                                                      + "Not Set",
                                                              ErrorType.StatusLog}	);
                                        }
                                        else
                                        {
                                                StateChanged = true;
                                        }
                                        form.Invoke(form.updateComMessage, new object[] {echo});
                                }
                        }
                        return valid;
                }

                /// <summary>
                /// Reports only whether the device echoed a "write" for the command; the echo is
                /// not shown and StateChanged is left alone. The meter check runs before Approved,
                /// so while metering it returns false without the "Dropped" messages Approved would
                /// post.
                /// </summary>
                public bool TestSet(string command)
                {
                        bool success = true;
                        string echo;

                        if ( String.IsNullOrEmpty (command) )
                        {
                                return ! success;
                        }

                        if (meter_running)
                        {
                                return ! success;
                        }

                        if (!Approved(command))
                        {
                                return ! success;
                        }

                        command = command.Insert(0, "set ");

                        // Writes directly instead of through WriteCommand. A failed write is
                        // therefore reported without closing the link, and the command is never
                        // posted to the status bar or log.
                        lock (write_lock)
                        {
                                try
                                {
                                        serial_coms.Write(command);
                                }
                                catch(MasterException mx)
                                {	
                                        form.Invoke (	form.blanketErrorReport,
                                                        new object[] {"Coms.TestSet "
                                                                + "Exception" 
                                                                + " [" 
                                                                + mx.InnerException.GetType().Name 
                                                                + "]["
                                                                + mx.Message
                                                                + "]Write Aborted",
                                                      ErrorType.StatusLog}	);
                                        return false;
                                }
                        }
                        echo = GetEcho("set");

                        // GetEcho may have just cleared allowed because of a logged-out reply, so
                        // this check comes after it.
                        if ( ! allowed )
                        {
                                success = false;
                        }
                        else if ( String.IsNullOrEmpty(echo) || (! echo.Contains("write")) )
                        {
                                success = false;
                        }
                        return success;
                }

                /// <summary>
                /// Returns the first chunk containing "Revision" after sending "vers". Unlike Show
                /// and Prelist, a missing reply or a read error is only reported with
                /// ErrorType.All; the link stays open and String.Empty is returned.
                /// </summary>
                public string Version()
                {
                        string     buffer = String.Empty;

                        if ( (!connected) || (connected && meter_running) )
                        {
                                return String.Empty;
                        }

                        if (WriteCommand("vers"))
                        {
                                try
                                {
                                if (!String.IsNullOrEmpty(buffer = ReadComs("Revision")))
                                {
                                        return buffer;
                                }
                                // if we get here the prompt was not received
                                form.Invoke(	form.blanketErrorReport,
                                                new object[] {"Coms.Version "
                                                                + "Error" 
                                                                + " [could not locate Version in coms output]",
                                              ErrorType.All}	);
                                }
                                catch(MasterException mx)
                                {
                                        form.Invoke (	form.blanketErrorReport,
                                                        new object[] {"Coms.Version "
                                                                + "Exception" 
                                                                + "[" 
                                                                + mx.InnerException.GetType().Name 
                                                                + "]["
                                                                + mx.Message
                                                                + "]",
                                                      ErrorType.All}	);
                                }
                                catch(Exception e)
                                {
                                        form.Invoke (	form.blanketErrorReport,
                                                        new object[] {"Coms.Version "
                                                                + "Exception" 
                                                                + "[" 
                                                                + e.GetType().Name 
                                                                + "]",
                                                      ErrorType.All}	);
                                }
                        }
                        return String.Empty;
                }

                // for 'prewrite' commands
                public bool PreloadWrite(string command)
                {
                        string echo;
                        bool success = true;

                        // quick checks
                        if ( !String.IsNullOrEmpty(command) )
                        {
                                if (Approved(command))
                                {
                                        // command begins with a word then the parameter list
                                        string [] tokens = command.Split(new char [] {' ', '\n', '\r' },
                                                                StringSplitOptions.RemoveEmptyEntries);
                                        // The first word is the echo to look for, so "prewrite 3
                                        // name" is matched on "prewrite". The command itself is
                                        // sent unchanged, with no "set " prefix. Text made only of
                                        // spaces and line breaks yields no tokens and is not sent.
                                        if (tokens.Length > 0)
                                        {
                                                StopBars();

                                                // let coms do the validation
                                                if (WriteCommand(command))
                                                {
                                                        echo = GetEcho(tokens[0]);

                                                        // Metering restarts before the echo is judged, in
                                                        // the same order as AutoSet.
                                                        StartBars();

                                                        if ( ! allowed )
                                                        {
                                                                success = false;
                                                        }
                                                        else
                                                        {
                                                                if (String.IsNullOrEmpty(echo))
                                                                {
                                                                       success = false;
                                                                }
                                                                else
                                                                {

                                                                        // need to clean text
                                                                        try
                                                                        {
                                                                                // Line endings become "\n" and every "A/x"
                                                                                // occurrence is removed before trimming, so the echo
                                                                                // is shown with single-character line breaks.
                                                                                echo = echo.Replace(
                                                                                           "\r\n", "\n");
                                                                                echo = echo.Replace("A/x", String.Empty);
                                                                                echo = echo.Trim();
                                                                        }
                                                                        catch(Exception e)
                                                                        {
                                                                                form.Invoke (	form.blanketErrorReport,
                                                                                                new object[] {"Coms.PreloadWrite "
                                                                                                        + "Exception" 
                                                                                                        + "[" 
                                                                                                        + e.GetType().Name
                                                                                                        + "]",
                                                                                              ErrorType.All}	);

                                                                                success = false;
                                                                        }
                                                                }
                                                                if(! success )
                                                                {
                                                                        echo = 
                                                                        "Command Validation Error\r\n["
                                                                         + command + "]" 	+ "\r\n"
                                                                        + "Status: "
                                                                        + "Not Set";
                                                                }
                                                                else
                                                                {
                                                                        StateChanged = true;
                                                                }
                                                                form.Invoke(form.updateComMessage, new object[] {echo});
                                                        }
                                                }
                                        }
                                }
                        }
                        return success;
                }

                // SET commands from selrolio
                // are sent to DSP with "set" prepended
                private string StripEcho(string echo, char[] stripChars)
                {
                        // Worked example: for "set gain 3\r\nwrite_gain #3\r\n", start lands on
                        // "write" and the slice up to the next "\n" is "write_gain #3\r". Trim
                        // removes the "\r". Splitting on ' ', '_' and '#' gives write, gain and 3,
                        // so the result is "write gain 3 ". Callers confirm "write" is present
                        // first, since IndexOf would otherwise return -1.
                        int start = echo.IndexOf("write");
                        int end = echo.IndexOf("\n", start);

                        echo = echo.Substring(start, end - start).Trim();

                        string [] tokens = echo.Split(stripChars, StringSplitOptions.RemoveEmptyEntries);

                        string stripped = String.Empty;

                        foreach (string t in tokens)
                        {
                                // Each kept token gets one trailing space, so runs of separators
                                // collapse to a single space and any non-empty result ends with a
                                // space.
                                stripped += t + " ";
                        }
                        return stripped;
                }

                // will locate the "prompt" after "set"
                private string GetEcho(string param)
                {
                        string buffer = String.Empty;

                        try 
                        {
                        // Uses ReadComs' 10-chunk search. A matching chunk is returned even if it
                        // also carries the logged-out marker; the login flag is cleared and the
                        // form told first. A miss or a read error is reported with ErrorType.All
                        // and gives String.Empty, but the link stays open.
                        if (!String.IsNullOrEmpty(buffer = ReadComs(param)))
                        {
                                // check for logged out
                                if (buffer.Contains(logged_out))
                                {
                                        // Writes the field rather than Allowed, so comsStateChange
                                        // is not called. The form learns of the logout through
                                        // updateTimeout and updateStatus instead.
                                        allowed = false;
                                        form.Invoke (	form.updateTimeout, new object[] {connected} );
                                        form.Invoke (	form.updateStatus, new object[] {"Logged out"} );
                                }

                                return buffer;
                        }
                        // if we get here the prompt was not received
                        form.Invoke(	form.blanketErrorReport,
                                        new object[] {"Coms.GetEcho "
                                                + "Error" 
                                                + " [could not locate \"" + param + "\" echo in coms output]",
                                      ErrorType.All}	);
                        }
                        catch(MasterException mx)
                        {
                                form.Invoke (	form.blanketErrorReport,
                                                new object[] {"Coms.GetEcho "
                                                        + "Exception" 
                                                        + "[" 
                                                        + mx.InnerException.GetType().Name 
                                                        + "]["
                                                        + mx.Message
                                                        + "]",
                                              ErrorType.All}	);
                        }
                        catch(Exception e)
                        {
                                form.Invoke (	form.blanketErrorReport,
                                                new object[] {"Coms.GetEcho "
                                                        + "Exception" 
                                                        + "[" 
                                                        + e.GetType().Name 
                                                        + "]",
                                              ErrorType.All}	);
                        }

                        return String.Empty;
                }

                private bool Approved(string command)
                {
                        // With no port, the command is dropped and both the status bar and the log
                        // label say so. When not logged in, a command passes only if it starts
                        // with an approvedlist entry; matching is by prefix, so "m 1 2" passes
                        // through "m 1" and "show 5" through "show". Once logged in, every command
                        // passes.
                        if (serial_coms == null)
                        {
                                form.Invoke (	form.updateStatus, new object[] {
                                        "Not connected [\""	+ command + "\" Dropped]" }	);
                                form.Invoke (	form.updateLogLabel, new object[] {
                                        "Not connected [\"" + command + "\" Dropped]" }	);
                                return false;
                        }

                        // if we are not logged in then only accept approved commands
                        if (!allowed)
                        {
                                bool find = false;
                                foreach (string cmd in this.approvedlist)
                                {
                                        if (command.StartsWith(cmd))
                                        {
                                                find = true;
                                                break;
                                        }
                                }
                                if (!find)
                                {
                                        form.Invoke (	form.updateStatus, new object[] {
                                                "Not logged-in [\"" + command + "\" Dropped]" }	);
                                        form.Invoke (	form.updateLogLabel, new object[] {
                                                "Not logged-in [\"" + command + "\" Dropped]" }	);
                                        return false;
                                }
                        }
                        return true;
                }

                /// <summary>
                /// A false result always means Close has already run with ErrorType.StatusLog,
                /// leaving serial_coms null. write_lock is released before the form is updated.
                /// </summary>
                private bool WriteCommand(string command)
                {
                        lock (write_lock)
                        {
                                try
                                {
                                        serial_coms.Write(command);
                                }
                                catch(MasterException mx)
                                {	
                                        Close("Coms.WriteCommand "
                                            + "Exception" 
                                            + " [" 
                                            + mx.InnerException.GetType().Name 
                                            + "]["
                                            + mx.Message
                                            + "]Write Aborted",
                                              ErrorType.StatusLog);
                                        return false;
                                }
                                catch(Exception e)
                                {	
                                        Close("Coms.WriteCommand "
                                            + "Exception" 
                                            + " [" 
                                            + e.GetType().Name 
                                            + "]["
                                            + e.Message
                                            + "]Write Aborted",
                                              ErrorType.StatusLog);
                                        return false;
                                }
                        }

                        // post commands to user if they're not from Selrolio meters
                        if ((! command.StartsWith(meter_off)) && (! command.StartsWith(meter_speed))
                                && (!command.StartsWith(ping_dsp)) )
                        {
                                // Both posts run on the UI thread through Invoke, including when
                                // Run calls this method from the meter thread.
                                form.Invoke (	form.updateStatus, new object[] {"Wrote command: " + command} );
                                form.Invoke (	form.updateLog, new object[] {"Wrote command: " + command} );
                        }
                        return true;
                }
        #endregion

        #region Login Logout
                #region Login
                /// <summary>
                /// Pauses metering only if it was running, and restarts it only in that case.
                /// Passed requires the chunk containing "user" to also contain "user OK". Any other
                /// reply gives Failed with the link still open. No matching chunk or a read error
                /// closes the link and gives Error. Without a port it returns Failed and sends
                /// nothing.
                /// </summary>
                public LoginError LoginUser(string login)
                {
                        bool metering = false;

                        if ( serial_coms != null )
                        {
                                if ( meter_running )
                                {
                                        this.StopBars();
                                        metering = true;
                                }

                                string buffer = String.Empty;

                                try
                                {
                                        // The login text goes straight to the port rather than
                                        // through WriteCommand, so it is never posted to the
                                        // status bar or log.
                                        serial_coms.Write("login user " + login);

                                        if (String.IsNullOrEmpty(buffer = ReadComs("user")))
                                        {
                                                Close("Coms.LoginUser "
                                                + "Error" 
                                                + " [could not find login string in coms output] Try re-connecting",
                                                  ErrorType.StatusLog);
                                                return LoginError.Error;
                                        }

                                }
                                catch (MasterException mx)
                                {
                                        Close("Coms.LoginUser "
                                            + "Exception" 
                                            + " [" 
                                            + mx.InnerException.GetType().Name 
                                            + "]["
                                            + mx.Message
                                            + "]",
                                              ErrorType.StatusLog);
                                        return LoginError.Error;
                                }
                                catch (Exception e)
                                {
                                        Close("Coms.LoginUser "
                                            + "Exception" 
                                            + " [" 
                                            + e.GetType().Name 
                                            + "]",
                                              ErrorType.StatusLog);
                                        return LoginError.Error;
                                }

                                // Metering resumes before the reply is judged. The error returns
                                // above skip this step, since Close has already shut everything
                                // down.
                                if ( metering )
                                {
                                        this.StartBars();
                                }

                                if (buffer.Contains("user OK"))
                                {
                                        allowed = true;
                                        form.Invoke(	form.updateComMessage, new object[] {
                                                        "Login OK" } );
                                        form.Invoke (	form.updateStatus, new object[] {"Logged in"} );
                                        return LoginError.Passed;
                                }
                        }
                        return LoginError.Failed;
                }
                #endregion

                #region Logout
                /// <summary>
                /// Sends the fixed logout text, reads no reply, and clears allowed whether or not
                /// the write worked. IsLoggedIn passes StopMeters.False and then restarts the
                /// meters itself. After a write error Close has already shut the link, so the
                /// meters are not restarted and "Logout OK" is not shown.
                /// </summary>
                public void Logout(StopMeters stop)
                {
                        if ( serial_coms != null )
                        {
                                if ( stop.Equals(StopMeters.True) )
                                {
                                        this.StopBars();
                                }

                                bool error = false;

                                try
                                {
                                        // Written directly to the port, so this text never reaches
                                        // the status bar or log.
                                        serial_coms.Write("login user $$$$");
                                }
                                catch (MasterException mx)
                                {
                                        Close("Coms.Logout "
                                            + "Exception" 
                                            + " [" 
                                            + mx.InnerException.GetType().Name 
                                            + "]["
                                            + mx.Message
                                            + "]",
                                              ErrorType.StatusLog);
                                        error = true;
                                }
                                catch (Exception e)
                                {
                                        Close("Coms.Logout "
                                            + "Exception" 
                                            + " [" 
                                            + e.GetType().Name 
                                            + "]",
                                              ErrorType.StatusLog);
                                        error = true;
                                }
                                allowed = false;

                                if ( ! error )
                                {
                                        if ( stop.Equals(StopMeters.True) )
                                        {
                                                this.StartBars();
                                        }

                                        form.Invoke(	form.updateComMessage, new object[] {
                                                        "Logout OK" } );
                                        form.Invoke (	form.updateStatus, new object[] {"Logged out"} );
                                }
                                return;
                        }
                }
                #endregion

                #region Change Password
                // 0 passed; 1 old wrong; 2 new write error; 3 error
                public int ChangePassword(string pold, string pnew)
                {
                        int retvalue = 0;

                        if ( (serial_coms != null) && (allowed) )
                        {
                                this.StopBars();

                                string buffer = String.Empty;

                                try
                                {
                                        // Dialogue: "CONF" is sent and a chunk containing "old"
                                        // awaited. The old password follows, and its reply must
                                        // contain "new". The new password is then sent and read
                                        // back up to "<y/n>". If that echo contains the new
                                        // password, "y" confirms it; otherwise "n" is sent and 2
                                        // returned. A reply without "new" gives 1. A missing "old"
                                        // or any exception closes the link and gives 3.
                                        serial_coms.Write("CONF");

                                        if (!String.IsNullOrEmpty(buffer = ReadComs("old")))
                                        {
                                                serial_coms.Write(pold);
                                                buffer = serial_coms.ReadTo(prompt);
                                                if (buffer.Contains("new"))
                                                {
                                                        serial_coms.Write(pnew);
                                                        buffer = serial_coms.ReadTo("<y/n>");
                                                        if (buffer.Contains(pnew))
                                                        {	
                                                                serial_coms.Write("y");
                                                        }
                                                        else
                                                        {
                                                                serial_coms.Write("n");
                                                                retvalue = 2;
                                                        }
                                                        // Consumes the remaining reply up to the prompt; its
                                                        // content is not checked.
                                                        buffer = serial_coms.ReadTo(prompt);
                                                }
                                                else
                                                {
                                                        retvalue = 1;
                                                }
                                        }
                                        else
                                        {
                                                Close("Coms.ChangePassword "
                                                    + "Error" 
                                                    + " [could not find old password in coms output]",
                                                      ErrorType.StatusLog);
                                                return 3;
                                        }
                                }
                                catch (MasterException mx)
                                {
                                        Close("Coms.ChangePassword "
                                            + "Exception" 
                                            + " [" 
                                            + mx.InnerException.GetType().Name 
                                            + "]["
                                            + mx.Message
                                            + "]",
                                            ErrorType.StatusLog);
                                        return 3;
                                }
                                catch (Exception e)
                                {
                                        Close("Coms.ChangePassword "
                                            + "Exception" 
                                            + " [" 
                                            + e.GetType().Name
                                            + "]",
                                            ErrorType.StatusLog);
                                        return 3;
                                }
                                // Metering is restarted on the 0, 1 and 2 outcomes. The 3 outcomes
                                // either closed the link or sent nothing.
                                this.StartBars();
                        }
                        else
                        {
                                // Nothing was sent: not connected or not logged in.
                                retvalue = 3;
                        }
                        return retvalue;
                }
                #endregion

                #region IsLoggedIn
                // to be used by timeout
                public bool IsLoggedIn()
                {
                        string buffer;

                        // Probes with a bare "set" and checks the reply for the logged-out marker,
                        // then returns the resulting login flag. When already logged out it sends
                        // nothing and returns false. After a read error it reports and calls
                        // Logout with StopMeters.False, because StartBars runs right afterwards
                        // anyway.
                        if ( allowed )
                        {
                                this.StopBars();

                                if ( WriteCommand("set") )
                                {
                                        try
                                        {
                                                buffer = serial_coms.ReadTo(prompt);
                                                if (buffer.Contains(logged_out))
                                                {
                                                        allowed = false;
                                                        form.updateLogout(connected);
                                                        form.updateStatus("Logged-out");
                                                }
                                        }
                                        catch (MasterException mx)
                                        {
                                                form.Invoke (	form.blanketErrorReport,
                                                                new object[] {"Coms.IsLoggedIn " 
                                                                        + "Exception" 
                                                                        + "[" 
                                                                        + mx.InnerException.GetType().Name
                                                                        + "]["
                                                                        + mx.Message
                                                                        + "]",
                                                              ErrorType.All}	);
                                                Logout(StopMeters.False); 	// if we're restarting or closing, 
                                                                // then don't restart the bars yet
                                        }
                                        catch (Exception e)
                                        {
                                                form.Invoke (	form.blanketErrorReport,
                                                                new object[] {"Coms.IsLoggedIn " 
                                                                        + "Exception" 
                                                                        + "[" 
                                                                        + e.GetType().Name 
                                                                        + "]",
                                                              ErrorType.All}	);
                                                Logout(StopMeters.False); 	// if we're restarting or closing, 
                                                                // then don't restart the bars yet
                                        }
                                }
                                // Runs whether or not the probe write succeeded. If WriteCommand
                                // closed the link, StartBars finds no port and only posts a status
                                // message.
                                this.StartBars();
                        }
                        return allowed;
                }
                #endregion
        #endregion

        #region Update Command
        /// <summary>
        /// Needs a link that is already connected. It sends the master login and waits through
        /// UpdateWrite until a chunk contains "user OK", then reports success on the message box
        /// and the status bar.
        /// </summary>
        public bool UpdateFactoryPresetsInit()
        {
                if ( ! connected )
                {
                        return false;
                }

                if ( ! UpdateWrite("login master MASTER_PASSWORD", "user OK") )
                {
                        return false;
                }
                form.Invoke(	form.updateComMessage, new object[] {
                                "Factory Preset Update Login OK" } );
                form.Invoke (	form.updateStatus, new object[] {
                                "Factory Preset Update Login OK"} );

                return true;
        }

        /* initializes the connection recreated as update mode
         * called from Update command
         */
        public bool UpdateInit()
        {
                // No port may exist yet. A caller that still holds a normal connection gets false
                // and nothing is sent.
                if ( serial_coms != null )
                {
                        return false;
                }

                // 10 second timeout during update only
                Connect(ConnectType.Update);

                // A failed open or ping leaves connected false and the port already disposed.
                if ( ! connected )
                {
                        return false;
                }

                // UpdateWrite keeps reading chunks until one contains "user OK".
                if ( ! UpdateWrite("login cal CAL_PASSWORD", "user OK") )
                {
                        return false;
                }
                form.Invoke(	form.updateComMessage, new object[] {
                                "Update Login OK" } );
                form.Invoke (	form.updateStatus, new object[] {
                                "Update Login OK"} );

                // reduce baudrate during update only
                if ( ! UpdateWrite("U 8000") )
                {
                        // The one-argument overload only writes; no reply is read for this
                        // command.
                        return false;
                }
                return true;
        }

        // for ~ which cannot be 'echoed' 
        public bool UpdateWrite(string command, string echo)
        {
                // Holds write_lock across the write and every read, so no other writer can
                // interleave. The do-while has no count limit: it ends only when a chunk contains
                // echo, or when a read throws, which closes the link and returns false. The
                // matching chunk is discarded.
                string s;
                lock (write_lock)
                {
                try
                {
                        s = String.Empty;

                        serial_coms.Write(command);

                        do 
                        {
                                s = serial_coms.ReadTo(prompt);
                        } 
                        while ( ! s.Contains(echo));
                }
                catch(MasterException mx)
                {	
                        Close("Coms.UpdateWrite "
                            + "Exception" 
                            + " [" 
                            + mx.InnerException.GetType().Name
                            + "]["
                            + mx.Message
                            + "]",
                                ErrorType.StatusLog);
                        return false;
                }
                catch(Exception e)
                {
                        Close("Coms.UpdateWrite "
                            + "Exception" 
                            + " [" 
                            + e.GetType().Name 
                            + "]",
                                ErrorType.StatusLog);
                        return false;
                }
                }
                return true;
        }

        /// <summary>
        /// Write-only variant. Any exception closes the link, and the message names the inner
        /// exception's type when there is one, otherwise the exception's own type.
        /// </summary>
        private bool UpdateWrite(string command)
        {
                lock (write_lock)
                {
                        try
                        {
                                serial_coms.Write(command);
                        }
                        catch(Exception e)
                        {	
                                Close("Coms.UpdateWrite "
                                    + "Exception" 
                                    + " [" 
                                    + (e.InnerException ?? e).GetType().Name
                                    + "]["
                                    + e.Message
                                    + "]Write Aborted",
                                      ErrorType.StatusLog);
                                return false;
                        }
                }
                return true;
        }

        // reads until "/n" is received
        private bool UpdateReadLine()
        {
                // Appends one line to update_buffer, which grows across calls until
                // UpdateBrickAndClear empties it. Errors go to the status log without closing the
                // link. It takes meter_lock, the same lock MeterString uses.
                lock (meter_lock)
                {
                        try
                        {
                             update_buffer +=	serial_coms.ReadLine();

                        }
                        catch(MasterException mx)
                        {
                               form.Invoke (	form.blanketErrorReport,
                                                new object[] {"Coms.UpdateReadLine "
                                                        + "Exception" 
                                                        + "[" 
                                                        + mx.InnerException.GetType().Name 
                                                        + "]["
                                                        + mx.Message
                                                        + "]",
                                              ErrorType.StatusLog});
                                return false;
                        }
                        catch(Exception e)
                        {
                             form.Invoke (	form.blanketErrorReport,
                                              new object[] {"Coms.UpdateReadLine "
                                                      + "Exception" 
                                                      + "[" 
                                                      + e.GetType().Name 
                                                      + "]",
                                              ErrorType.StatusLog}	);
                                return false;
                        }
                }
                return true;
        }

        private bool UpdateReadChar()
        {
                // Like UpdateReadLine, but appends the result of a single ReadChar. The
                // character-wise marker checks below rely on it.
                lock (meter_lock)
                {
                        try
                        {
                             update_buffer +=	serial_coms.ReadChar();
                        }
                        catch(MasterException mx)
                        {
                               form.Invoke (	form.blanketErrorReport,
                                                new object[] {"Coms.UpdateReadChar "
                                                        + "Exception" 
                                                        + "[" 
                                                        + mx.InnerException.GetType().Name 
                                                        + "]["
                                                        + mx.Message
                                                        + "]",
                                              ErrorType.StatusLog}	);
                                return false;
                        }
                        catch(Exception e)
                        {
                             form.Invoke (	form.blanketErrorReport,
                                              new object[] {"Coms.UpdateReadChar "
                                                      + "Exception" 
                                                      + "[" 
                                                      + e.GetType().Name 
                                                      + "]",
                                              ErrorType.StatusLog}	);
                                return false;
                        }
                }
                return true;
        }


        public bool UpdateBrick(string u_string)
        {
                // need a line of information returned
                if ( UpdateWrite(u_string) && UpdateReadLine() )
                {
                        return true;
                }
                return false;
        }

        // when uploadding there is nothing is returned
        public bool UpdateUpload(string u_string)
        {
                // Sends the text and reads nothing back.
                if ( UpdateWrite(u_string) )
                {
                        return true;
                }
                return false;
        }

        // update has not thrown up its hands at the respond
        public bool UpdateHaveZgood()
        {
                // Searches the whole accumulated update_buffer, so text left over from earlier
                // reads can satisfy the check at once. Otherwise it reads line by line until
                // "Zgood" appears, or returns false when a read fails; there is no count limit.
                if ( ! this.update_buffer.Contains("Zgood"))
                {
                        while (! this.update_buffer.Contains("Zgood"))
                        {
                                if ( ! UpdateReadLine() )
                                {
                                        return false;
                                }
                        }
                }
                return true;
        }
        public bool UpdateHaveV3()
        {
                // Reads one character at a time and checks after each, so reading stops on the
                // character that completes "v3".
                if ( ! this.update_buffer.Contains("v3"))
                {
                        while (! this.update_buffer.Contains("v3"))
                        {
                                if ( ! UpdateReadChar() )
                                {
                                        return false;
                                }
                        }
                }
                return true;
        }
        public bool UpdateHaveOK()
        {
                // Same character-by-character wait, this time for "OK?".
                if ( ! this.update_buffer.Contains("OK?"))
                {
                        while (! this.update_buffer.Contains("OK?"))
                        {
                                if ( ! UpdateReadChar() )
                                {
                                        return false;
                                }
                        }
                }
                return true;
        }

        // brick command returns a string that must be cleared out
        public bool UpdateBrickAndClear(string u_string)
        {
                // update_buffer is emptied only after a successful brick, so the line it returned
                // is discarded and later marker checks start from nothing. On failure the buffer
                // keeps its content.
                if ( UpdateBrick(u_string) )
                {
                        this.update_buffer = String.Empty;
                        return true;
                }
                return false;
        }

        public void UpdateExit()
        {
                // Disposes and forgets the port directly instead of going through Shutdown. No
                // meters are stopped, no "show 0" is captured, and connected and allowed keep
                // their values.
                if ( serial_coms != null )
                {
                        serial_coms.Dispose();
                        serial_coms = null;
                }
        }
        #endregion

        #region Bars
        public void StartBars()
        {
                // Without a port it only posts a status message. Otherwise it creates the timer if
                // missing (first tick after 100 ms, then every tick_frequency ms), lifts pause,
                // resets both events and starts a fresh thread on Run. The command methods in this
                // class call StopBars before it.
                if ( serial_coms != null )
                {
                        if (tick == null)
                        {
                                tick = new System.Threading.Timer(	new TimerCallback(TickEvent),
                                                                	null, 100, tick_frequency);
                        }
                        pause = false;
                        // Both events must be cleared before the thread starts; a stop signal left
                        // by the last StopBars would otherwise end Run's loop after its first
                        // read.
                        this.stop_bars_thread.Reset();
                        this.bars_thread_stopped.Reset();
                        this.bars_thread = new Thread(new ThreadStart(Run));
                        this.bars_thread.Start();
                }
                else
                {
                        form.updateStatus("Metering Not Started [Not Connected]");
                }
        }

        // restart the metering
        public void RestartBars()
        {
                // Also disposes the timer, so StartBars builds a new one that picks up a changed
                // TickFrequency.
                this.StopBars();
                this.StopTick();
                this.StartBars();
        }
        /// <summary>
        /// Body of the meter thread. It starts metering with one write, then reads lines until told
        /// to stop or until a read fails.
        /// </summary>
        private void Run()
        {
                // If this write fails, WriteCommand has already closed the link and the thread
                // simply ends without marking metering as running.
                if ( WriteCommand(this.meter_speed) )
			{
				// Set only after the write succeeds, so StopBars sends meter_off only when
				// metering was actually started.
				this.meter_running = true;
				string err_string = String.Empty;
				do 
				{
					try
					{
						// Each line overwrites the previous one; only the latest reading is kept
						// for TickEvent.
						MeterString = serial_coms.ReadLine();
					}
					catch(Exception e)
					{
						err_string = "Coms.Run Exception [" + (e.InnerException ?? e).GetType().Name +
							"][" + e.Message + "]";
						// Setting the stop event ends the loop after this pass, so a read error
						// stops the thread instead of retrying.
						stop_bars_thread.Set();
					}
				} while ( ! stop_bars_thread.WaitOne(0, true) );
				// Signalled before Close because Close runs Shutdown and StopBars on this same
				// thread. StopBars sees this thread as still alive and waits on this event, which
				// is already set, so the wait returns at once.
				bars_thread_stopped.Set();
				if (! String.IsNullOrEmpty(err_string))
				{
                                        Close (	err_string, ErrorType.StatusLog);
				}
                }
        }

        private void TickEvent(object state)
        {
                // Runs on a thread-pool thread every tick_frequency ms. Invoke hands the current
                // MeterString to updateBars on the UI thread, and any exception from that call is
                // dropped.
                if ( ! pause )
                {
                        try 
                        {
                                form.Invoke (	form.updateBars, new object[] {MeterString} );
                        }
                        catch(Exception) 
                        {
                        }
                }
        }

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are compiled only when
        /// BARS_TEST is defined. It starts a one-second timer and sets the connect button without
        /// opening a port.
        /// </summary>
        [Conditional("BARS_TEST")]
        private void RunTest()
        {
                tick = new System.Threading.Timer(	new TimerCallback(TickEvent),
                                                	null, 1000, 1000);
                form.updateConnectButton(true, "Disconnect");
        }
        #endregion

        #region Save Settings
        // when save is initiated by the user
        public void SaveSettings()
        {
                // Does nothing when not logged in. It writes when there are unsaved set changes or
                // this is the first save since connecting; otherwise it only reports that nothing
                // changed. Metering is paused around MakePermanent because that method reads the
                // port.
                if ( allowed )
                {
                        if ( ! StateChanged && ! FirstSave)
                        {
                                form.Invoke(	form.updateComMessage, new object[] {
                                                "prewrite [no new changes to save]" } );
                        }
                        else
                        {
                                StopBars();
                                form.Invoke(	form.updateComMessage, new object[] {
                                        MakePermanent()} );
                                StartBars();

                                // Cleared even when MakePermanent reported an unknown status, so
                                // from now on only StateChanged decides whether a save writes.
                                FirstSave = false;
                        }
                }
        }

        // Saves without status messages. When program is being shut down
        public void SaveOnExit()
        {
                // Ignores FirstSave, and nothing restarts the meters after StopBars.
                if ( allowed )
                {
                        if ( ! StateChanged  )
                        {
                                form.Invoke(	form.updateComMessage, new object[] {
                                                "prewrite [no new changes to save]" } );
                        }
                        else
                        {
                                StopBars();
                                form.Invoke(	form.updateComMessage, new object[] {
                                        MakePermanent()} );
                        }
                }
        }

        private string MakePermanent()
        {
                string retvalue = String.Empty;
                string [] tokens;

                try 
                {
                	// Picks the target by mode: "lasteasy" in easy mode, "lastsaved" otherwise.
                	// The write result is not checked. If the write failed the link is closed,
                	// ReadComs then throws on the null port, and the catch returns "prewrite
                	// [status unknown]".
                	if ( WelroTo.Defaults.Instance.IsModeEasy )
                	{
                        	WriteCommand("prewrite 0 lasteasy");
                	}
                	else
                	{
                        	WriteCommand("prewrite 0 lastsaved");
                	}

                	if (String.IsNullOrEmpty(retvalue = ReadComs(WelroTo.Defaults.Instance.Suffix)))
                	{
                        	return "prewrite [status unknown]";
                	}

                	// must cleanup the response
                	// at command tokens must begin at a new line
                	// other commands must be on one line
                	// Splits on every line ending and on the line-separator marker. For example
                	// "prewrite 0 x\r\nA/xdone" becomes "prewrite 0 x\r\n" + "done ".
                	tokens = retvalue.Split(new string[] { "\r\n", "\r", "\n", "A/x" }, 
                        	                StringSplitOptions.RemoveEmptyEntries);

                	retvalue = String.Empty;
                	// Only tokens that begin with "prewrite" get a line of their own; a token that
                	// contains it later on is joined with a space like any other text.
                	foreach (string s in tokens)
                	{
                        	if (s.StartsWith("prewrite"))
                        	{
                                	retvalue += s + "\r\n";
                        	}
                        	else
                        	{
                                	retvalue += s + " ";
                        	}
                	}
                }
                catch 
                {
                        return "prewrite [status unknown]";
                }

                // we can set the state to unchanged if prewrite suceeds
                StateChanged = false;

                return retvalue;
        }
        #endregion

        #region Close Functions
        /// <summary>
        /// Adds the inner exception's type and message. C# selects this overload whenever the catch
        /// variable's static type is MasterException; the general overload below reports only the
        /// exception's type.
        /// </summary>
        private void ConnectMessage(string message, MasterException mx)
        {
                ConnectClose(message + " [" + mx.InnerException.GetType().Name + "][" + mx.Message + "]");
        }

        private void ConnectMessage(string message, Exception ex)
        {
                ConnectClose(message + " [" + ex.GetType().Name + "]");
        }

        // stops an active read/write thread
        public void StopBars()
        {
                // Pause is raised first so TickEvent stops pushing readings at once. Under
                // close_lock the thread is signalled and awaited in 100 ms slices, with the
                // message queue pumped between waits, until the acknowledgement event fires or the
                // thread ends. Then, if metering ran on a live link, meter_off is written
                // directly, so a failure is only reported and does not close the link.
                // meter_running ends false in every case.
                pause = true;
                string retstring;
                lock (close_lock)
                {
                        /* we're not leaving this routine until IsAlive is false */
                        if (this.bars_thread != null && bars_thread.IsAlive )
                        {
                               stop_bars_thread.Set();

                                /* this loop will wait until the thread is finished */
                                while ( bars_thread.IsAlive )
                                {
                                       // WaitAll over a one-element array with a 100 ms limit; it
                                       // returns true once Run has set bars_thread_stopped.
                                       if( ManualResetEvent.WaitAll( new ManualResetEvent[] 
                                                                              {bars_thread_stopped} , 100, true) )
                                       {
                                                        break;
                                       }
                                       else
                                       {
                                                   // using its own message pump to avoid UI lockup
                                                   Application.DoEvents();
                                       }
                                }
                        }

                        // after thread is finished
                        if ( ( this.connected) && (this.meter_running) )
                        {
                                try 
                                {
                                        serial_coms.Write(this.meter_off);
                                }
                                catch(Exception e)
                                {
                                retstring = "Communications.StopBars Exception [" 
                                                + (e.InnerException ?? e).GetType().Name
                                                + "]["
                                                + e.Message
                                                + "]";
                                   form.Invoke(	form.blanketErrorReport,
                                                new object[] {retstring, ErrorType.StatusLog} 	); 
                                }
                        }
                        this.meter_running = false;
                }
        }

        // stopping End Bars
        private void StopTick()
        {
                lock (close_lock)
                {
                        if (tick != null)
                        {
                                // Nulled after disposal so the next StartBars creates a new timer.
                                tick.Dispose();
                                this.tick = null;
                        }
                } // lock
        }

        // stopping Coms
        private void StopComs()
        {
                lock (close_lock)
                {
                        if (serial_coms != null )
                        {
                                // Takes the same close_lock as StopBars, so the port cannot be
                                // disposed in the middle of the meter-stop sequence.
                                serial_coms.Dispose();
                                serial_coms = null; 
                        }
                }
        }

        public void Exit()
        {
                // Full shutdown without any status or button update.
                this.Shutdown();
        }

        public void Close()
        {
                // Shuts everything down, then shows "Not Connected" and resets the button to
                // "Connect".
                this.Shutdown();
                form.Invoke (	form.updateStatus, new object[] {"Not Connected"} );
                form.Invoke (	form.updateConnectButton, new object[] {true, "Connect"} );
        }

        // called from other Coms functions
        private void Close(string estring, ErrorType type )
        {
                // Used after errors inside this class. An empty message shows "Not Connected";
                // anything else goes to blanketErrorReport with the given type. The button is
                // reset in both cases.
                this.Shutdown();
                if ( String.IsNullOrEmpty(estring) )
                {
                        form.Invoke (	form.updateStatus, new object[] {"Not Connected"} );
                }
                else
                {
                        form.Invoke(	form.blanketErrorReport, new object[] {estring, type} 	); 
                }
                form.Invoke (	form.updateConnectButton, new object[] {true, "Connect"} );
        }

        // called from Connect
        private void ConnectClose(string error)
        {
                // Disposes only the port, since nothing else is running during Connect. An empty
                // message becomes "Not Connected", and the text goes to the log, the status bar,
                // and a reset connect button.
                this.StopComs();
                if ( String.IsNullOrEmpty(error) )
                {
                        error = "Not Connected";
                }
                form.Invoke(	form.updateLog, new object[] {	error } );
                form.Invoke (	form.updateStatus, new object[] {error} );
                form.Invoke (	form.updateConnectButton, new object[] {true, "Connect"} );
        }

        // do these after operations
        // stop write on end bars thread before stopping on connect thread
        private void Shutdown()
        {
                // Order matters. StopBars runs while connected is still true so it can send
                // meter_off. EndSession needs the port to send "show 0", so it comes before
                // StopComs. connected is cleared just before the port is disposed.
                this.StopBars();
                this.StopTick();
                if (allowed)
                {
                        allowed = false;
                }
                this.EndSession();
                this.connected = false;
                this.StopComs();
        }

        // close by writing a good show command before closing coms
        private void EndSession()
        {
                // Sends "show 0" and stores the first of up to 10 chunks holding both "agca" and
                // "hfr" in state, where GetState can read it. Any failure is only logged; Shutdown
                // carries on and disposes the port regardless.
                if ( serial_coms != null )
                {
                        try
                        {
                                CloseWrite ("show 0");

                                /* read until '>' or emerge in selrolio text/9 */
                                string buffer = String.Empty;
                                for (int lines = 0; lines < 10; lines++)
                                {
                                        buffer = serial_coms.ReadTo(prompt);
                                        if (buffer.Contains("agca") && buffer.Contains("hfr") )
                                        {
                                                state.State = buffer;
                                                return;
                                        }
                                }
                                /* will get here if the database preset loaded was not correctly read */
                                form.Invoke(	form.blanketErrorReport,
                                                new object[] {"Coms.EndSession " 
                                                                + "Error" 
                                                                + " [could not locate \"show 0\" command parameter strings]",
                                              ErrorType.StatusLog}	);

                        }
                        catch(MasterException mx)
                        {
                                form.Invoke (	form.blanketErrorReport,
                                                new object[] {"Coms.EndSession " 
                                                        + "Exception" 
                                                        + " [" 
                                                        + mx.InnerException.GetType().Name
                                                        + "]["
                                                        + mx.Message
                                                        + "]",
                                              ErrorType.StatusLog}	);
                        }
                        catch(Exception e)
                        {
                                form.Invoke (	form.blanketErrorReport,
                                                new object[] {"Coms.EndSession " 
                                                        + "Exception" 
                                                        + " [" 
                                                        + e.GetType().Name 
                                                        + "]",
                                              ErrorType.StatusLog}	);
                        }
                }
        }

        // a write that only uses a try and shut-down
        private void CloseWrite(string command)
        {
                // Writes without write_lock and without Close on failure. The exception is
                // rethrown to EndSession's handlers, so a failed write also skips the read loop
                // there. On success it posts the command to the status bar and log.
                if ( serial_coms != null )
                {
                        try
                        {
                                serial_coms.Write(command);
                                form.Invoke (	form.updateStatus, 
                                                new object[] {"Wrote command: " + command} );
                                form.Invoke (	form.updateLog, 
                                                new object[] {"Wrote command: " + command} );
                        }
                        catch
                        {
                                throw;
                        }
                }
        }	
        #endregion
	}
}
