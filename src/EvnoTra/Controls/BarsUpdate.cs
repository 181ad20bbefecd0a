/*
 * Builds and feeds ten meter bars, a left and a right bar for each of input, output, AGC,
 * compressor and limiter, and places them in the panels the form passes in. UpdateBars takes one
 * space-separated line of levels. It sets the gate and limiter-off flags from an optional
 * fifteenth field, then hands each level string to its bar, whose setter parses it and requests a
 * repaint. The list of all ten bars lets speed, connect status and error cleanup reach each bar in
 * one loop.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using EvnoTra.FileIO;
using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Controls
{
	class BarsUpdate
	{
		private BarsControl inputLeftBarsControl;
		private BarsControl inputRightBarsControl;
		private BarsControl outputLeftBarsControl;
		private BarsControl outputRightBarsControl;
		private BarsControl agcLeftBarsControl;
		private BarsControl agcRightBarsControl;
		private BarsControl compLeftBarsControl;
		private BarsControl compRightBarsControl;
		private BarsControl limitLeftBarsControl;
		private BarsControl limitRightBarsControl;

		private Panel inputLeftPanel;
		private Panel inputRightPanel;
		private Panel outputLeftPanel;
		private Panel outputRightPanel;
		private Panel agcLeftPanel;
		private Panel agcRightPanel;
		private Panel compLeftPanel;
		private Panel compRightPanel;
		private Panel limitLeftPanel;
		private Panel limitRightPanel;

		private MainForm form;

		private System.Collections.ArrayList meterbar_list = new System.Collections.ArrayList();

		// Nothing is gated until the first 15-field line gives the flags.
		private string gated = "----";

		public BarsUpdate(Panel inputLeftPanel, Panel inputRightPanel,
							Panel outputLeftPanel, Panel outputRightPanel,
							Panel agcLeftPanel, Panel agcRightPanel,
							Panel compLeftPanel, Panel compRightPanel,
							Panel limitLeftPanel, Panel limitRightPanel,
							MainForm form)
		{
			this.inputLeftPanel = inputLeftPanel;
			this.inputRightPanel = inputRightPanel;
			this.outputLeftPanel = outputLeftPanel;
			this.outputRightPanel = outputRightPanel;
			this.agcLeftPanel = agcLeftPanel;
			this.agcRightPanel = agcRightPanel;
			this.compLeftPanel = compLeftPanel;
			this.compRightPanel = compRightPanel;
			this.limitLeftPanel = limitLeftPanel;
			this.limitRightPanel = limitRightPanel;
			this.form = form;
			InitMeterBars();
		}

		/// <summary>
		/// Each bar's name tags its error reports; the size of 12 by 150 matches the fixed rows the
		/// bars draw at (centre 65, gate block 139).
		/// </summary>
		private void InitMeterBars()
		{
			inputLeftBarsControl = new BarsControl(form, "inputLeftBarsControl");
			inputRightBarsControl = new BarsControl(form, "inputRightBarsControl");
			outputLeftBarsControl = new BarsControl(form, "outputLeftBarsControl");
			outputRightBarsControl = new BarsControl(form, "outputRightBarsControl");
			agcLeftBarsControl = new BarsControl(form, "agcLeftBarsControl");
			agcRightBarsControl = new BarsControl(form, "agcRightBarsControl");
			compLeftBarsControl = new BarsControl(form, "compLeftBarsControl");
			compRightBarsControl = new BarsControl(form, "compRightBarsControl");
			limitLeftBarsControl = new BarsControl(form, "limitLeftBarsControl");
			limitRightBarsControl = new BarsControl(form, "limitRightBarsControl");

			inputLeftBarsControl.BarType = EvnoTra.Controls.BarsControl.BarTypes.Input;
			inputRightBarsControl.BarType = EvnoTra.Controls.BarsControl.BarTypes.Input;
			outputLeftBarsControl.BarType = EvnoTra.Controls.BarsControl.BarTypes.Output;
			outputRightBarsControl.BarType = EvnoTra.Controls.BarsControl.BarTypes.Output;
			agcLeftBarsControl.BarType = EvnoTra.Controls.BarsControl.BarTypes.AGC;
			agcRightBarsControl.BarType = EvnoTra.Controls.BarsControl.BarTypes.AGC;
			compLeftBarsControl.BarType = EvnoTra.Controls.BarsControl.BarTypes.Compressor;
			compRightBarsControl.BarType = EvnoTra.Controls.BarsControl.BarTypes.Compressor;
			limitLeftBarsControl.BarType = EvnoTra.Controls.BarsControl.BarTypes.Limit;
			limitRightBarsControl.BarType = EvnoTra.Controls.BarsControl.BarTypes.Limit;

			inputLeftPanel.Controls.Add(inputLeftBarsControl);
			inputRightPanel.Controls.Add(inputRightBarsControl);
			outputLeftPanel.Controls.Add(outputLeftBarsControl);
			outputRightPanel.Controls.Add(outputRightBarsControl);
			agcLeftPanel.Controls.Add(agcLeftBarsControl);
			agcRightPanel.Controls.Add(agcRightBarsControl);
			compLeftPanel.Controls.Add(compLeftBarsControl);
			compRightPanel.Controls.Add(compRightBarsControl);
			limitLeftPanel.Controls.Add(limitLeftBarsControl);
			limitRightPanel.Controls.Add(limitRightBarsControl);

			// The list is only iterated, so its order has no effect.
			meterbar_list.Add(inputLeftBarsControl);
			meterbar_list.Add(inputRightBarsControl);
			meterbar_list.Add(outputLeftBarsControl);
			meterbar_list.Add(outputRightBarsControl);
			meterbar_list.Add(agcLeftBarsControl);
			meterbar_list.Add(agcRightBarsControl);
			meterbar_list.Add(compLeftBarsControl);
			meterbar_list.Add(compRightBarsControl);
			meterbar_list.Add(limitLeftBarsControl);
			meterbar_list.Add(limitRightBarsControl);

			foreach (EvnoTra.Controls.BarsControl control in meterbar_list)
			{
				control.BackColor = Color.Black;
				control.ForeColor = SystemColors.Window;
				control.Location = new System.Drawing.Point(0, 0);
				control.Margin = new System.Windows.Forms.Padding(0);
				control.Size = new System.Drawing.Size(12, 150);
				control.TabIndex = 0;
				control.TabStop = false;
			}
		}

		/// <summary>
		/// Sets the unchanged-refresh count and the AGC flash period of every bar.
		/// </summary>
		public void UpdateSpeed(int speed)
		{
			foreach (EvnoTra.Controls.BarsControl control in meterbar_list)
			{
				control.MeterSpeed = speed;
			}
		}

		/// <summary>
		/// False blanks every bar; true resets their values and waits for the next levels.
		/// </summary>
		public void SetConnectStatus(bool status)
		{
			foreach (EvnoTra.Controls.BarsControl control in meterbar_list)
			{
				control.ConnectStatus = status;
			}
		}

		public void CloseError()
		{
			foreach(BarsControl b in meterbar_list){
				b.CloseError();
			}
		}

		/// <summary>
		/// Only lines that start with a sign are treated as meter data; anything else is ignored.
		/// Fields 0 to 3 feed input and output, 6 and 7 AGC, 8 and 9 compressor, 10 and 11 limiter,
		/// and fields 4 and 5 are not read here.
		/// </summary>
		public void UpdateBars(string barString)
		{
			// Trimming the line ending first keeps the last field, the flags, at exactly four
			// characters.
			barString = barString.Trim(new char[] { '\n', '\r', ' ' });

			if (barString.StartsWith("+") || barString.StartsWith("-"))
			{
				// Splitting on single spaces means two spaces in a row give an empty field, which
				// the bar fails to parse and reports.
				string[] result = barString.Split(new char[] { ' ' });
				// Only a 15-field line carries flags; other lines keep the last flags, and a flag
				// field that is not four characters long resets them to none.
				if (result.Length == 15)
				{
					gated = result[result.Length - 1];
					if (gated.Length != 4)
					{
						gated = "----";
					}
				}

				inputLeftBarsControl.InputLevel = result[0];
				inputRightBarsControl.InputLevel = result[1];
				outputLeftBarsControl.OutputLevel = result[2];
				outputRightBarsControl.OutputLevel = result[3];
				// Flag positions 0 and 1 gate the AGC bars and positions 2 and 3 gate the limiter
				// bars; 'g' means gated and '_' in position 2 or 3 turns that limiter bar off, so
				// "g-_-" gates the left AGC and hides the left limiter. Flags are set before each
				// level, so they are already in place when the level setter requests a repaint.
				if (gated[0].Equals('g'))
					agcLeftBarsControl.IsGated = true;
				else
					agcLeftBarsControl.IsGated = false;
				agcLeftBarsControl.AgcLevel = result[6];
				if (gated[1].Equals('g'))
					agcRightBarsControl.IsGated = true;
				else
					agcRightBarsControl.IsGated = false;
				agcRightBarsControl.AgcLevel = result[7];
				compLeftBarsControl.CompressorLevel = result[8];
				compRightBarsControl.CompressorLevel = result[9];
				if (gated[2].Equals('g'))
					limitLeftBarsControl.IsGated = true;
				else
					limitLeftBarsControl.IsGated = false;
				if (gated[2].Equals('_'))
					limitLeftBarsControl.LimiterBarOff = true;
				else
					limitLeftBarsControl.LimiterBarOff = false;
				limitLeftBarsControl.LimitLevel = result[10];
				if (gated[3].Equals('g'))
					limitRightBarsControl.IsGated = true;
				else
					limitRightBarsControl.IsGated = false;
				if (gated[3].Equals('_'))
					limitRightBarsControl.LimiterBarOff = true;
				else
					limitRightBarsControl.LimiterBarOff = false;
				limitRightBarsControl.LimitLevel = result[11];
			}
		}
	}
}
