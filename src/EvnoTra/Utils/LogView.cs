/*
 * Maintains the controller log. On construction it opens ControllerLog.txt, passes its contents
 * through LogAudit, writes the audited text back and locks the file, then fills the form's log
 * combo box with the audit's labels. WriteLog appends entries to the file and mirrors them to the
 * form and to an in-memory session log. ShowLog switches the displayed text between that session
 * log at index 0 and earlier logs held by the audit. Close writes a closing line and releases the
 * stream.
 */
using System;
using System.Collections;
using EvnoTra.Controls;
using EvnoTra.FileIO;
using WelroTo;

namespace EvnoTra.Utils
{
	internal class LogView
	{
		private MainForm form = null;
		private IOStreamController io_stream = null;

		private int index = 0;
		public int Index
		{
			get { return index; }
			set { index = value; }
		}

		private string SessionLog
		{
			get { return sessionLog; }
			// The setter appends rather than replaces, so each "SessionLog = x" adds x to the
			// session text.
			set { sessionLog += value; }
		}

		private LogAudit auditLog = new LogAudit();
		private string sessionLog = string.Empty;

		/// <summary>
		/// Set once LOG START has been appended, so that line is written once, just before the
		/// first entry, by WriteLog or WriteLogError.
		/// </summary>
		private bool firstWrite = false;
		private string startLine = string.Empty;
		private string dt_format = "dd/MM/yyyy HH:mm:ss";

		public LogView(MainForm form)
		{
			this.form = form;
			startLine = "LOG START: " + DateTime.Now.ToString(dt_format);
			InitLogs();
		}

		public void InitLogs()
		{
			try
			{
				io_stream = new LogFileStream();
				io_stream.Open("\\ControllerLog.txt");

				auditLog.Audit(io_stream.Read());

				io_stream.Write(auditLog.LogText + "\r\n");
				io_stream.Lock();
			}
			catch (Exception e)
			{
				// From here io_stream is null, so later WriteLog calls still update the form but
				// no longer touch the file.
				CloseStream();
				WriteLogError("ViewLogs.InitLogs Exception [" + (e.InnerException ?? e).GetType().Name + "][" + e.Message + "]", "Can't Write Log to File");
			}

			InitComboBox();
		}

		private void InitComboBox()
		{
			ArrayList comboList = new ArrayList();

			if (string.IsNullOrEmpty(auditLog.LogText) == false)
			{
				int count = auditLog.GetCount;
				if (count > 0)
				{
					// Labels are added from the highest audit index down to 0.
					for (int c = count - 1; c >= 0; c--)
					{
						try
						{
							comboList.Add(auditLog.GetLabelAtIndex(c));
						}
						catch (Exception e)
						{
							WriteLogError("ViewLogs.InitComboBox Exception [" + (e.InnerException ?? e).GetType().Name + "][Label Index" + c.ToString() + "]", "Error initialising Log ComboBox");
						}
					}
				}
			}

			form.updateLogComboBox(comboList);
		}

		//-----------------------------------------------------------
		// ControllerLog.txt file
		//-----------------------------------------------------------
		public void WriteLog(string text)
		{
			bool err = false;

			if (io_stream != null)
			{
				try
				{
					if (firstWrite == false)
					{
						io_stream.Append(startLine);
						firstWrite = true;
					}
					io_stream.Append(text);
					io_stream.Lock();
				}
				catch(Exception e)
				{
					WriteLogError("ViewLogs.WriteLog Exception: [" + (e.InnerException ?? e).GetType().Name + "][" + e.Message + "]", "Error writing to Log file");
					err = true;
				}
			}

			// An entry that failed to reach the file is not shown itself; only the error from
			// WriteLogError appears.
			if (err == false)
			{
				form.updateLogLabel(text);
				// Index 0 means the session view is showing, so new text is added to it as it
				// arrives.
				if (Index == 0)
				{
					form.updateLogText(" " + text);
				}
					
				SessionLog = text + "\r\n";
			}
		}

		private void WriteLogError(string status, string label)
		{
			string logtext = status + " " + label;

			if (io_stream != null)
			{
				// File errors here are ignored, so a failing file is not reported back through
				// WriteLogError again.
				try
				{
					if (firstWrite == false)
					{
						io_stream.Append(startLine);
						firstWrite = true;
					}
					io_stream.Append(logtext);
					io_stream.Lock();
				}
				catch (Exception)
				{ }
			}

			form.updateStatus(logtext);
			form.updateLogLabel(label);
			if (Index == 0)
			{
				form.updateLogText(" " + logtext);
			}

			SessionLog = logtext + "\r\n";
		}

		public void ShowLog(int i)
		{
			if (i != Index)
			{
				if (i == 0)
				{
					form.updateLogLabel("Displaying log for this session");
					form.rewriteLogText(SessionLog);
				}
				else
				{
					string labeltext = string.Empty;
					string logtext = string.Empty;

					bool err = false;
					int index = i - 1;
					if (index > -1 && index < auditLog.GetCount)
					{
						try
						{
							// The label index mirrors the reversed order InitComboBox used, but
							// the log index does not. For example, with 3 logs, i = 1 gives label
							// 2 and log 0.
							labeltext = auditLog.GetLabelAtIndex(auditLog.GetCount - 1 - index);
							logtext = auditLog.GetLogAtIndex(index);
						}
						catch (Exception e)
						{
							WriteLogError("ViewLogs.WriteLog Exception: [ " + (e.InnerException ?? e).GetType().Name + "][" + e.Message + "]", "Error displaying Log");
							err = true;
						}

						if (err == false)
						{
							form.updateLogLabel(labeltext);
							form.rewriteLogText(logtext);
						}
						else
						{
							form.rewriteLogText(string.Empty);
						}
					}
				}

				// Index is updated even when i is out of range and nothing new was displayed.
				Index = i;
			}
		}

		public void Close()
		{
			// The closing line is written only if something was logged in this session.
			if (io_stream != null && firstWrite == true)
			{
				WriteLog("LOG CLOSE: " + DateTime.Now.ToString(dt_format));
			}

			CloseStream();
		}

		private void CloseStream()
		{
			if (io_stream != null)
			{
				io_stream.Dispose();
				io_stream = null;
			}
		}
	}
}
