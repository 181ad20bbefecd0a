/*
 * Keeps a checkbox and one named parameter in step in both directions. CheckChanged sends the
 * parameter name plus " 1" or " 0" through coms.AutoSet, records the same command with
 * form.pushStack on success, and flips the box back on failure. Update sets the box from a value
 * string. CheckChanged does nothing while the shared SuspendUpdate flag is set.
 */
using System;
using System.Globalization;
using EvnoTra.Connections;
using WelroTo;
using EvnoTra.Utils;
using System.Windows.Forms;

namespace EvnoTra.Controls.Utils
{
    internal class UpdateCheckBox
	{
		MainForm form;
		Coms coms;
		string parameter = String.Empty;
		NumberStyles int_style = NumberStyles.Integer;
		CheckBox checkbox;
		SuspendUpdate suspend;
	
		public UpdateCheckBox (MainForm form, Coms coms, CheckBox checkbox, SuspendUpdate suspend, string parameter)
		{
			this.form = form;
			this.coms = coms;
			this.checkbox = checkbox;
			this.suspend = suspend;
			this.parameter = parameter;
		}
	
		public void CheckChanged ()
		{
			if (!suspend.Suspend)
			{
				if (checkbox.Checked)
				{
					if (!coms.AutoSet (parameter + " 1"))
					{
						// Raising Suspend around the revert stops a re-entrant CheckChanged from
						// sending the opposite command. Clearing it afterwards lets later clicks
						// be sent again.
						suspend.Suspend = true;
						checkbox.Checked = false;
						suspend.Suspend = false;
					}
					else
						form.pushStack (parameter + " 1");
				}
				else
				{
					if (!coms.AutoSet (parameter + " 0"))
					{
						suspend.Suspend = true;
						checkbox.Checked = true;
						suspend.Suspend = false;
					}
					else
						form.pushStack (parameter + " 0");
				}
			}
		}
	
		public void Update (string value)
		{
			int temp = 0;
			
			// A parse failure is logged to the status log and leaves the box unchanged.
			try { temp = Int32.Parse (value, int_style); }
			catch (Exception e) { form.blanketErrorReport ("UpdateCheckBox.CheckChanged Exception [" + e.GetType ().Name + "][Param: " + parameter + "][Value: " + value + "] Parse Error", ErrorType.StatusLog); return; }

			// Only 1 and 0 change the box. Any other number, such as "2", is logged as a bounds
			// error and the box keeps its state.
			if (temp == 1)
				checkbox.Checked = true;
			else
				if (temp == 0)
					checkbox.Checked = false;
				else
					form.blanketErrorReport ("UpdateCheckBox.CheckChanged Exception [Param \"" + parameter + "\" Has Value \"" + value + "\" Bounds Error]", ErrorType.StatusLog);
		}
	} // end class
} // end namespace
