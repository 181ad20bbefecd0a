/*
 * Application entry point. Main attaches handlers for UI-thread and unhandled exceptions, which
 * log through MasterException. When the defaults ask for a skin, it loads the skin file from the
 * skin folder; any failure there is logged, HaveSkinFile is cleared and startup continues
 * unskinned. The main form receives the skin object, or null, and the skin is torn down after the
 * form closes.
 */
using System;
using System.Threading;
using System.IO;
using System.Windows.Forms;

using EvnoTra.FileIO;
using EvnoTra.Utils;
using DMSoft;

namespace WelroTo
{	
    static class Program
    {
        #region Private Members

        /// <summary>
        /// Standard Thread Exception Handling
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs t) {
            MasterException me = new MasterException("Program.Application_ThreadException", t.Exception);
            me.WriteToFile("The program has thrown an exception. Don't Panic.");
        }

        /// <summary>
        /// Standard Unhandled Exception Handling
        /// </summary>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e) {
            // A disposed serial stream inside the serial event loop is read as the USB lead being
            // pulled, and gets its own message.
            Exception ex = (Exception)e.ExceptionObject;
            string message = String.Empty;
            string obj_disp = "System.ObjectDisposedException";
            string event_loop = "System.IO.Ports.SerialStream.EventLoopRunner.WaitForCommEvent";
            if (ex.ToString().Contains(obj_disp) && ex.ToString().Contains(event_loop)) {
                message = "Did you unplug your Serial (USB) lead while WelroTo was connected? Don't Panic. ";
            }
            else
                message = "The program has thrown an exception. Don't Panic.";

            // When the runtime is terminating, the message adds that the controller is shutting
            // down.
            if (e.IsTerminating)
                message += "\r\nSelrolio Controller is Shutting Down. Restart to Continue.";

            MasterException me = new MasterException("Program.CurrentDomain_UnhandledException",
                                                        ex);

            me.WriteToFile(message);
        }
        #endregion

        [STAThread]
        static void Main() {
			//skin crafting bitz
			SkinCrafter skinCrafter = null;
			
			//override the main error handler
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // Both handlers are attached before the skin and the form are set up, so errors from
            // those stages reach them.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
						
			//setup skin crafter
			if(Defaults.Instance.IsSkinned)
			{
				//initialise skin file
				try
				{
					IOStreamController iosc = new EvnoTra.FileIO.SkinStream();
					String skin_file = iosc.FolderPath() + @"\Veltafen.skf";
					// A missing file is turned into an exception, so it takes the same logging
					// path as other skin errors.
					if(File.Exists(skin_file))
					{ 
						SkinCrafter.Init();
						skinCrafter = new SkinCrafter();
						skinCrafter.InitLicenKeys("LICENSEE_NAME", "LICENSEE_COMPANY",
																		 "licensee@example.com", "SKINCRAFTER_LICENSE_KEY");							
						skinCrafter.InitDecoration(true);
						skinCrafter.LoadSkinFromFile(skin_file);		
						skinCrafter.ApplySkin();
					}else throw new FileNotFoundException("\r\nThe skin file: " + skin_file + " could not be found.");
				}catch(Exception e)
				{
					MasterException me = new MasterException("Program.Main Exception", e);
					me.WriteToFile("The program has thrown an exception. Don't Panic.");
					Defaults.Instance.HaveSkinFile = false;
				}
			}           
			Application.EnableVisualStyles();
           	Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm(skinCrafter));
						
			// Teardown runs only if a skin was set up; Run returns once the main form closes.
			if(skinCrafter != null)
			{
				skinCrafter.DeInitDecoration();
				SkinCrafter.Terminate();					
			}
        }
    }
}
