/*
 * Binds one TrackBar to a named parameter of an EasyModePreset and keeps the slider in step with
 * the last value that was accepted. MouseUp sends a user change out through Coms as a set of
 * commands. It puts the slider back when sending fails or no preset is loaded. Update moves the
 * slider to a value received from elsewhere without sending anything. Both paths share lastvalue,
 * which is used for reverting and for spotting a real change.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using EvnoTra.Preset;
using EvnoTra.Connections;
using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Controls.Utils
{
	internal class UpdateMultiValueSlider
	{
		private MainForm form;
		private Coms coms;
		private TrackBar trackbar;
		private int lastvalue = 0;
		private string parameter = String.Empty;
		private NumberStyles int_style = NumberStyles.Integer;

		public UpdateMultiValueSlider(MainForm form, Coms coms, TrackBar trackbar, string parameter)
		{
			this.form = form;
			this.coms = coms;
			this.trackbar = trackbar;
			this.parameter = parameter;
			lastvalue = trackbar.Value;
		}

		public void MouseUp(EasyModePreset preset)
		{
			if (preset.Empty == false)
			{
				// Bars are stopped while the commands go out and are restarted afterwards only if
				// the connection is still up.
				coms.StopBars();

				if (UpdateComs(preset, trackbar.Value) == false)
				{
					trackbar.Value = lastvalue;
				}
				else
				{
					if (trackbar.Value != lastvalue)
					{
						lastvalue = trackbar.Value;
						// Only a value that differs from the last accepted one is pushed, as the
						// text "parameter value", e.g. "loudness 7".
						form.pushStack(parameter + " " + trackbar.Value.ToString());
					}
				}

				if (coms.Connected)
				{
					coms.StartBars();
				}
			}
			else
			{
				trackbar.Value = lastvalue;
			}
		}

		public void Update(string value)
		{
			int ivalue = 0;

			try
			{
				ivalue = int.Parse(value, int_style);
			}
			catch (Exception e)
			{
				form.blanketErrorReport("UpdateMultiValueSlider.Update Exception [" + e.GetType().Name + "][Param: " + parameter + "][Value: " + value + "] Parse Error", ErrorType.StatusLog);
				return;
			}

			// A value outside the slider's range is reported and leaves both the slider and
			// lastvalue unchanged.
			if (ivalue <= trackbar.Maximum && ivalue >= trackbar.Minimum)
			{
				trackbar.Value = ivalue;
				lastvalue = ivalue;
			}
			else
			{
				form.blanketErrorReport("UpdateMultiValueSlider.Update Exception [Param \"" + parameter + "\" Has Value \"" + value + "\" Out Of Bounds]", ErrorType.StatusLog);
			}
		}

		public bool UpdateComs(EasyModePreset preset, string value)
		{
			int ivalue = 0;

			try
			{
				ivalue = int.Parse(value, int_style);
			}
			catch(Exception e)
			{
				form.blanketErrorReport("UpdateMultiValueSlider.Update Exception [" + e.GetType().Name + "][Param: " + parameter + "][Value: " + value + "] Parse Error", ErrorType.StatusLog);
				return false;
			}

			if (preset.Empty == false && UpdateComs(preset, ivalue) == true)
			{
				return true;
			}

			return false;
		}

		private bool UpdateComs(EasyModePreset preset, int ivalue)
		{
			ArrayList datalist = null;
			bool allsent = true;

			// The parameter name picks which preset method turns the slider value into a list of
			// string pairs. Each pair is sent as "name value", and entries that are not two long
			// are skipped. One failed send makes the result false, but the remaining entries are
			// still sent.
			switch (parameter)
			{
				case "capture_range":
					datalist = preset.capture_range_values(ivalue);
					break;
				case "correction":
					datalist = preset.correction_values(ivalue);
					break;
				case "correction_speed":
					datalist = preset.correction_speed_values(ivalue);
					break;
				case "loudness":
					datalist = preset.loudness_values(ivalue);
					break;
			}

			foreach (string[] data in datalist)
			{
				if (data.Length == 2)
				{
					string sdata = data[0] + " " + data[1];
					if (coms.ManualSet(sdata) == false)
					{
						allsent = false;
					}
				}
			}

			return allsent;
		}
	}
}
