/*
 * Sets up the expert-settings pages of the main form. It assigns layout, appearance, ranges and
 * starting values to controls that already exist, and attaches click and CheckedChanged handlers.
 * Four group boxes (AGC Advanced, Compressor, Limiter Basic, Limiter Advanced) share one rectangle
 * at (172, 215), 615 by 275 pixels, and all start hidden. Each holds nested panels that pair a
 * track bar with a caption, a slider scale and sometimes a value text box. Every field is
 * dereferenced without a check, so each must hold an instance before this runs. Handlers are
 * attached after each radio button's starting Checked state is set, so the defaults call no
 * handler.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using EvnoTra.Controls;

namespace WelroTo
{
    internal partial class MainForm : System.Windows.Forms.Form
    {
		#region Form Initialization Methods

		/// <summary>
		/// Only assigns properties, fills container Controls collections and wires events; it
		/// creates no control itself. Each += adds another subscription, so calling this method
		/// twice on one form would make every click or check change run its handler twice.
		/// </summary>
		private void InitializeExpertPages()
        {
			// 
			// factoryPresetButton0
			// 
			this.factoryPresetButton0.Size = new System.Drawing.Size(72, 22);
			// TabStop is false here, as on almost every control in this method, so the Tab key
			// skips it and the repeated TabIndex of 0 has no effect on keyboard navigation.
			this.factoryPresetButton0.TabIndex = 0;
			this.factoryPresetButton0.TabStop = false;
			this.factoryPresetButton0.Text = "Unload";
			this.factoryPresetButton0.UseVisualStyleBackColor = true;
			// Clicks go to factoryPresetButton0_Click, while the caption set just above reads
			// Unload.
			this.factoryPresetButton0.Click += new System.EventHandler(this.factoryPresetButton0_Click);
			// 
			// presetNameLabel
			// 
			this.presetNameLabel.AutoSize = true;
			// A disabled label draws in the system's greyed text colour. AutoSize makes it
			// re-measure itself whenever Text changes, so the 93x13 Size below is only a starting
			// value.
			this.presetNameLabel.Enabled = false;
			this.presetNameLabel.Location = new System.Drawing.Point(104, 16);
			this.presetNameLabel.Name = "presetNameLabel";
			this.presetNameLabel.Size = new System.Drawing.Size(93, 13);
			this.presetNameLabel.TabIndex = 0;
			this.presetNameLabel.Text = "Loaded Preset:";
			// 
			// saveToFileButton
			// 
			this.saveToFileButton.Enabled = false;
			// Starts disabled, so saveToFileButton_Click cannot run until something sets Enabled
			// to true.
			this.saveToFileButton.ForeColor = System.Drawing.SystemColors.ControlText;
			// The button spans x 515 to 605 (515 + 90), the same right edge as presetTextPanel (10
			// + 595 = 605), so the two line up on the right.
			this.saveToFileButton.Location = new System.Drawing.Point(515, 30);
			this.saveToFileButton.Name = "saveToFileButton";
			this.saveToFileButton.Size = new System.Drawing.Size(90, 23);
			this.saveToFileButton.TabIndex = 0;
			this.saveToFileButton.TabStop = false;
			this.saveToFileButton.Text = "Save To File";
			this.saveToFileButton.UseVisualStyleBackColor = true;
			// The handler is attached even though the button starts disabled; it takes effect once
			// the button is enabled.
			this.saveToFileButton.Click += new System.EventHandler(this.saveToFileButton_Click);
			// 
			// presetTextPanel
			// 
            presetTextPanel.Controls.Add(presetText);
			// presetText is added as a child before the panel is styled, so its Location of (2,
			// 16) is measured from this panel's corner, not the form's.
			this.presetTextPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.presetTextPanel.Location = new System.Drawing.Point(10, 67);
			this.presetTextPanel.Margin = new System.Windows.Forms.Padding(0);
			this.presetTextPanel.Name = "presetTextPanel";
			this.presetTextPanel.Padding = new System.Windows.Forms.Padding(0);
			// The panel is 595x198. presetText at (2, 16) and 591x178 fills it with 2 pixels spare
			// on the right and 4 below (16 + 178 = 194), leaving 16 pixels above it.
			this.presetTextPanel.Size = new System.Drawing.Size(595, 198);
			this.presetTextPanel.TabIndex = 0;
			this.presetTextPanel.TabStop = false;
			this.presetTextPanel.Text = "Current Parameters";
			// 
			// presetText
			// 
			this.presetText.BackColor = System.Drawing.SystemColors.Control;
			// Disabled, so it takes no mouse or keyboard input, and its BackColor matches the
			// surrounding control colour.
			this.presetText.Enabled = false;
			this.presetText.Error = "";
			this.presetText.Location = new System.Drawing.Point(2, 16);
			this.presetText.Margin = new System.Windows.Forms.Padding(0);
			this.presetText.Name = "presetText";
			this.presetText.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			// PresetList starts null, so any code that reads it before a list is assigned has to
			// handle null.
			this.presetText.PresetList = null;
			this.presetText.Size = new System.Drawing.Size(591, 178);
			this.presetText.TabIndex = 0;
			this.presetText.TabStop = false;
			//
			// GBAGCAdvanced
			//
			GBAGCAdvanced.Controls.Add(ituGroupBox);
			GBAGCAdvanced.Controls.Add(agcnslopPanel);
			GBAGCAdvanced.Controls.Add(agcpslopPanel);
			GBAGCAdvanced.Controls.Add(agcmaxgPanel);
			GBAGCAdvanced.Controls.Add(agcgatePanel);
			GBAGCAdvanced.Controls.Add(agcmodePanel);
			// Font and ForeColor are ambient properties. The bold 8.25-point font and
			// DarkSlateGray colour set here pass to every child that sets neither itself, for
			// example ituGroupBox and ituOffRadioButton.
			this.GBAGCAdvanced.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBAGCAdvanced.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBAGCAdvanced.Location = new System.Drawing.Point(172, 215);
			this.GBAGCAdvanced.Margin = new System.Windows.Forms.Padding(0);
			this.GBAGCAdvanced.Name = "GBAGCAdvanced";
			this.GBAGCAdvanced.Padding = new System.Windows.Forms.Padding(0);
			this.GBAGCAdvanced.Size = new System.Drawing.Size(615, 275);
			this.GBAGCAdvanced.TabIndex = 0;
			this.GBAGCAdvanced.TabStop = false;
			this.GBAGCAdvanced.Text = "AGC Advanced";
			// Starts hidden. GBCompressor, GBLimiterBasic and GBLimiterAdvanced use the same
			// Location and Size, so the four pages overlay one area and showing two at once would
			// draw one over the other.
			this.GBAGCAdvanced.Visible = false;

			//
			// ituGroupBox
			//
			ituGroupBox.Controls.Add(ituOffRadioButton);
			// ituOffRadioButton and ituOnRadioButton share this container. RadioButton auto-check
			// therefore makes them mutually exclusive: checking one clears the other, and
			// CheckedChanged fires on both.
			ituGroupBox.Controls.Add(ituOnRadioButton);
			ituGroupBox.Controls.Add(ituLabel);
			// Sits directly under agcmodePanel, which spans y 18 to 181 (18 + 163), with the same
			// x of 20 and width of 100.
			ituGroupBox.Location = new System.Drawing.Point(20, 185);
			ituGroupBox.Name = "ituGroupBox";
			ituGroupBox.Size = new System.Drawing.Size(100, 72);
			ituGroupBox.TabIndex = 1;
			ituGroupBox.TabStop = false;
			//
			// ituOffRadioButton
			//
			ituOffRadioButton.AutoSize = true;
			// Checked is set before ituOffRadioButton_CheckedChanged is attached below, so this
			// starting Off state does not call the handler.
			ituOffRadioButton.Checked = true;
			ituOffRadioButton.Location = new System.Drawing.Point(9, 35);
			ituOffRadioButton.Name = "ituOffRadioButton";
			ituOffRadioButton.Size = new System.Drawing.Size(42, 17);
			ituOffRadioButton.TabIndex = 0;
			ituOffRadioButton.TabStop = true;
			ituOffRadioButton.Text = "Off";
			ituOffRadioButton.UseVisualStyleBackColor = true;
			// Switching from Off to On runs this handler, because Off lost its check, and
			// ituOnRadioButton_CheckedChanged, because On gained it. Each handler must read
			// Checked rather than assume it became true.
			ituOffRadioButton.CheckedChanged += new System.EventHandler(this.ituOffRadioButton_CheckedChanged);
			ituOnRadioButton.AutoSize = true;
			ituOnRadioButton.Location = new System.Drawing.Point(53, 35);
			ituOnRadioButton.Name = "ituOnRadioButton";
			ituOnRadioButton.Size = new System.Drawing.Size(41, 17);
			ituOnRadioButton.TabIndex = 0;
			ituOnRadioButton.Text = "On";
			ituOnRadioButton.UseVisualStyleBackColor = true;
			// No starting Checked value, so On begins cleared while Off is selected.
			ituOnRadioButton.CheckedChanged += new System.EventHandler(this.ituOnRadioButton_CheckedChanged);
			//
			// ituLabel
			//
			ituLabel.AutoSize = true;
			// The explicit 9-point bold font overrides the 8.25-point font inherited through
			// ituGroupBox from GBAGCAdvanced.
			ituLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			ituLabel.Location = new System.Drawing.Point(20, 10);
			ituLabel.Name = "ituLabel";
			ituLabel.Size = new System.Drawing.Size(61, 15);
			ituLabel.TabIndex = 0;
			ituLabel.Text = "ITU1770";
			//
			// agcnslopPanel
			//
			agcnslopPanel.Controls.Add(agcnslopSliderLabel);
			// Scale, caption and track bar are children of this panel, so their coordinates below
			// are relative to the panel.
			agcnslopPanel.Controls.Add(agcnslopLabel);
			agcnslopPanel.Controls.Add(agcnslopTrackBar);
			// The AGC columns run left to right at x 20 (mode), 150 (gate), 266 (max gain), 382
			// (positive slope) and 500 (negative slope). Add order does not affect placement.
			this.agcnslopPanel.Location = new System.Drawing.Point(500, 20);
			this.agcnslopPanel.Name = "agcnslopPanel";
			this.agcnslopPanel.Size = new System.Drawing.Size(86, 239);
			this.agcnslopPanel.TabIndex = 0;
			this.agcnslopPanel.TabStop = false;
			//
			// agcnslopSliderLabel
			//
			this.agcnslopSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.agcnslopSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.agcnslopSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.AgcSlope;
			this.agcnslopSliderLabel.Location = new System.Drawing.Point(17, 26);
			this.agcnslopSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			// MinimumValue 0 to MaximumValue 6 matches agcnslopTrackBar's range, and Ticks 7 is
			// one mark for each of the track bar's seven integer positions, 0 through 6.
			this.agcnslopSliderLabel.MaximumValue = 6;
			this.agcnslopSliderLabel.MinimumValue = 0;
			this.agcnslopSliderLabel.Name = "agcnslopSliderLabel";
			this.agcnslopSliderLabel.Size = new System.Drawing.Size(33, 210);
			this.agcnslopSliderLabel.TabIndex = 0;
			this.agcnslopSliderLabel.TabStop = false;
			// The track bar to its right uses the same top offset (25 versus 26), so its marks and
			// the thumb travel share a vertical band.
			this.agcnslopSliderLabel.Ticks = 7;
			this.agcnslopSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
			this.agcnslopSliderLabel.YPositionFirst = 6;
			this.agcnslopSliderLabel.YPositionLast = 187;
			//
			// agcnslopLabel
			//
			this.agcnslopLabel.AutoSize = true;
			this.agcnslopLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.agcnslopLabel.Location = new System.Drawing.Point(12, 9);
			this.agcnslopLabel.Margin = new System.Windows.Forms.Padding(0);
			this.agcnslopLabel.Name = "agcnslopLabel";
			this.agcnslopLabel.Size = new System.Drawing.Size(66, 13);
			this.agcnslopLabel.TabIndex = 0;
			this.agcnslopLabel.Text = "Neg Slope";
			//
			// agcnslopTrackBar
			//
			this.agcnslopTrackBar.AutoSize = false;
			// LargeChange 1 makes Page Up, Page Down and clicks on the channel move one step, the
			// same as the arrow keys, instead of the TrackBar default of 5.
			this.agcnslopTrackBar.LargeChange = 1;
			this.agcnslopTrackBar.Location = new System.Drawing.Point(40, 25);
			this.agcnslopTrackBar.Margin = new System.Windows.Forms.Padding(0);
			// Minimum is left at the TrackBar default of 0, giving seven positions, 0 to 6.
			this.agcnslopTrackBar.Maximum = 6;
			this.agcnslopTrackBar.Name = "agcnslopTrackBar";
			this.agcnslopTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			// At 208 pixels tall from y 25, the track ends at y 233, inside the 239-pixel panel.
			// This panel has no value text box below.
			this.agcnslopTrackBar.Size = new System.Drawing.Size(32, 208);
			this.agcnslopTrackBar.TabIndex = 0;
			this.agcnslopTrackBar.TabStop = false;
			this.agcnslopTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			// Value is assigned after Maximum, and 6 lies inside both the default 0 to 10 range
			// and the final 0 to 6 range.
			this.agcnslopTrackBar.Value = 6;
			//
			// agcpslopPanel
			//
			agcpslopPanel.Controls.Add(agcpslopSliderLabel);
			// Mirrors agcnslopPanel property for property, except for Location and its caption's
			// position, width and text. The two panels sit 118 pixels apart (382 and 500).
			agcpslopPanel.Controls.Add(agcpslopLabel);
			agcpslopPanel.Controls.Add(agcpslopTrackBar);
			this.agcpslopPanel.Location = new System.Drawing.Point(382, 20);
			this.agcpslopPanel.Name = "agcpslopPanel";
			this.agcpslopPanel.Size = new System.Drawing.Size(86, 239);
			this.agcpslopPanel.TabIndex = 0;
			this.agcpslopPanel.TabStop = false;
			//
			// agcpslopSliderLabel
			//
			this.agcpslopSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.agcpslopSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.agcpslopSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.AgcSlope;
			this.agcpslopSliderLabel.Location = new System.Drawing.Point(17, 26);
			this.agcpslopSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			// Same 0 to 6 scale with seven marks as the negative slope, matching
			// agcpslopTrackBar's range.
			this.agcpslopSliderLabel.MaximumValue = 6;
			this.agcpslopSliderLabel.MinimumValue = 0;
			this.agcpslopSliderLabel.Name = "agcpslopSliderLabel";
			this.agcpslopSliderLabel.Size = new System.Drawing.Size(33, 210);
			this.agcpslopSliderLabel.TabIndex = 0;
			this.agcpslopSliderLabel.TabStop = false;
			this.agcpslopSliderLabel.Ticks = 7;
			this.agcpslopSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
			this.agcpslopSliderLabel.YPositionFirst = 6;
			this.agcpslopSliderLabel.YPositionLast = 187;
			//
			// agcpslopLabel
			//
			this.agcpslopLabel.AutoSize = true;
			this.agcpslopLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.agcpslopLabel.Location = new System.Drawing.Point(13, 9);
			this.agcpslopLabel.Margin = new System.Windows.Forms.Padding(0);
			this.agcpslopLabel.Name = "agcpslopLabel";
			this.agcpslopLabel.Size = new System.Drawing.Size(64, 13);
			this.agcpslopLabel.TabIndex = 0;
			this.agcpslopLabel.Text = "Pos Slope";
			//
			// agcpslopTrackBar
			//
			this.agcpslopTrackBar.AutoSize = false;
			// Like agcnslopTrackBar, the same value 1 serves for both small and large steps, so
			// every input method moves one position at a time.
			this.agcpslopTrackBar.LargeChange = 1;
			this.agcpslopTrackBar.Location = new System.Drawing.Point(40, 25);
			this.agcpslopTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.agcpslopTrackBar.Maximum = 6;
			this.agcpslopTrackBar.Name = "agcpslopTrackBar";
			this.agcpslopTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.agcpslopTrackBar.Size = new System.Drawing.Size(32, 208);
			this.agcpslopTrackBar.TabIndex = 0;
			this.agcpslopTrackBar.TabStop = false;
			this.agcpslopTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			// Starts at the maximum of 6, as the negative slope does.
			this.agcpslopTrackBar.Value = 6;
			//
			// agcmaxgPanel
			//
			agcmaxgPanel.Controls.Add(agcmaxgTextBox);
			// Unlike the slope panels, this one adds a value text box at y 212. Its track bar and
			// scale are cut to 187 pixels so the track ends exactly where the box begins: 25 + 187
			// = 212.
			agcmaxgPanel.Controls.Add(agcmaxgSliderLabel);
			agcmaxgPanel.Controls.Add(agcmaxgLabel);
			agcmaxgPanel.Controls.Add(agcmaxgTrackBar);
			this.agcmaxgPanel.Location = new System.Drawing.Point(266, 18);
			this.agcmaxgPanel.Name = "agcmaxgPanel";
			this.agcmaxgPanel.Size = new System.Drawing.Size(86, 239);
			this.agcmaxgPanel.TabIndex = 0;
			this.agcmaxgPanel.TabStop = false;
			//
			// agcmaxgTextBox
			//
			this.agcmaxgTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.agcmaxgTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
			// Both disabled and ReadOnly, with an arrow cursor, so the box only displays text: the
			// user can neither type in it nor focus it. No handler is attached to it here.
			this.agcmaxgTextBox.Enabled = false;
			this.agcmaxgTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.agcmaxgTextBox.Location = new System.Drawing.Point(11, 212);
			this.agcmaxgTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.agcmaxgTextBox.Name = "agcmaxgTextBox";
			this.agcmaxgTextBox.ReadOnly = true;
			this.agcmaxgTextBox.Size = new System.Drawing.Size(64, 20);
			this.agcmaxgTextBox.TabIndex = 0;
			this.agcmaxgTextBox.TabStop = false;
			this.agcmaxgTextBox.WordWrap = false;
			//
			// agcmaxgSliderLabel
			//
			this.agcmaxgSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.agcmaxgSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.agcmaxgSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
			this.agcmaxgSliderLabel.Location = new System.Drawing.Point(17, 26);
			this.agcmaxgSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			// Eleven ticks over 0 to 20 make ten gaps. If the ticks are evenly spaced and include
			// both ends, they fall at 0, 2, 4 and so on up to 20. The track bar underneath has 21
			// integer positions.
			this.agcmaxgSliderLabel.MaximumValue = 20;
			this.agcmaxgSliderLabel.MinimumValue = 0;
			this.agcmaxgSliderLabel.Name = "agcmaxgSliderLabel";
			this.agcmaxgSliderLabel.Size = new System.Drawing.Size(33, 187);
			this.agcmaxgSliderLabel.TabIndex = 0;
			this.agcmaxgSliderLabel.TabStop = false;
			this.agcmaxgSliderLabel.Ticks = 11;
			this.agcmaxgSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.HalfTickMarks;
			this.agcmaxgSliderLabel.YPositionFirst = 6;
			// YPositionLast is 166 here against 187 on the slope scales, in step with this
			// column's shorter 187-pixel label and track.
			this.agcmaxgSliderLabel.YPositionLast = 166;
			//
			// agcmaxgLabel
			//
			this.agcmaxgLabel.AutoSize = true;
			this.agcmaxgLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.agcmaxgLabel.Location = new System.Drawing.Point(13, 9);
			this.agcmaxgLabel.Margin = new System.Windows.Forms.Padding(0);
			this.agcmaxgLabel.Name = "agcmaxgLabel";
			this.agcmaxgLabel.Size = new System.Drawing.Size(60, 13);
			this.agcmaxgLabel.TabIndex = 0;
			this.agcmaxgLabel.Text = "Max Gain";
			//
			// agcmaxgTrackBar
			//
			this.agcmaxgTrackBar.AutoSize = false;
			this.agcmaxgTrackBar.LargeChange = 1;
			this.agcmaxgTrackBar.Location = new System.Drawing.Point(40, 25);
			this.agcmaxgTrackBar.Margin = new System.Windows.Forms.Padding(0);
			// Minimum stays at the default 0, so the track's range 0 to 20 equals the scale's
			// MinimumValue and MaximumValue.
			this.agcmaxgTrackBar.Maximum = 20;
			this.agcmaxgTrackBar.Name = "agcmaxgTrackBar";
			this.agcmaxgTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.agcmaxgTrackBar.Size = new System.Drawing.Size(32, 187);
			this.agcmaxgTrackBar.TabIndex = 0;
			this.agcmaxgTrackBar.TabStop = false;
			this.agcmaxgTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			// Starts at the top of its range, 20.
			this.agcmaxgTrackBar.Value = 20;
			//
			// agcgatePanel
			//
			agcgatePanel.Controls.Add(agcgateTextBox);
			// Same layout as agcmaxgPanel: value box at y 212 and a shortened 187-pixel track and
			// scale above it.
			agcgatePanel.Controls.Add(agcgateSliderLabel);
			agcgatePanel.Controls.Add(agcgateLabel);
			agcgatePanel.Controls.Add(agcgateTrackBar);
			this.agcgatePanel.Location = new System.Drawing.Point(150, 18);
			this.agcgatePanel.Name = "agcgatePanel";
			this.agcgatePanel.Size = new System.Drawing.Size(86, 239);
			this.agcgatePanel.TabIndex = 0;
			this.agcgatePanel.TabStop = false;
			//
			// agcgateTextBox
			//
			this.agcgateTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.agcgateTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
			// Display-only like agcmaxgTextBox: disabled, ReadOnly, and with no handler attached
			// here.
			this.agcgateTextBox.Enabled = false;
			this.agcgateTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.agcgateTextBox.Location = new System.Drawing.Point(11, 212);
			this.agcgateTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.agcgateTextBox.Name = "agcgateTextBox";
			this.agcgateTextBox.ReadOnly = true;
			this.agcgateTextBox.Size = new System.Drawing.Size(64, 20);
			this.agcgateTextBox.TabIndex = 0;
			this.agcgateTextBox.TabStop = false;
			this.agcgateTextBox.WordWrap = false;
			//
			// agcgateSliderLabel
			//
			this.agcgateSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.agcgateSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.agcgateSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
			this.agcgateSliderLabel.Location = new System.Drawing.Point(17, 26);
			this.agcgateSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			// Negative bounds, -50 to -20, with seven ticks. Evenly spaced with both ends
			// included, they fall every 5 units: -50, -45, -40, -35, -30, -25, -20.
			this.agcgateSliderLabel.MaximumValue = -20;
			this.agcgateSliderLabel.MinimumValue = -50;
			this.agcgateSliderLabel.Name = "agcgateSliderLabel";
			this.agcgateSliderLabel.Size = new System.Drawing.Size(33, 187);
			this.agcgateSliderLabel.TabIndex = 0;
			this.agcgateSliderLabel.TabStop = false;
			this.agcgateSliderLabel.Ticks = 7;
			this.agcgateSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
			this.agcgateSliderLabel.YPositionFirst = 6;
			this.agcgateSliderLabel.YPositionLast = 166;
			//
			// agcgateLabel
			//
			this.agcgateLabel.AutoSize = true;
			this.agcgateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.agcgateLabel.Location = new System.Drawing.Point(25, 10);
			this.agcgateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.agcgateLabel.Name = "agcgateLabel";
			this.agcgateLabel.Size = new System.Drawing.Size(34, 13);
			this.agcgateLabel.TabIndex = 0;
			this.agcgateLabel.Text = "Gate";
			//
			// agcgateTrackBar
			//
			this.agcgateTrackBar.AutoSize = false;
			this.agcgateTrackBar.LargeChange = 1;
			this.agcgateTrackBar.Location = new System.Drawing.Point(40, 25);
			this.agcgateTrackBar.Margin = new System.Windows.Forms.Padding(0);
			// Maximum is set to -20 before Minimum to -50. The final range is -50 to -20, 31
			// integer positions.
			this.agcgateTrackBar.Maximum = -20;
			this.agcgateTrackBar.Minimum = -50;
			this.agcgateTrackBar.Name = "agcgateTrackBar";
			this.agcgateTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.agcgateTrackBar.Size = new System.Drawing.Size(32, 187);
			this.agcgateTrackBar.TabIndex = 0;
			this.agcgateTrackBar.TabStop = false;
			this.agcgateTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			// Value comes after both bounds so that -20 lies inside the range. TrackBar rejects a
			// Value outside its current range with ArgumentOutOfRangeException, so assigning -20
			// while the default 0 to 10 range still applied would throw.
			this.agcgateTrackBar.Value = -20;
			//
			// agcmodePanel
			//
			agcmodePanel.Controls.Add(agcmodeRadioButtonNorm);
			// The five radio buttons share this panel and so form one exclusive group; the Mode
			// label is added among them but takes no part. Their y positions of 35, 60, 85, 110
			// and 135 give the on-screen order Off, Normal, Adv Low, Adv Mid, Adv High, whatever
			// order they are added in.
			agcmodePanel.Controls.Add(agcmodeLabel);
			agcmodePanel.Controls.Add(agcmodeRadioButtonMid);
			agcmodePanel.Controls.Add(agcmodeRadioButtonOff);
			agcmodePanel.Controls.Add(agcmodeRadioButtonLow);
			agcmodePanel.Controls.Add(agcmodeRadioButtonHigh);
			this.agcmodePanel.Location = new System.Drawing.Point(20, 18);
			this.agcmodePanel.Name = "agcmodePanel";
			this.agcmodePanel.Size = new System.Drawing.Size(100, 163);
			this.agcmodePanel.TabIndex = 0;
			this.agcmodePanel.TabStop = false;
			//
			// agcmodeRadioButtonNorm
			//
			this.agcmodeRadioButtonNorm.AutoSize = true;
			// The explicit 9-point bold font overrides the 8.25-point font inherited from
			// GBAGCAdvanced; all five mode buttons and the Mode label set it the same way.
			this.agcmodeRadioButtonNorm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.agcmodeRadioButtonNorm.Location = new System.Drawing.Point(9, 60);
			this.agcmodeRadioButtonNorm.Name = "agcmodeRadioButtonNorm";
			this.agcmodeRadioButtonNorm.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.agcmodeRadioButtonNorm.Size = new System.Drawing.Size(72, 19);
			this.agcmodeRadioButtonNorm.TabIndex = 0;
			this.agcmodeRadioButtonNorm.Text = "Normal";
			this.agcmodeRadioButtonNorm.UseVisualStyleBackColor = true;
			// Each mode button has its own handler. Switching from Adv High to Normal runs
			// agcmodeRadioButtonHigh_CheckedChanged for the button being cleared and
			// agcmodeRadioButtonNorm_CheckedChanged for the one being set.
			this.agcmodeRadioButtonNorm.CheckedChanged += new System.EventHandler(this.agcmodeRadioButtonNorm_CheckedChanged);
			//
			// agcmodeLabel
			//
			this.agcmodeLabel.AutoSize = true;
			this.agcmodeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.agcmodeLabel.Location = new System.Drawing.Point(29, 10);
			this.agcmodeLabel.Name = "agcmodeLabel";
			this.agcmodeLabel.Size = new System.Drawing.Size(43, 15);
			this.agcmodeLabel.TabIndex = 0;
			this.agcmodeLabel.Text = "Mode";
			//
			// agcmodeRadioButtonMid
			//
			this.agcmodeRadioButtonMid.AutoSize = true;
			this.agcmodeRadioButtonMid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.agcmodeRadioButtonMid.Location = new System.Drawing.Point(9, 110);
			this.agcmodeRadioButtonMid.Name = "agcmodeRadioButtonMid";
			this.agcmodeRadioButtonMid.Size = new System.Drawing.Size(75, 19);
			this.agcmodeRadioButtonMid.TabIndex = 0;
			this.agcmodeRadioButtonMid.Text = "Adv Mid";
			this.agcmodeRadioButtonMid.UseVisualStyleBackColor = true;
			// Adv Mid sits at y 110, between Adv Low at 85 and Adv High at 135.
			this.agcmodeRadioButtonMid.CheckedChanged += new System.EventHandler(this.agcmodeRadioButtonMid_CheckedChanged);
			//
			// agcmodeRadioButtonOff
			//
			this.agcmodeRadioButtonOff.AutoSize = true;
			this.agcmodeRadioButtonOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.agcmodeRadioButtonOff.Location = new System.Drawing.Point(9, 35);
			this.agcmodeRadioButtonOff.Name = "agcmodeRadioButtonOff";
			this.agcmodeRadioButtonOff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.agcmodeRadioButtonOff.Size = new System.Drawing.Size(43, 19);
			this.agcmodeRadioButtonOff.TabIndex = 0;
			this.agcmodeRadioButtonOff.Text = "Off";
			this.agcmodeRadioButtonOff.UseVisualStyleBackColor = true;
			// Off is the top button at y 35 but is not the starting selection.
			this.agcmodeRadioButtonOff.CheckedChanged += new System.EventHandler(this.agcmodeRadioButtonOff_CheckedChanged);
			//
			// agcmodeRadioButtonLow
			//
			this.agcmodeRadioButtonLow.AutoSize = true;
			this.agcmodeRadioButtonLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.agcmodeRadioButtonLow.Location = new System.Drawing.Point(9, 85);
			this.agcmodeRadioButtonLow.Name = "agcmodeRadioButtonLow";
			this.agcmodeRadioButtonLow.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.agcmodeRadioButtonLow.Size = new System.Drawing.Size(77, 19);
			this.agcmodeRadioButtonLow.TabIndex = 0;
			this.agcmodeRadioButtonLow.Text = "Adv Low";
			this.agcmodeRadioButtonLow.UseVisualStyleBackColor = true;
			// Attached while no mode button is checked yet, so nothing here triggers it.
			this.agcmodeRadioButtonLow.CheckedChanged += new System.EventHandler(this.agcmodeRadioButtonLow_CheckedChanged);
			//
			// agcmodeRadioButtonHigh
			//
			this.agcmodeRadioButtonHigh.AutoSize = true;
			// Adv High is the starting mode. The other four handlers are already attached when
			// this runs, but none of those buttons is checked, so auto-check has nothing to clear
			// and no handler runs. High's own handler is attached only afterwards.
			this.agcmodeRadioButtonHigh.Checked = true;
			this.agcmodeRadioButtonHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.agcmodeRadioButtonHigh.Location = new System.Drawing.Point(9, 135);
			this.agcmodeRadioButtonHigh.Name = "agcmodeRadioButtonHigh";
			this.agcmodeRadioButtonHigh.Size = new System.Drawing.Size(81, 19);
			this.agcmodeRadioButtonHigh.TabIndex = 0;
			this.agcmodeRadioButtonHigh.TabStop = true;
			this.agcmodeRadioButtonHigh.Text = "Adv High";
			this.agcmodeRadioButtonHigh.UseVisualStyleBackColor = true;
			this.agcmodeRadioButtonHigh.CheckedChanged += new System.EventHandler(this.agcmodeRadioButtonHigh_CheckedChanged);
			//
			// GBCompressor
			//
			GBCompressor.Controls.Add(cmpaPanel);
			GBCompressor.Controls.Add(cmprPanel);
			GBCompressor.Controls.Add(cmponPanel);
			// Uses the same Location, Size, font and colour as GBAGCAdvanced and holds three
			// panels: cmpaPanel, cmprPanel and cmponPanel.
			this.GBCompressor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBCompressor.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBCompressor.Location = new System.Drawing.Point(172, 215);
			this.GBCompressor.Margin = new System.Windows.Forms.Padding(0);
			this.GBCompressor.Name = "GBCompressor";
			this.GBCompressor.Padding = new System.Windows.Forms.Padding(0);
			this.GBCompressor.Size = new System.Drawing.Size(615, 275);
			this.GBCompressor.TabIndex = 0;
			this.GBCompressor.TabStop = false;
			this.GBCompressor.Text = "Compressor";
			// Starts hidden like the other three page group boxes that share its rectangle.
			this.GBCompressor.Visible = false;
			//
			// cmpaPanel
			//
			cmpaPanel.Controls.Add(cmpaSliderLabel);
			cmpaPanel.Controls.Add(cmpaLabel);
			cmpaPanel.Controls.Add(cmpaTrackBar);
			this.cmpaPanel.Location = new System.Drawing.Point(290, 18);
			this.cmpaPanel.Name = "cmpaPanel";
			// At 80 pixels wide this panel is narrower than the 86-pixel AGC columns, so its scale
			// and track sit 3 pixels further left (14 and 37 instead of 17 and 40).
			this.cmpaPanel.Size = new System.Drawing.Size(80, 239);
			this.cmpaPanel.TabIndex = 0;
			this.cmpaPanel.TabStop = false;
			//
			// cmpaSliderLabel
			//
			this.cmpaSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.cmpaSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.cmpaSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
			this.cmpaSliderLabel.Location = new System.Drawing.Point(14, 26);
			this.cmpaSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			// Range 4 to 18 with 15 ticks gives one tick per integer position of cmpaTrackBar,
			// which uses the same bounds: 18 - 4 + 1 = 15.
			this.cmpaSliderLabel.MaximumValue = 18;
			this.cmpaSliderLabel.MinimumValue = 4;
			this.cmpaSliderLabel.Name = "cmpaSliderLabel";
			this.cmpaSliderLabel.Size = new System.Drawing.Size(33, 210);
			this.cmpaSliderLabel.TabIndex = 0;
			this.cmpaSliderLabel.TabStop = false;
			this.cmpaSliderLabel.Ticks = 15;
			this.cmpaSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.HalfTickMarks;
			this.cmpaSliderLabel.YPositionFirst = 6;
			this.cmpaSliderLabel.YPositionLast = 186;
			//
			// cmpaLabel
			//
			this.cmpaLabel.AutoSize = true;
			this.cmpaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmpaLabel.Location = new System.Drawing.Point(18, 10);
			this.cmpaLabel.Margin = new System.Windows.Forms.Padding(0);
			this.cmpaLabel.Name = "cmpaLabel";
			this.cmpaLabel.Size = new System.Drawing.Size(44, 13);
			this.cmpaLabel.TabIndex = 0;
			this.cmpaLabel.Text = "Attack";
			//
			// cmpaTrackBar
			//
			this.cmpaTrackBar.AutoSize = false;
			this.cmpaTrackBar.BackColor = System.Drawing.SystemColors.Control;
			this.cmpaTrackBar.LargeChange = 1;
			this.cmpaTrackBar.Location = new System.Drawing.Point(37, 25);
			this.cmpaTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.cmpaTrackBar.Maximum = 18;
			// Maximum is raised to 18 before Minimum to 4, so each assignment stays valid against
			// the other bound along the way.
			this.cmpaTrackBar.Minimum = 4;
			this.cmpaTrackBar.Name = "cmpaTrackBar";
			this.cmpaTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.cmpaTrackBar.Size = new System.Drawing.Size(32, 208);
			this.cmpaTrackBar.TabIndex = 0;
			this.cmpaTrackBar.TabStop = false;
			this.cmpaTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			// Starts at its maximum of 18, just as cmprTrackBar starts at its maximum of 21.
			this.cmpaTrackBar.Value = 18;
			//
			// cmprPanel
			//
			cmprPanel.Controls.Add(cmprSliderLabel);
			cmprPanel.Controls.Add(cmprLabel);
			cmprPanel.Controls.Add(cmprTrackBar);
			this.cmprPanel.Location = new System.Drawing.Point(410, 18);
			this.cmprPanel.Name = "cmprPanel";
			this.cmprPanel.Size = new System.Drawing.Size(80, 239);
			this.cmprPanel.TabIndex = 0;
			this.cmprPanel.TabStop = false;
			//
			// cmprSliderLabel
			//
			this.cmprSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.cmprSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.cmprSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
			this.cmprSliderLabel.Location = new System.Drawing.Point(14, 26);
			this.cmprSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			// 7 to 21 with 15 ticks, again one tick per integer position. The range is the attack
			// range shifted up by 3 at both ends.
			this.cmprSliderLabel.MaximumValue = 21;
			this.cmprSliderLabel.MinimumValue = 7;
			this.cmprSliderLabel.Name = "cmprSliderLabel";
			this.cmprSliderLabel.Size = new System.Drawing.Size(33, 208);
			this.cmprSliderLabel.TabIndex = 0;
			this.cmprSliderLabel.TabStop = false;
			this.cmprSliderLabel.Ticks = 15;
			this.cmprSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.HalfTickMarks;
			this.cmprSliderLabel.YPositionFirst = 6;
			this.cmprSliderLabel.YPositionLast = 186;
			//
			// cmprLabel
			//
			this.cmprLabel.AutoSize = true;
			this.cmprLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmprLabel.Location = new System.Drawing.Point(15, 10);
			this.cmprLabel.Margin = new System.Windows.Forms.Padding(0);
			this.cmprLabel.Name = "cmprLabel";
			this.cmprLabel.Size = new System.Drawing.Size(53, 13);
			this.cmprLabel.TabIndex = 0;
			this.cmprLabel.Text = "Release";
			//
			// cmprTrackBar
			//
			this.cmprTrackBar.AutoSize = false;
			this.cmprTrackBar.LargeChange = 1;
			this.cmprTrackBar.Location = new System.Drawing.Point(37, 25);
			this.cmprTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.cmprTrackBar.Maximum = 21;
			this.cmprTrackBar.Minimum = 7;
			this.cmprTrackBar.Name = "cmprTrackBar";
			this.cmprTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.cmprTrackBar.Size = new System.Drawing.Size(32, 208);
			this.cmprTrackBar.TabIndex = 0;
			this.cmprTrackBar.TabStop = false;
			this.cmprTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			// Value 21 is set after Maximum 21 and Minimum 7 so it lies in range.
			this.cmprTrackBar.Value = 21;
			//
			// cmponPanel
			//
			cmponPanel.Controls.Add(cmponLabel);
			// The check box has no Text of its own. cmponLabel starts at x 8 and is 92 wide, so it
			// ends at 100, just left of the box at x 105, and the pair reads as one labelled
			// switch.
			cmponPanel.Controls.Add(cmponCheckBox);
			this.cmponPanel.Location = new System.Drawing.Point(120, 80);
			this.cmponPanel.Name = "cmponPanel";
			this.cmponPanel.Size = new System.Drawing.Size(130, 40);
			this.cmponPanel.TabIndex = 0;
			this.cmponPanel.TabStop = false;
			//
			// cmponLabel
			//
			this.cmponLabel.AutoSize = true;
			this.cmponLabel.Location = new System.Drawing.Point(8, 15);
			this.cmponLabel.Name = "cmponLabel";
			this.cmponLabel.Size = new System.Drawing.Size(92, 13);
			this.cmponLabel.TabIndex = 0;
			this.cmponLabel.Text = "Compressor On";
			//
			// cmponCheckBox
			//
			this.cmponCheckBox.AutoSize = true;
			this.cmponCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmponCheckBox.Location = new System.Drawing.Point(105, 15);
			this.cmponCheckBox.Name = "cmponCheckBox";
			// RightToLeft Yes mirrors the check box layout, putting the glyph on the right of its
			// 15x14 bounds next to the label.
			this.cmponCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cmponCheckBox.Size = new System.Drawing.Size(15, 14);
			this.cmponCheckBox.TabIndex = 0;
			this.cmponCheckBox.TabStop = false;
			this.cmponCheckBox.UseVisualStyleBackColor = true;
			// The box starts unchecked and nothing here sets it. The handler runs on every later
			// change of Checked, whether from a click or from code assigning the property.
			this.cmponCheckBox.CheckedChanged += new System.EventHandler(this.cmponCheckBox_CheckedChanged);
			//
			// GBLimiterBasic
			//
			GBLimiterBasic.Controls.Add(kneeGroupBox);
			GBLimiterBasic.Controls.Add(wblimPanel);
			GBLimiterBasic.Controls.Add(wbgatePanel);
			GBLimiterBasic.Controls.Add(wbdrivePanel);
			GBLimiterBasic.Controls.Add(limmodePanel);
			// Same placement and styling as the other pages. It holds the knee group, three slider
			// columns (wbdrive at x 210, wblim at 326, wbgate at 472) and the mode panel.
			this.GBLimiterBasic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBLimiterBasic.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBLimiterBasic.Location = new System.Drawing.Point(172, 215);
			this.GBLimiterBasic.Margin = new System.Windows.Forms.Padding(0);
			this.GBLimiterBasic.Name = "GBLimiterBasic";
			this.GBLimiterBasic.Padding = new System.Windows.Forms.Padding(0);
			this.GBLimiterBasic.Size = new System.Drawing.Size(615, 275);
			this.GBLimiterBasic.TabIndex = 0;
			this.GBLimiterBasic.TabStop = false;
			this.GBLimiterBasic.Text = "Limiter Basic";
			this.GBLimiterBasic.Visible = false;
			//
			// kneeGroupBox
			//
			kneeGroupBox.Controls.Add(kneeLabel);
			// Soft and Hard are the only radio buttons in this group box, so they exclude each
			// other without affecting the limiter mode buttons, which live in the separate
			// limmodePanel.
			kneeGroupBox.Controls.Add(softKneeRadioButton);
			kneeGroupBox.Controls.Add(hardKneeRadioButton);
			// Sits just below limmodePanel, which spans y 30 to 142 (30 + 112), with the same x of
			// 45 and width of 130.
			this.kneeGroupBox.Location = new System.Drawing.Point(45, 146);
			this.kneeGroupBox.Margin = new System.Windows.Forms.Padding(0);
			this.kneeGroupBox.Name = "kneeGroupBox";
			this.kneeGroupBox.Padding = new System.Windows.Forms.Padding(0);
			this.kneeGroupBox.Size = new System.Drawing.Size(130, 85);
			this.kneeGroupBox.TabIndex = 0;
			this.kneeGroupBox.TabStop = false;
			//
			// kneeLabel
			//
			this.kneeLabel.AutoSize = true;
			this.kneeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.kneeLabel.Location = new System.Drawing.Point(45, 10);
			this.kneeLabel.Name = "kneeLabel";
			this.kneeLabel.Size = new System.Drawing.Size(40, 15);
			this.kneeLabel.TabIndex = 0;
			this.kneeLabel.Text = "Knee";
			//
			// softKneeRadioButton
			//
			this.softKneeRadioButton.AutoSize = true;
			// Soft is the starting knee. Checked is set before softKneeRadioButton_CheckedChanged
			// is attached, so this default calls no handler.
			this.softKneeRadioButton.Checked = true;
			this.softKneeRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.softKneeRadioButton.Location = new System.Drawing.Point(10, 35);
			this.softKneeRadioButton.Name = "softKneeRadioButton";
			this.softKneeRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.softKneeRadioButton.Size = new System.Drawing.Size(48, 17);
			this.softKneeRadioButton.TabIndex = 0;
			this.softKneeRadioButton.TabStop = true;
			this.softKneeRadioButton.Text = "Soft";
			this.softKneeRadioButton.UseVisualStyleBackColor = true;
			this.softKneeRadioButton.CheckedChanged += new System.EventHandler(this.softKneeRadioButton_CheckedChanged);
			//
			// hardKneeRadioButton
			//
			this.hardKneeRadioButton.AutoSize = true;
			this.hardKneeRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hardKneeRadioButton.Location = new System.Drawing.Point(10, 60);
			this.hardKneeRadioButton.Name = "hardKneeRadioButton";
			this.hardKneeRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.hardKneeRadioButton.Size = new System.Drawing.Size(52, 17);
			this.hardKneeRadioButton.TabIndex = 0;
			this.hardKneeRadioButton.Text = "Hard";
			this.hardKneeRadioButton.UseVisualStyleBackColor = true;
			// A switch from Soft to Hard runs both softKneeRadioButton_CheckedChanged and this
			// handler, one for each button whose Checked changes.
			this.hardKneeRadioButton.CheckedChanged += new System.EventHandler(this.hardKneeRadioButton_CheckedChanged);
			//
			// wblimPanel
			//
			wblimPanel.Controls.Add(wblimTextBox);
			// At 100 pixels this panel is wider than the 86-pixel columns beside it, and its scale
			// and track shift right to x 24 and 47 accordingly.
			wblimPanel.Controls.Add(wblimSliderLabel);
			wblimPanel.Controls.Add(wblimTrackBar);
			wblimPanel.Controls.Add(wblimLabel);
			this.wblimPanel.Location = new System.Drawing.Point(326, 18);
			this.wblimPanel.Margin = new System.Windows.Forms.Padding(0);
			this.wblimPanel.Name = "wblimPanel";
			this.wblimPanel.Padding = new System.Windows.Forms.Padding(0);
			this.wblimPanel.Size = new System.Drawing.Size(100, 239);
			this.wblimPanel.TabIndex = 0;
			this.wblimPanel.TabStop = false;
			//
			// wblimTextBox
			//
			this.wblimTextBox.BackColor = System.Drawing.SystemColors.Window;
			// Regular weight overrides the bold font inherited from GBLimiterBasic. Unlike the
			// other value boxes on this page it is neither ReadOnly nor disabled, so the user can
			// type into it. ShortcutsEnabled false turns off its context menu and clipboard
			// shortcuts such as Ctrl+V.
			this.wblimTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wblimTextBox.Location = new System.Drawing.Point(18, 212);
			this.wblimTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.wblimTextBox.Name = "wblimTextBox";
			this.wblimTextBox.ShortcutsEnabled = false;
			this.wblimTextBox.Size = new System.Drawing.Size(64, 20);
			this.wblimTextBox.TabIndex = 0;
			this.wblimTextBox.TabStop = false;
			this.wblimTextBox.WordWrap = false;
			//
			// wblimSliderLabel
			//
			this.wblimSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.wblimSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.wblimSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
			this.wblimSliderLabel.Location = new System.Drawing.Point(24, 26);
			this.wblimSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			// Scale -30 to 0 with seven ticks. Evenly spaced with both ends included, marks fall
			// every 5 units.
			this.wblimSliderLabel.MaximumValue = 0;
			this.wblimSliderLabel.MinimumValue = -30;
			this.wblimSliderLabel.Name = "wblimSliderLabel";
			this.wblimSliderLabel.Size = new System.Drawing.Size(33, 187);
			this.wblimSliderLabel.TabIndex = 0;
			this.wblimSliderLabel.TabStop = false;
			this.wblimSliderLabel.Ticks = 7;
			this.wblimSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
			this.wblimSliderLabel.YPositionFirst = 6;
			this.wblimSliderLabel.YPositionLast = 166;
			//
			// wblimTrackBar
			//
			this.wblimTrackBar.AutoSize = false;
			this.wblimTrackBar.LargeChange = 1;
			this.wblimTrackBar.Location = new System.Drawing.Point(47, 25);
			this.wblimTrackBar.Margin = new System.Windows.Forms.Padding(0);
			// The track runs from -300 to 0, ten times the range printed on wblimSliderLabel. With
			// both 187 pixels tall, a track Value of -150 lines up with the scale's -15, assuming
			// the scale's marks span the same height as the thumb travel.
			this.wblimTrackBar.Maximum = 0;
			this.wblimTrackBar.Minimum = -300;
			this.wblimTrackBar.Name = "wblimTrackBar";
			this.wblimTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.wblimTrackBar.Size = new System.Drawing.Size(32, 187);
			this.wblimTrackBar.TabIndex = 0;
			this.wblimTrackBar.TabStop = false;
			// One tick every 10 steps over 300 steps draws 31 ticks, one for each whole unit of
			// the -30 to 0 scale. No Value is assigned, so the thumb stays at the default 0, which
			// is also the Maximum.
			this.wblimTrackBar.TickFrequency = 10;
			this.wblimTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			//
			// wblimLabel
			//
			this.wblimLabel.AutoSize = true;
			this.wblimLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wblimLabel.Location = new System.Drawing.Point(7, 10);
			this.wblimLabel.Margin = new System.Windows.Forms.Padding(0);
			this.wblimLabel.Name = "wblimLabel";
			this.wblimLabel.Size = new System.Drawing.Size(87, 13);
			this.wblimLabel.TabIndex = 0;
			this.wblimLabel.Text = "WB Threshold";
			//
			// wbgatePanel
			//
			wbgatePanel.Controls.Add(wbgateTextBox);
			wbgatePanel.Controls.Add(wbgateSliderLabel);
			wbgatePanel.Controls.Add(wbgateTrackBar);
			wbgatePanel.Controls.Add(wbgateLabel);
			this.wbgatePanel.Location = new System.Drawing.Point(472, 18);
			this.wbgatePanel.Margin = new System.Windows.Forms.Padding(0);
			this.wbgatePanel.Name = "wbgatePanel";
			this.wbgatePanel.Padding = new System.Windows.Forms.Padding(0);
			this.wbgatePanel.Size = new System.Drawing.Size(86, 239);
			this.wbgatePanel.TabIndex = 0;
			this.wbgatePanel.TabStop = false;
			//
			// wbgateTextBox
			//
			this.wbgateTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.wbgateTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
			// Display-only, like the AGC value boxes: disabled, ReadOnly and with an arrow cursor.
			this.wbgateTextBox.Enabled = false;
			this.wbgateTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wbgateTextBox.Location = new System.Drawing.Point(11, 212);
			this.wbgateTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.wbgateTextBox.Name = "wbgateTextBox";
			this.wbgateTextBox.ReadOnly = true;
			this.wbgateTextBox.Size = new System.Drawing.Size(64, 20);
			this.wbgateTextBox.TabIndex = 0;
			this.wbgateTextBox.TabStop = false;
			this.wbgateTextBox.WordWrap = false;
			//
			// wbgateSliderLabel
			//
			this.wbgateSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.wbgateSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.wbgateSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
			this.wbgateSliderLabel.Location = new System.Drawing.Point(17, 26);
			this.wbgateSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			// -40 to -10 with seven ticks: marks every 5 units if evenly spaced, matching
			// wbgateTrackBar's bounds.
			this.wbgateSliderLabel.MaximumValue = -10;
			this.wbgateSliderLabel.MinimumValue = -40;
			this.wbgateSliderLabel.Name = "wbgateSliderLabel";
			this.wbgateSliderLabel.Size = new System.Drawing.Size(33, 187);
			this.wbgateSliderLabel.TabIndex = 0;
			this.wbgateSliderLabel.TabStop = false;
			this.wbgateSliderLabel.Ticks = 7;
			this.wbgateSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
			this.wbgateSliderLabel.YPositionFirst = 6;
			this.wbgateSliderLabel.YPositionLast = 166;
			//
			// wbgateTrackBar
			//
			this.wbgateTrackBar.AutoSize = false;
			this.wbgateTrackBar.LargeChange = 1;
			this.wbgateTrackBar.Location = new System.Drawing.Point(40, 25);
			this.wbgateTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.wbgateTrackBar.Maximum = -10;
			this.wbgateTrackBar.Minimum = -40;
			this.wbgateTrackBar.Name = "wbgateTrackBar";
			this.wbgateTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.wbgateTrackBar.Size = new System.Drawing.Size(32, 187);
			this.wbgateTrackBar.TabIndex = 0;
			this.wbgateTrackBar.TabStop = false;
			this.wbgateTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			// Value -10 is assigned after both bounds. Under the default 0 to 10 range it would be
			// rejected as out of range.
			this.wbgateTrackBar.Value = -10;
			//
			// wbgateLabel
			//
			this.wbgateLabel.AutoSize = true;
			this.wbgateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wbgateLabel.Location = new System.Drawing.Point(16, 10);
			this.wbgateLabel.Margin = new System.Windows.Forms.Padding(0);
			this.wbgateLabel.Name = "wbgateLabel";
			this.wbgateLabel.Size = new System.Drawing.Size(58, 13);
			this.wbgateLabel.TabIndex = 0;
			this.wbgateLabel.Text = "WB Gate";
			//
			// wbdrivePanel
			//
			wbdrivePanel.Controls.Add(wbdriveTextBox);
			wbdrivePanel.Controls.Add(wbdriveSliderLabel);
			wbdrivePanel.Controls.Add(wbdriveLabel);
			wbdrivePanel.Controls.Add(wbdriveTrackBar);
			this.wbdrivePanel.Location = new System.Drawing.Point(210, 18);
			this.wbdrivePanel.Margin = new System.Windows.Forms.Padding(0);
			this.wbdrivePanel.Name = "wbdrivePanel";
			this.wbdrivePanel.Padding = new System.Windows.Forms.Padding(0);
			this.wbdrivePanel.Size = new System.Drawing.Size(86, 239);
			this.wbdrivePanel.TabIndex = 0;
			this.wbdrivePanel.TabStop = false;
			//
			// wbdriveTextBox
			//
			this.wbdriveTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.wbdriveTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.wbdriveTextBox.Enabled = false;
			this.wbdriveTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wbdriveTextBox.Location = new System.Drawing.Point(11, 212);
			this.wbdriveTextBox.Margin = new System.Windows.Forms.Padding(0);
			this.wbdriveTextBox.Name = "wbdriveTextBox";
			this.wbdriveTextBox.ReadOnly = true;
			this.wbdriveTextBox.Size = new System.Drawing.Size(64, 20);
			this.wbdriveTextBox.TabIndex = 0;
			this.wbdriveTextBox.TabStop = false;
			this.wbdriveTextBox.WordWrap = false;
			//
			// wbdriveSliderLabel
			//
			this.wbdriveSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.wbdriveSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.wbdriveSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
			this.wbdriveSliderLabel.Location = new System.Drawing.Point(17, 26);
			this.wbdriveSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			// 0 to 25 with six ticks. Evenly spaced, the marks fall at 0, 5, 10, 15, 20 and 25,
			// while the track itself has 26 positions.
			this.wbdriveSliderLabel.MaximumValue = 25;
			this.wbdriveSliderLabel.MinimumValue = 0;
			this.wbdriveSliderLabel.Name = "wbdriveSliderLabel";
			this.wbdriveSliderLabel.Size = new System.Drawing.Size(33, 187);
			this.wbdriveSliderLabel.TabIndex = 0;
			this.wbdriveSliderLabel.TabStop = false;
			this.wbdriveSliderLabel.Ticks = 6;
			this.wbdriveSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
			this.wbdriveSliderLabel.YPositionFirst = 6;
			this.wbdriveSliderLabel.YPositionLast = 166;
			//
			// wbdriveLabel
			//
			this.wbdriveLabel.AutoSize = true;
			this.wbdriveLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wbdriveLabel.Location = new System.Drawing.Point(12, 10);
			this.wbdriveLabel.Margin = new System.Windows.Forms.Padding(0);
			this.wbdriveLabel.Name = "wbdriveLabel";
			this.wbdriveLabel.Size = new System.Drawing.Size(61, 13);
			this.wbdriveLabel.TabIndex = 0;
			this.wbdriveLabel.Text = "WB Drive";
            this.wbdriveLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// wbdriveTrackBar
			//
			this.wbdriveTrackBar.AutoSize = false;
			this.wbdriveTrackBar.LargeChange = 1;
			this.wbdriveTrackBar.Location = new System.Drawing.Point(40, 25);
			this.wbdriveTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.wbdriveTrackBar.Maximum = 25;
			this.wbdriveTrackBar.Name = "wbdriveTrackBar";
			this.wbdriveTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.wbdriveTrackBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.wbdriveTrackBar.Size = new System.Drawing.Size(32, 187);
			this.wbdriveTrackBar.TabIndex = 0;
			this.wbdriveTrackBar.TabStop = false;
			this.wbdriveTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			// Minimum stays at the default 0. The thumb starts at the maximum, 25.
			this.wbdriveTrackBar.Value = 25;
			//
			// limmodePanel
			//
			limmodePanel.Controls.Add(limmodeLabel);
			// Off, Wideband and Wideband + HF sit at y 35, 60 and 85, so they appear in that order
			// even though Wideband + HF is added before Wideband. The three are exclusive because
			// they share this panel.
			limmodePanel.Controls.Add(limmodeOffRadioButton);
			limmodePanel.Controls.Add(limmodeWbhfRadioButton);
			limmodePanel.Controls.Add(limmodeWbRadioButton);
			this.limmodePanel.Location = new System.Drawing.Point(45, 30);
			this.limmodePanel.Margin = new System.Windows.Forms.Padding(0);
			this.limmodePanel.Name = "limmodePanel";
			this.limmodePanel.Padding = new System.Windows.Forms.Padding(0);
			this.limmodePanel.Size = new System.Drawing.Size(130, 112);
			this.limmodePanel.TabIndex = 0;
			this.limmodePanel.TabStop = false;
			//
			// limmodeLabel
			//
			this.limmodeLabel.AutoSize = true;
			this.limmodeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.limmodeLabel.Location = new System.Drawing.Point(44, 10);
			this.limmodeLabel.Name = "limmodeLabel";
			this.limmodeLabel.Size = new System.Drawing.Size(43, 15);
			this.limmodeLabel.TabIndex = 0;
			this.limmodeLabel.Text = "Mode";
			//
			// limmodeOffRadioButton
			//
			this.limmodeOffRadioButton.AutoSize = true;
			this.limmodeOffRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.limmodeOffRadioButton.Location = new System.Drawing.Point(10, 35);
			this.limmodeOffRadioButton.Name = "limmodeOffRadioButton";
			this.limmodeOffRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.limmodeOffRadioButton.Size = new System.Drawing.Size(42, 17);
			this.limmodeOffRadioButton.TabIndex = 0;
			this.limmodeOffRadioButton.Text = "Off";
			this.limmodeOffRadioButton.UseVisualStyleBackColor = true;
			this.limmodeOffRadioButton.CheckedChanged += new System.EventHandler(this.limmodeOffRadioButton_CheckedChanged);
			//
			// limmodeWbhfRadioButton
			//
			this.limmodeWbhfRadioButton.AutoSize = true;
			// Wideband + HF is the starting mode. The Off handler is already attached, but Off is
			// not checked, so auto-check clears nothing and no handler runs.
			this.limmodeWbhfRadioButton.Checked = true;
			this.limmodeWbhfRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.limmodeWbhfRadioButton.Location = new System.Drawing.Point(10, 85);
			this.limmodeWbhfRadioButton.Name = "limmodeWbhfRadioButton";
			this.limmodeWbhfRadioButton.Size = new System.Drawing.Size(113, 17);
			this.limmodeWbhfRadioButton.TabIndex = 0;
			this.limmodeWbhfRadioButton.TabStop = true;
			this.limmodeWbhfRadioButton.Text = "Wideband + HF";
			this.limmodeWbhfRadioButton.UseVisualStyleBackColor = true;
			// A change from Wideband + HF to Off runs this handler and
			// limmodeOffRadioButton_CheckedChanged, one for each button whose state flips.
			this.limmodeWbhfRadioButton.CheckedChanged += new System.EventHandler(this.limmodeWbhfRadioButton_CheckedChanged);
			//
			// limmodeWbRadioButton
			//
			this.limmodeWbRadioButton.AutoSize = true;
			this.limmodeWbRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.limmodeWbRadioButton.Location = new System.Drawing.Point(10, 60);
			this.limmodeWbRadioButton.Name = "limmodeWbRadioButton";
			this.limmodeWbRadioButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.limmodeWbRadioButton.Size = new System.Drawing.Size(82, 17);
			this.limmodeWbRadioButton.TabIndex = 0;
			this.limmodeWbRadioButton.Text = "Wideband";
			this.limmodeWbRadioButton.UseVisualStyleBackColor = true;
			this.limmodeWbRadioButton.CheckedChanged += new System.EventHandler(this.limmodeWbRadioButton_CheckedChanged);
			//
			// GBLimiterAdvanced
			//
			GBLimiterAdvanced.Controls.Add(groupBox3);
			// Holds a single child, groupBox3, which carries the scrolling area of horizontal
			// sliders.
			this.GBLimiterAdvanced.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBLimiterAdvanced.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBLimiterAdvanced.Location = new System.Drawing.Point(172, 215);
			this.GBLimiterAdvanced.Margin = new System.Windows.Forms.Padding(0);
			this.GBLimiterAdvanced.Name = "GBLimiterAdvanced";
			this.GBLimiterAdvanced.Padding = new System.Windows.Forms.Padding(0);
			this.GBLimiterAdvanced.Size = new System.Drawing.Size(615, 275);
			this.GBLimiterAdvanced.TabIndex = 0;
			this.GBLimiterAdvanced.TabStop = false;
			this.GBLimiterAdvanced.Text = "Limiter Advanced";
			this.GBLimiterAdvanced.Visible = false;
			//
			// GroupBox3
			//
			groupBox3.Controls.Add(limiterAdvancedBack);
			// At (21, 23) and 573x230 it ends at x 594 and y 253, inside the 615x275 page.
			this.groupBox3.Location = new System.Drawing.Point(21, 23);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(573, 230);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			//
			// limiterAdvancedBack
			//
			limiterAdvancedBack.AutoScroll = true;
			// limiterAdvancedBack is 565x215 and shows a window onto limiterAdvancePanel, which is
			// 548x355. With AutoScroll on, the extra 140 pixels of height (355 - 215) make it
			// offer a vertical scroll bar.
			limiterAdvancedBack.Controls.Add(limiterAdvancePanel);
			this.limiterAdvancedBack.Location = new System.Drawing.Point(3, 10);
			this.limiterAdvancedBack.Name = "limiterAdvancedBack";
			this.limiterAdvancedBack.Size = new System.Drawing.Size(565, 215);
			this.limiterAdvancedBack.TabIndex = 0;
			//
			// limiterAdvancePanel
			//
			limiterAdvancePanel.AutoScroll = true;
			// This panel also has AutoScroll, but the child panels placed in this method end at y
			// 345 at most (wbrgPanel at 285 plus 60) and x 539 (7 + 532). Both fit inside its
			// 548x355 bounds, so the scrolling happens in limiterAdvancedBack.
			limiterAdvancePanel.Controls.Add(wbsrPanel);
			limiterAdvancePanel.Controls.Add(wbrgPanel);
			limiterAdvancePanel.Controls.Add(wbsaPanel);
			limiterAdvancePanel.Controls.Add(wbfrPanel);
			limiterAdvancePanel.Controls.Add(wbfaPanel);
			this.limiterAdvancePanel.Location = new System.Drawing.Point(0, 0);
			this.limiterAdvancePanel.Name = "limiterAdvancePanel";
			this.limiterAdvancePanel.Size = new System.Drawing.Size(548, 355);
			this.limiterAdvancePanel.TabIndex = 1;

			//
			// wbsrPanel
			//
			wbsrPanel.Controls.Add(wbsrLabel);
			wbsrPanel.Controls.Add(wbsrhSliderLabel);
			wbsrPanel.Controls.Add(wbsrTextBox);
			wbsrPanel.Controls.Add(wbsrTrackBar);
			// The horizontal rows are 60 pixels tall and 70 pixels apart: wbsaPanel at y 145,
			// wbsrPanel at 215 and wbrgPanel at 285.
			this.wbsrPanel.Location = new System.Drawing.Point(7, 215);
			this.wbsrPanel.Margin = new System.Windows.Forms.Padding(0);
			this.wbsrPanel.Name = "wbsrPanel";
			this.wbsrPanel.Padding = new System.Windows.Forms.Padding(0);
			this.wbsrPanel.Size = new System.Drawing.Size(532, 60);
			this.wbsrPanel.TabIndex = 5;
			this.wbsrPanel.TabStop = false;
			//
			// wbsrLabel
			//
			this.wbsrLabel.AutoSize = true;
			this.wbsrLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wbsrLabel.Location = new System.Drawing.Point(5, 27);
			this.wbsrLabel.Name = "wbsrLabel";
			this.wbsrLabel.Size = new System.Drawing.Size(127, 13);
			this.wbsrLabel.TabIndex = 0;
			this.wbsrLabel.Text = "WB Platform Release";
			this.wbsrLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// wbsrhSliderLabel
			//
			this.wbsrhSliderLabel.ActualMinimum = "0";
			this.wbsrhSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.wbsrhSliderLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.wbsrhSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.wbsrhSliderLabel.Location = new System.Drawing.Point(130, 10);
			this.wbsrhSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			// Scale 0 to 50 with eleven ticks: marks every 5 units if evenly spaced. wbsrTrackBar
			// runs 0 to 1000, twenty track steps per scale unit, so at the same 330-pixel width a
			// Value of 500 lines up with 25, assuming the marks span the thumb travel.
			this.wbsrhSliderLabel.MaximumValue = 50;
			this.wbsrhSliderLabel.MinimumValue = 0;
			this.wbsrhSliderLabel.Name = "wbsrhSliderLabel";
			this.wbsrhSliderLabel.Size = new System.Drawing.Size(330, 22);
			this.wbsrhSliderLabel.TabIndex = 0;
			this.wbsrhSliderLabel.TabStop = false;
			this.wbsrhSliderLabel.Ticks = 11;
			this.wbsrhSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.AllTickMarks;
			this.wbsrhSliderLabel.XPositionFirst = 0;
			this.wbsrhSliderLabel.XPositionLast = 303;
			this.wbsrhSliderLabel.YPosition = 0;
			//
			// wbsrTextBox
			//
			this.wbsrTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// An editable, plain-weight box at x 468, just past the track's right end at 130 + 330
			// = 460. No handler is attached to it in this method.
			this.wbsrTextBox.Location = new System.Drawing.Point(468, 25);
			this.wbsrTextBox.Name = "wbsrTextBox";
			this.wbsrTextBox.Size = new System.Drawing.Size(54, 20);
			this.wbsrTextBox.TabIndex = 0;
			this.wbsrTextBox.TabStop = false;
			//
			// wbsrTrackBar
			//
			this.wbsrTrackBar.AutoSize = false;
			this.wbsrTrackBar.LargeChange = 1;
			this.wbsrTrackBar.Location = new System.Drawing.Point(130, 22);
			this.wbsrTrackBar.Margin = new System.Windows.Forms.Padding(0);
			// No Orientation is set, so the bar is horizontal, the TrackBar default. With Maximum
			// 1000 and LargeChange 1, a click on the channel moves the thumb by only 1 of its 1001
			// positions.
			this.wbsrTrackBar.Maximum = 1000;
			this.wbsrTrackBar.Name = "wbsrTrackBar";
			this.wbsrTrackBar.Size = new System.Drawing.Size(330, 32);
			this.wbsrTrackBar.TabIndex = 0;
			this.wbsrTrackBar.TabStop = false;
			this.wbsrTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			// Starts at 2. Under the twenty-steps-per-unit ratio to its 0 to 50 scale, that is 0.1
			// of a scale unit.
			this.wbsrTrackBar.Value = 2;
			//
			// wbrgPanel
			//
			wbrgPanel.Controls.Add(wbrghSliderLabel);
			wbrgPanel.Controls.Add(wbrgTextBox);
			wbrgPanel.Controls.Add(wbrgLabel);
			wbrgPanel.Controls.Add(wbrgTrackBar);
			this.wbrgPanel.Location = new System.Drawing.Point(7, 285);
			this.wbrgPanel.Margin = new System.Windows.Forms.Padding(0);
			this.wbrgPanel.Name = "wbrgPanel";
			this.wbrgPanel.Padding = new System.Windows.Forms.Padding(0);
			this.wbrgPanel.Size = new System.Drawing.Size(532, 60);
			this.wbrgPanel.TabIndex = 4;
			this.wbrgPanel.TabStop = false;
			//
			// wbrghSliderLabel
			//
			this.wbrghSliderLabel.ActualMinimum = "0";
			this.wbrghSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.wbrghSliderLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.wbrghSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.wbrghSliderLabel.Location = new System.Drawing.Point(130, 10);
			this.wbrghSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			// 0 to 300 with thirteen ticks: twelve gaps of 25 units if evenly spaced.
			// wbrgTrackBar's Maximum of 6000 is again twenty steps per scale unit, the same ratio
			// as the wbsr row (1000 to 50).
			this.wbrghSliderLabel.MaximumValue = 300;
			this.wbrghSliderLabel.MinimumValue = 0;
			this.wbrghSliderLabel.Name = "wbrghSliderLabel";
			this.wbrghSliderLabel.Size = new System.Drawing.Size(330, 22);
			this.wbrghSliderLabel.TabIndex = 0;
			this.wbrghSliderLabel.TabStop = false;
			this.wbrghSliderLabel.Ticks = 13;
			this.wbrghSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.HalfTickMarks;
			this.wbrghSliderLabel.XPositionFirst = 0;
			this.wbrghSliderLabel.XPositionLast = 303;
			this.wbrghSliderLabel.YPosition = 0;
			//
			// wbrgTextBox
			//
			this.wbrgTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// Same position and plain weight as wbsrTextBox, to the right of its track.
			this.wbrgTextBox.Location = new System.Drawing.Point(468, 25);
			this.wbrgTextBox.Name = "wbrgTextBox";
			this.wbrgTextBox.Size = new System.Drawing.Size(54, 20);
			this.wbrgTextBox.TabIndex = 0;
			this.wbrgTextBox.TabStop = false;
			//
			// wbrgLabel
			//
			this.wbrgLabel.AutoSize = true;
			this.wbrgLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wbrgLabel.Location = new System.Drawing.Point(5, 27);
			this.wbrgLabel.Name = "wbrgLabel";
			this.wbrgLabel.Size = new System.Drawing.Size(115, 13);
			this.wbrgLabel.TabIndex = 0;
			this.wbrgLabel.Text = "WB Gated Release";
			//
			// wbrgTrackBar
			//
			this.wbrgTrackBar.AutoSize = false;
			this.wbrgTrackBar.LargeChange = 1;
			this.wbrgTrackBar.Location = new System.Drawing.Point(130, 22);
			this.wbrgTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.wbrgTrackBar.Maximum = 6000;
			this.wbrgTrackBar.Name = "wbrgTrackBar";
			this.wbrgTrackBar.Size = new System.Drawing.Size(330, 32);
			this.wbrgTrackBar.TabIndex = 0;
			this.wbrgTrackBar.TabStop = false;
			this.wbrgTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			// A starting Value of 20 corresponds to 1 on the 0 to 300 scale under the
			// twenty-to-one ratio.
			this.wbrgTrackBar.Value = 20;
			//
			// wbsaPanel
			//
			wbsaPanel.Controls.Add(wbsaLabel);
			wbsaPanel.Controls.Add(wbsahSliderLabel);
			wbsaPanel.Controls.Add(wbsaTextBox);
			wbsaPanel.Controls.Add(wbsaTrackBar);
			// Top row of the scrolling panel: at y 145 it is the first of the three rows placed
			// here, above wbsrPanel at 215.
			this.wbsaPanel.Location = new System.Drawing.Point(7, 145);
			this.wbsaPanel.Margin = new System.Windows.Forms.Padding(0);
			this.wbsaPanel.Name = "wbsaPanel";
			this.wbsaPanel.Padding = new System.Windows.Forms.Padding(0);
			this.wbsaPanel.Size = new System.Drawing.Size(532, 60);
			this.wbsaPanel.TabIndex = 3;
			this.wbsaPanel.TabStop = false;
			//
			// wbsaLabel
			//
			this.wbsaLabel.AutoSize = true;
			this.wbsaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wbsaLabel.Location = new System.Drawing.Point(5, 27);
			this.wbsaLabel.Name = "wbsaLabel";
			this.wbsaLabel.Size = new System.Drawing.Size(118, 13);
			this.wbsaLabel.TabIndex = 0;
			this.wbsaLabel.Text = "WB Platform Attack";
			//
			// wbsahSliderLabel
			//
			this.wbsahSliderLabel.ActualMinimum = "0";
			this.wbsahSliderLabel.BackColor = System.Drawing.Color.Transparent;
			this.wbsahSliderLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.wbsahSliderLabel.LabelType = EvnoTra.Controls.HSliderLabel.LabelTypes.Numbered;
			this.wbsahSliderLabel.Location = new System.Drawing.Point(130, 10);
			this.wbsahSliderLabel.Margin = new System.Windows.Forms.Padding(0);
			// 0 to 5 with eleven ticks gives ten gaps of 0.5 units if evenly spaced. It is the
			// only scale on these pages whose marks would fall between whole numbers.
			this.wbsahSliderLabel.MaximumValue = 5;
			this.wbsahSliderLabel.MinimumValue = 0;
			this.wbsahSliderLabel.Name = "wbsahSliderLabel";
			this.wbsahSliderLabel.Size = new System.Drawing.Size(330, 22);
			this.wbsahSliderLabel.TabIndex = 0;
			this.wbsahSliderLabel.TabStop = false;
			this.wbsahSliderLabel.Ticks = 11;
			this.wbsahSliderLabel.TickType = EvnoTra.Controls.HSliderLabel.TickTypes.HalfTickMarks;
			this.wbsahSliderLabel.XPositionFirst = 0;
			this.wbsahSliderLabel.XPositionLast = 303;
			this.wbsahSliderLabel.YPosition = 0;
			//
			// wbsaTextBox
			//
			this.wbsaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// Lines up with the value boxes of the wbsr and wbrg rows at x 468, y 25.
			this.wbsaTextBox.Location = new System.Drawing.Point(468, 25);
			this.wbsaTextBox.Name = "wbsaTextBox";
			this.wbsaTextBox.Size = new System.Drawing.Size(54, 20);
			this.wbsaTextBox.TabIndex = 0;
			this.wbsaTextBox.TabStop = false;
			//
			// wbsaTrackBar
			//
			this.wbsaTrackBar.AutoSize = false;
			this.wbsaTrackBar.LargeChange = 1;
			this.wbsaTrackBar.Location = new System.Drawing.Point(130, 22);
		}
		#endregion
	}
}
