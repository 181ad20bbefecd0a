/*
 * Lays out the Config, Help and Save pages, the factory preset panel and the main window, then
 * ends the layout and initialization batches for the containers, track bars and picture boxes on
 * the form. InitializeConfigPages sets each control's geometry, text and font, nests children into
 * parents with Controls.Add, and attaches Click, CheckedChanged, Load and KeyDown handlers that
 * live elsewhere in MainForm. The Config, Help and Save group boxes share one rectangle and all
 * start hidden. The form is pinned to a single size and previews key presses. The closing
 * ResumeLayout, PerformLayout and EndInit calls come after every property is set, so each
 * container lays out once with its final values.
 */
namespace WelroTo
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Resources;

	partial class MainForm : Form
	{
		/// <summary>
		/// Only sets properties and wires events, so every control field it touches must already
		/// hold an instance when it runs; a field still null would throw NullReferenceException on
		/// its first property access here.
		/// </summary>
		private void InitializeConfigPages() {
			// Reads resources stored under the MainForm type; in this method it is used only to
			// load the window icon near the end.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.factoryPresetButton1.Margin = new System.Windows.Forms.Padding(0);
			this.factoryPresetButton1.Name = "factoryPresetButton1";
			this.factoryPresetButton1.Size = new System.Drawing.Size(72, 23);
			this.factoryPresetButton1.TabIndex = 0;
			// TabStop false keeps the preset buttons out of Tab-key navigation, so the TabIndex of
			// 0 they all share has no effect on focus order while TabStop stays off.
			this.factoryPresetButton1.TabStop = false;
			this.factoryPresetButton1.UseVisualStyleBackColor = true;
			// Each preset button is wired to its own handler rather than a shared one, so a
			// handler can act on its preset without inspecting the sender.
			this.factoryPresetButton1.Click += new System.EventHandler(this.factoryPreset1_Click);
			// 
			// factoryPresetButton5
			// 
			this.factoryPresetButton5.Enabled = false;
			// Each preset button configured here starts with Enabled false, so it is drawn grayed
			// and its Click handler cannot fire until other code enables it.
			this.factoryPresetButton5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			// ControlText overrides the DarkSlateGray that the preset panel sets as its ForeColor
			// and that children would otherwise inherit, so the captions use the system text
			// color.
			this.factoryPresetButton5.ForeColor = System.Drawing.SystemColors.ControlText;
			// The buttons form a two-column grid. Columns start at x 3 and 78 and are 72 wide,
			// leaving a 3-pixel gap (3+72=75). Rows start at y 69, 102 and 135, each 33 apart: the
			// 23-pixel height plus 10 pixels of spacing.
			this.factoryPresetButton5.Location = new System.Drawing.Point(3, 102);
			this.factoryPresetButton5.Name = "factoryPresetButton5";
			this.factoryPresetButton5.Size = new System.Drawing.Size(72, 23);
			this.factoryPresetButton5.TabIndex = 0;
			this.factoryPresetButton5.TabStop = false;
			this.factoryPresetButton5.UseVisualStyleBackColor = true;
			this.factoryPresetButton5.Click += new System.EventHandler(this.factoryPreset5_Click);
			// 
			// factoryPresetButton8
			// 
			this.factoryPresetButton8.Enabled = false;
			this.factoryPresetButton8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.factoryPresetButton8.ForeColor = System.Drawing.SystemColors.ControlText;
			// Second column, third row of the grid: x 78, y 135 (102+33).
			this.factoryPresetButton8.Location = new System.Drawing.Point(78, 135);
			this.factoryPresetButton8.Name = "factoryPresetButton8";
			this.factoryPresetButton8.Size = new System.Drawing.Size(72, 23);
			this.factoryPresetButton8.TabIndex = 0;
			this.factoryPresetButton8.TabStop = false;
			this.factoryPresetButton8.UseVisualStyleBackColor = true;
			this.factoryPresetButton8.Click += new System.EventHandler(this.factoryPreset8_Click);
			// 
			// factoryPresetButton4
			// 
			this.factoryPresetButton4.Enabled = false;
			this.factoryPresetButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.factoryPresetButton4.ForeColor = System.Drawing.SystemColors.ControlText;
			// Second column, first row of the grid shown here: x 78, y 69.
			this.factoryPresetButton4.Location = new System.Drawing.Point(78, 69);
			this.factoryPresetButton4.Name = "factoryPresetButton4";
			this.factoryPresetButton4.Size = new System.Drawing.Size(72, 23);
			this.factoryPresetButton4.TabIndex = 0;
			this.factoryPresetButton4.TabStop = false;
			this.factoryPresetButton4.UseVisualStyleBackColor = true;
			this.factoryPresetButton4.Click += new System.EventHandler(this.factoryPreset4_Click);
			// 
			// factoryPresetLabel
			// 
			this.factoryPresetLabel.AutoSize = true;
			// A disabled label is drawn in the system's disabled style rather than in the
			// DarkSlateGray ForeColor set below.
			this.factoryPresetLabel.Enabled = false;
			// Bold 8.25-point is the heading style this method also gives the meter speed and
			// custom skin labels.
			this.factoryPresetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.factoryPresetLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
			// x 29 with width 95 puts the label's center at 76.5, close to the 155-pixel panel's
			// midpoint of 77.5. The ninth button uses the same axis.
			this.factoryPresetLabel.Location = new System.Drawing.Point(29, 12);
			this.factoryPresetLabel.Name = "factoryPresetLabel";
			// With AutoSize on, the label resizes to fit its measured text, so this Size holds
			// only until that happens.
			this.factoryPresetLabel.Size = new System.Drawing.Size(95, 13);
			this.factoryPresetLabel.TabIndex = 0;
			this.factoryPresetLabel.Text = "Factory Presets";
			// 
			// factoryPresetButton9
			// 
			this.factoryPresetButton9.Enabled = false;
			this.factoryPresetButton9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.factoryPresetButton9.ForeColor = System.Drawing.SystemColors.ControlText;
			// The ninth button sits alone, centered under the grid: 40 + 72/2 = 76, near the panel
			// midpoint of 77.5. Its bottom edge is 166+23 = 189.
			this.factoryPresetButton9.Location = new System.Drawing.Point(40, 166);
			this.factoryPresetButton9.Name = "factoryPresetButton9";
			this.factoryPresetButton9.Size = new System.Drawing.Size(72, 23);
			this.factoryPresetButton9.TabIndex = 0;
			this.factoryPresetButton9.TabStop = false;
			this.factoryPresetButton9.UseVisualStyleBackColor = true;
			this.factoryPresetButton9.Click += new System.EventHandler(this.factoryPreset9_Click);
			// 
			// factoryPresetPanel
			// 
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton9);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetLabel);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton4);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton8);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton5);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton1);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton3);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton7);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton6);
			this.factoryPresetPanel.Controls.Add(this.factoryPresetButton2);
			// ForeColor is ambient: children that do not set their own inherit DarkSlateGray. The
			// preset buttons set their own, so they do not.
			this.factoryPresetPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.factoryPresetPanel.Location = new System.Drawing.Point(8, 35);
			this.factoryPresetPanel.Name = "factoryPresetPanel";
			// At 155x200 the panel holds the ninth button's bottom edge at 189 with 11 pixels to
			// spare.
			this.factoryPresetPanel.Size = new System.Drawing.Size(155, 200);
			this.factoryPresetPanel.TabIndex = 0;
			this.factoryPresetPanel.TabStop = false;
			// 
			// GBConfig
			// 
			this.GBConfig.Controls.Add(this.configGroupBox);
			// Font is ambient too, so every descendant that sets no Font of its own inherits this
			// bold face. This is why the two rich text boxes below set Regular explicitly.
			this.GBConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBConfig.ForeColor = System.Drawing.Color.DarkSlateGray;
			// Config, Help and Save all use Location (172,215) and Size 615x275, so they cover the
			// same area. If more than one were visible, the one added to the form's Controls
			// earlier would be drawn in front.
			this.GBConfig.Location = new System.Drawing.Point(172, 215);
			this.GBConfig.Margin = new System.Windows.Forms.Padding(0);
			this.GBConfig.Name = "GBConfig";
			this.GBConfig.Padding = new System.Windows.Forms.Padding(0);
			this.GBConfig.Size = new System.Drawing.Size(615, 275);
			this.GBConfig.TabIndex = 0;
			this.GBConfig.TabStop = false;
			this.GBConfig.Text = "Config";
			// Starts hidden; the page appears only once other code sets Visible to true.
			this.GBConfig.Visible = false;
			// 
			// configGroupBox
			// 
			this.configGroupBox.Controls.Add(this.updateGroupBox);
			this.configGroupBox.Controls.Add(this.saveCpuGroupBox);
			this.configGroupBox.Controls.Add(this.meterSpeedPanel);
			this.configGroupBox.Controls.Add(this.customSkinGroupBox);
			// x 45 with width 525 centers the box in the 615-wide page, since (615-525)/2 = 45.
			// Its bottom edge at 20+236 = 256 stays inside the 275-pixel height.
			this.configGroupBox.Location = new System.Drawing.Point(45, 20);
			this.configGroupBox.Name = "configGroupBox";
			this.configGroupBox.Size = new System.Drawing.Size(525, 236);
			this.configGroupBox.TabIndex = 0;
			this.configGroupBox.TabStop = false;
			// 
			// updateGroupBox
			// 
			this.updateGroupBox.Controls.Add(this.updateHelpGroupBox);
			this.updateGroupBox.Controls.Add(this.updateDspButton);
			// At x 10 and width 505 the right edge is 515. This matches the CPU-saving box
			// (190+325 = 515) and leaves a 10-pixel margin inside the 525-wide parent.
			this.updateGroupBox.Location = new System.Drawing.Point(10, 10);
			this.updateGroupBox.Name = "updateGroupBox";
			this.updateGroupBox.Size = new System.Drawing.Size(505, 72);
			this.updateGroupBox.TabIndex = 4;
			this.updateGroupBox.TabStop = false;
			// 
			// updateHelpGroupBox
			// 
			this.updateHelpGroupBox.Controls.Add(this.updateRichTextBox);
			// x 105 starts 10 pixels past the update button's right edge (10+85 = 95). The width
			// of 390 ends at 495, 10 pixels short of the 505-wide parent.
			this.updateHelpGroupBox.Location = new System.Drawing.Point(105, 10);
			this.updateHelpGroupBox.Name = "updateHelpGroupBox";
			this.updateHelpGroupBox.Size = new System.Drawing.Size(390, 52);
			this.updateHelpGroupBox.TabIndex = 0;
			this.updateHelpGroupBox.TabStop = false;
			// 
			// updateRichTextBox
			// 
			this.updateRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.updateRichTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			// Regular here overrides the bold inherited from the Config page through
			// configGroupBox and updateGroupBox.
			this.updateRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.updateRichTextBox.Location = new System.Drawing.Point(5, 12);
			this.updateRichTextBox.Name = "updateRichTextBox";
			this.updateRichTextBox.Size = new System.Drawing.Size(380, 34);
			this.updateRichTextBox.TabIndex = 0;
			this.updateRichTextBox.Text = "";
			// 
			// updateDspButton
			// 
			this.updateDspButton.Enabled = false;
			// The update button starts disabled, so updateDspButton_Click cannot run until other
			// code enables it.
			this.updateDspButton.Location = new System.Drawing.Point(10, 18);
			this.updateDspButton.Name = "updateDspButton";
			this.updateDspButton.Size = new System.Drawing.Size(85, 23);
			this.updateDspButton.TabIndex = 0;
			this.updateDspButton.TabStop = false;
			this.updateDspButton.Text = "Update DSP";
			this.updateDspButton.UseVisualStyleBackColor = true;
			this.updateDspButton.Click += new System.EventHandler(this.updateDspButton_Click);
			// 
			// saveCpuGroupBox
			// 
			this.saveCpuGroupBox.Controls.Add(this.saveCpuRichTextBox);
			// The bottom edge 86+140 = 226 lines up with the meter speed panel (146+80 = 226), so
			// the two columns end level.
			this.saveCpuGroupBox.Location = new System.Drawing.Point(190, 86);
			this.saveCpuGroupBox.Name = "saveCpuGroupBox";
			this.saveCpuGroupBox.Size = new System.Drawing.Size(325, 140);
			this.saveCpuGroupBox.TabIndex = 0;
			this.saveCpuGroupBox.TabStop = false;
			// 
			// saveCpuRichTextBox
			// 
			this.saveCpuRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.saveCpuRichTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			// Same Regular override as the update text box, against the bold inherited from the
			// Config page.
			this.saveCpuRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.saveCpuRichTextBox.Location = new System.Drawing.Point(5, 10);
			this.saveCpuRichTextBox.Name = "saveCpuRichTextBox";
			// At x 5 and width 315 the text box leaves 5 pixels on each side of the 325-wide group
			// box.
			this.saveCpuRichTextBox.Size = new System.Drawing.Size(315, 126);
			this.saveCpuRichTextBox.TabIndex = 0;
			this.saveCpuRichTextBox.Text = "";
			// 
			// meterSpeedPanel
			// 
			this.meterSpeedPanel.Controls.Add(this.fps3RadioButton);
			this.meterSpeedPanel.Controls.Add(this.fps12RadioButton);
			this.meterSpeedPanel.Controls.Add(this.meterSpeedLabel);
			this.meterSpeedPanel.Controls.Add(this.fps17RadioButton);
			this.meterSpeedPanel.Controls.Add(this.fps25RadioButton);
			this.meterSpeedPanel.Location = new System.Drawing.Point(10, 146);
			this.meterSpeedPanel.Name = "meterSpeedPanel";
			this.meterSpeedPanel.Size = new System.Drawing.Size(170, 80);
			this.meterSpeedPanel.TabIndex = 0;
			this.meterSpeedPanel.TabStop = false;
			// 
			// fps3RadioButton
			// 
			this.fps3RadioButton.AutoSize = true;
			// The radio buttons form a 2x2 grid: 25 and 17 fps on row y 33, 12 and 3 fps on row y
			// 55, with columns at x 10 and x 98.
			this.fps3RadioButton.Location = new System.Drawing.Point(98, 55);
			this.fps3RadioButton.Name = "fps3RadioButton";
			this.fps3RadioButton.Size = new System.Drawing.Size(53, 17);
			this.fps3RadioButton.TabIndex = 0;
			this.fps3RadioButton.Text = "3 fps";
			this.fps3RadioButton.UseVisualStyleBackColor = true;
			this.fps3RadioButton.CheckedChanged += new System.EventHandler(this.fps3RadioButton_CheckedChanged);
			// 
			// fps12RadioButton
			// 
			this.fps12RadioButton.AutoSize = true;
			this.fps12RadioButton.Location = new System.Drawing.Point(10, 55);
			this.fps12RadioButton.Name = "fps12RadioButton";
			this.fps12RadioButton.Size = new System.Drawing.Size(60, 17);
			this.fps12RadioButton.TabIndex = 0;
			this.fps12RadioButton.Text = "12 fps";
			this.fps12RadioButton.UseVisualStyleBackColor = true;
			this.fps12RadioButton.CheckedChanged += new System.EventHandler(this.fps12RadioButton_CheckedChanged);
			// 
			// meterSpeedLabel
			// 
			this.meterSpeedLabel.AutoSize = true;
			this.meterSpeedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// x 45 plus half of the 79-pixel width gives a center of 84.5, about the 170-pixel
			// panel's midpoint of 85.
			this.meterSpeedLabel.Location = new System.Drawing.Point(45, 12);
			this.meterSpeedLabel.Name = "meterSpeedLabel";
			this.meterSpeedLabel.Size = new System.Drawing.Size(79, 13);
			this.meterSpeedLabel.TabIndex = 0;
			this.meterSpeedLabel.Text = "Meter Speed";
			this.meterSpeedLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// fps17RadioButton
			// 
			this.fps17RadioButton.AutoSize = true;
			this.fps17RadioButton.Location = new System.Drawing.Point(98, 33);
			this.fps17RadioButton.Name = "fps17RadioButton";
			this.fps17RadioButton.Size = new System.Drawing.Size(60, 17);
			this.fps17RadioButton.TabIndex = 0;
			this.fps17RadioButton.Text = "17 fps";
			this.fps17RadioButton.UseVisualStyleBackColor = true;
			this.fps17RadioButton.CheckedChanged += new System.EventHandler(this.fps17RadioButton_CheckedChanged);
			// 
			// fps25RadioButton
			// 
			this.fps25RadioButton.AutoSize = true;
			// Checked is set before the CheckedChanged handler is attached further down, so this
			// starting selection does not invoke fps25RadioButton_CheckedChanged.
			this.fps25RadioButton.Checked = true;
			this.fps25RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fps25RadioButton.Location = new System.Drawing.Point(10, 33);
			this.fps25RadioButton.Name = "fps25RadioButton";
			this.fps25RadioButton.Size = new System.Drawing.Size(60, 17);
			this.fps25RadioButton.TabIndex = 0;
			this.fps25RadioButton.TabStop = true;
			this.fps25RadioButton.Text = "25 fps";
			this.fps25RadioButton.UseVisualStyleBackColor = true;
			this.fps25RadioButton.CheckedChanged += new System.EventHandler(this.fps25RadioButton_CheckedChanged);
			// 
			// customSkinGroupBox
			// 
			this.customSkinGroupBox.Controls.Add(this.applySkinRadioButton);
			this.customSkinGroupBox.Controls.Add(this.removeSkinRadioButton);
			this.customSkinGroupBox.Controls.Add(this.customSkinLabel);
			this.customSkinGroupBox.Location = new System.Drawing.Point(10, 86);
			this.customSkinGroupBox.Name = "customSkinGroupBox";
			this.customSkinGroupBox.Size = new System.Drawing.Size(170, 55);
			this.customSkinGroupBox.TabIndex = 0;
			this.customSkinGroupBox.TabStop = false;
			// 
			// applySkinRadioButton
			// 
			this.applySkinRadioButton.AutoSize = true;
			// As with 25 fps, Enable is checked before its handler is attached, so the handler
			// does not run for this starting state.
			this.applySkinRadioButton.Checked = true;
			this.applySkinRadioButton.Location = new System.Drawing.Point(10, 30);
			this.applySkinRadioButton.Name = "applySkinRadioButton";
			this.applySkinRadioButton.Size = new System.Drawing.Size(64, 17);
			this.applySkinRadioButton.TabIndex = 0;
			this.applySkinRadioButton.TabStop = true;
			this.applySkinRadioButton.Text = "Enable";
			this.applySkinRadioButton.UseVisualStyleBackColor = true;
			this.applySkinRadioButton.CheckedChanged += new System.EventHandler(this.applySkinRadioButton_CheckedChanged);
			// 
			// removeSkinRadioButton
			// 
			this.removeSkinRadioButton.AutoSize = true;
			// x 98 matches the right-hand column of the fps radio buttons in the panel below,
			// keeping the two sections aligned.
			this.removeSkinRadioButton.Location = new System.Drawing.Point(98, 30);
			this.removeSkinRadioButton.Name = "removeSkinRadioButton";
			this.removeSkinRadioButton.Size = new System.Drawing.Size(67, 17);
			this.removeSkinRadioButton.TabIndex = 0;
			this.removeSkinRadioButton.Text = "Disable";
			this.removeSkinRadioButton.UseVisualStyleBackColor = true;
			this.removeSkinRadioButton.CheckedChanged += new System.EventHandler(this.removeSkinRadioButton_CheckedChanged);
			// 
			// customSkinLabel
			// 
			this.customSkinLabel.AutoSize = true;
			this.customSkinLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// x 46 plus half of the 77-pixel width gives a center of 84.5, the same axis as the
			// meter speed heading.
			this.customSkinLabel.Location = new System.Drawing.Point(46, 10);
			this.customSkinLabel.Name = "customSkinLabel";
			this.customSkinLabel.Size = new System.Drawing.Size(77, 13);
			this.customSkinLabel.TabIndex = 0;
			this.customSkinLabel.Text = "Custom Skin";
			// 
			// GBHelp
			// 
			this.GBHelp.Controls.Add(this.manualLinksGroupBox);
			this.GBHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBHelp.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBHelp.Location = new System.Drawing.Point(172, 215);
			this.GBHelp.Margin = new System.Windows.Forms.Padding(0);
			this.GBHelp.Name = "GBHelp";
			this.GBHelp.Padding = new System.Windows.Forms.Padding(0);
			this.GBHelp.Size = new System.Drawing.Size(615, 275);
			this.GBHelp.TabIndex = 0;
			this.GBHelp.TabStop = false;
			this.GBHelp.Text = "Help";
			// Hidden at start, like the other pages that share this area.
			this.GBHelp.Visible = false;
			// 
			// manualLinksGroupBox
			// 
			this.manualLinksGroupBox.Controls.Add(this.manualsPanelBack);
			this.manualLinksGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.manualLinksGroupBox.Location = new System.Drawing.Point(160, 50);
			this.manualLinksGroupBox.Name = "manualLinksGroupBox";
			this.manualLinksGroupBox.Size = new System.Drawing.Size(305, 160);
			this.manualLinksGroupBox.TabIndex = 0;
			this.manualLinksGroupBox.TabStop = false;
			this.manualLinksGroupBox.Text = "PDF Manuals";
			// 
			// manualsPanelBack
			// 
			this.manualsPanelBack.AutoScroll = true;
			this.manualsPanelBack.Controls.Add(this.manualsPanelFront);
			this.manualsPanelBack.Location = new System.Drawing.Point(5, 16);
			this.manualsPanelBack.Name = "manualsPanelBack";
			this.manualsPanelBack.Size = new System.Drawing.Size(295, 138);
			this.manualsPanelBack.TabIndex = 0;
			// 
			// manualsPanelFront
			// 
			this.manualsPanelFront.AutoScroll = true;
			this.manualsPanelFront.Location = new System.Drawing.Point(0, 0);
			this.manualsPanelFront.Name = "manualsPanelFront";
			this.manualsPanelFront.Size = new System.Drawing.Size(295, 138);
			this.manualsPanelFront.TabIndex = 0;
			// 
			// GBSave
			// 
			this.GBSave.Controls.Add(this.saveButtonGroupBox);
			this.GBSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GBSave.ForeColor = System.Drawing.Color.DarkSlateGray;
			this.GBSave.Location = new System.Drawing.Point(172, 215);
			this.GBSave.Margin = new System.Windows.Forms.Padding(0);
			this.GBSave.Name = "GBSave";
			this.GBSave.Padding = new System.Windows.Forms.Padding(0);
			this.GBSave.Size = new System.Drawing.Size(615, 275);
			this.GBSave.TabIndex = 0;
			this.GBSave.TabStop = false;
			this.GBSave.Text = "Save";
			this.GBSave.Visible = false;
			// 
			// saveButtonGroupBox
			// 
			this.saveButtonGroupBox.Controls.Add(this.saveButton);
			this.saveButtonGroupBox.Controls.Add(this.saveButonLabel);
			this.saveButtonGroupBox.Location = new System.Drawing.Point(178, 87);
			this.saveButtonGroupBox.Name = "saveButtonGroupBox";
			this.saveButtonGroupBox.Size = new System.Drawing.Size(278, 60);
			this.saveButtonGroupBox.TabIndex = 0;
			this.saveButtonGroupBox.TabStop = false;
			// 
			// saveButton
			// 
			this.saveButton.Enabled = false;
			// The label ends at 10+169 = 179, so the button at x 190 leaves an 11-pixel gap. The
			// button ends at 265 inside the 278-wide box. It starts disabled, so saveButton_Click
			// cannot fire until other code enables it.
			this.saveButton.Location = new System.Drawing.Point(190, 22);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(75, 23);
			this.saveButton.TabIndex = 0;
			this.saveButton.TabStop = false;
			this.saveButton.Text = "Save";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// saveButonLabel
			// 
			this.saveButonLabel.AutoSize = true;
			this.saveButonLabel.Location = new System.Drawing.Point(10, 20);
			this.saveButonLabel.Name = "saveButonLabel";
			// A height of 26 is two 13-pixel text lines, matching the line break in the label's
			// text.
			this.saveButonLabel.Size = new System.Drawing.Size(169, 26);
			this.saveButonLabel.TabIndex = 0;
			this.saveButonLabel.Text = "Save settings to non-volatile\r\nmemory in Alps/Podblaster. ";
			this.saveButonLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			// The 794x528 client area assumes the frame and caption take 6 and 28 pixels around
			// it. The Minimum and Maximum sizes below fix the outer size at 800x556, so a theme
			// with a different frame changes the client area instead.
			this.ClientSize = new System.Drawing.Size(794, 528);
			// The same z-order rule applies here: controls added earlier are drawn in front
			// wherever they overlap, including the overlapping pages near the end of this list.
			this.Controls.Add(this.undoButton);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.metersGroupBox);
			this.Controls.Add(this.menu_btn);
			this.Controls.Add(this.connect_btn);
			this.Controls.Add(this.connectedGroupBox);
			this.Controls.Add(this.statusGroupBox);
			this.Controls.Add(this.commandEchoLabel);
			this.Controls.Add(this.echoPanel);
			this.Controls.Add(this.menuListPanel);
			this.Controls.Add(this.factoryPresetPanel);
			this.Controls.Add(this.customPresetPanel);
			this.Controls.Add(this.GBPresets);
			this.Controls.Add(this.GBLogin);
			this.Controls.Add(this.GBPassword);
			this.Controls.Add(this.GBAGCBasic);
			this.Controls.Add(this.GBAGCAdvanced);
			this.Controls.Add(this.GBCompressor);
			this.Controls.Add(this.GBLimiterBasic);
			this.Controls.Add(this.GBLimiterAdvanced);
			this.Controls.Add(this.GBLimiterHF);
			this.Controls.Add(this.GBInput);
			this.Controls.Add(this.GBOutput);
			this.Controls.Add(this.GBPreemp);
			this.Controls.Add(this.GBConfig);
			this.Controls.Add(this.GBSystem);
			this.Controls.Add(this.GBLogs);
			this.Controls.Add(this.GBConnections);
			this.Controls.Add(this.GBModes);
			this.Controls.Add(this.GBHelp);
			this.Controls.Add(this.GBSave);
			this.Controls.Add(this.GBAbout);
			this.Controls.Add(this.GBEasyOutputSetup);
			this.Controls.Add(this.GBEasyInputSetup);
			this.Controls.Add(this.GBEasyAudioLoudness);
			this.Controls.Add(this.GBEasyAudioCorrection);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			// The icon is looked up in the resources read at the top of the method, under the key
			// the form uses for its own icon.
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			// With KeyPreview on, the form's KeyDown event sees key presses before the focused
			// control does, so MainForm_KeyDown, attached below, receives them all.
			this.KeyPreview = true;
			this.MaximizeBox = false;
			// Equal Minimum and Maximum sizes, together with the fixed border and the disabled
			// maximize box, keep the window at one size.
			this.MaximumSize = new System.Drawing.Size(800, 556);
			this.MinimumSize = new System.Drawing.Size(800, 556);
			this.Name = "MainForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "WelroTo";
			// Load fires once, just before the form is first shown, after this layout has been
			// built.
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
			// ResumeLayout(false) lifts a container's layout suspension without laying it out yet.
			// The PerformLayout that follows on many of these then runs that layout once with all
			// properties in place.
			this.GBAGCBasic.ResumeLayout(false);
			this.agcrgPanel.ResumeLayout(false);
			// The EndInit calls close each track bar's ISupportInitialize batch, so its Minimum,
			// Maximum and Value are applied together rather than one at a time against a partly
			// set range.
			this.agcrgPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.agcrgTrackBar)).EndInit();
			this.agcagPanel.ResumeLayout(false);
			this.agcagPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.agcagTrackBar)).EndInit();
			this.agcrPanel.ResumeLayout(false);
			this.agcrPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.agcrTrackBar)).EndInit();
			this.agcaPanel.ResumeLayout(false);
			this.agcaPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.agcaTrackBar)).EndInit();
			// The connections page and its nested panels and group boxes resume in
			// parent-then-child order, the same pattern used for every page in this list.
			this.GBConnections.ResumeLayout(false);
			this.connectionsPanel.ResumeLayout(false);
			this.connectionsPanel.PerformLayout();
			this.portDefaultsGroupBox.ResumeLayout(false);
			this.portDefaultsGroupBox.PerformLayout();
			this.connectionsButtonGroupBox.ResumeLayout(false);
			// The presets page resumes along with its unload box and its preset text panel.
			this.GBPresets.ResumeLayout(false);
			this.unloadGroupBox.ResumeLayout(false);
			this.unloadGroupBox.PerformLayout();
			this.presetTextPanel.ResumeLayout(false);
			this.GBAGCAdvanced.ResumeLayout(false);
			this.ituGroupBox.ResumeLayout(false);
			this.ituGroupBox.PerformLayout();
			this.agcnslopPanel.ResumeLayout(false);
			this.agcnslopPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.agcnslopTrackBar)).EndInit();
			this.agcpslopPanel.ResumeLayout(false);
			this.agcpslopPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.agcpslopTrackBar)).EndInit();
			this.agcmaxgPanel.ResumeLayout(false);
			this.agcmaxgPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.agcmaxgTrackBar)).EndInit();
			this.agcgatePanel.ResumeLayout(false);
			this.agcgatePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.agcgateTrackBar)).EndInit();
			this.agcmodePanel.ResumeLayout(false);
			this.agcmodePanel.PerformLayout();
			// The compressor page's track bars end initialization right after their panels resume,
			// matching the AGC pages above.
			this.GBCompressor.ResumeLayout(false);
			this.cmpaPanel.ResumeLayout(false);
			this.cmpaPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmpaTrackBar)).EndInit();
			this.cmprPanel.ResumeLayout(false);
			this.cmprPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmprTrackBar)).EndInit();
			this.cmponPanel.ResumeLayout(false);
			this.cmponPanel.PerformLayout();
			this.GBLimiterBasic.ResumeLayout(false);
			this.kneeGroupBox.ResumeLayout(false);
			this.kneeGroupBox.PerformLayout();
			this.wblimPanel.ResumeLayout(false);
			this.wblimPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.wblimTrackBar)).EndInit();
			this.wbgatePanel.ResumeLayout(false);
			this.wbgatePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.wbgateTrackBar)).EndInit();
			this.wbdrivePanel.ResumeLayout(false);
			this.wbdrivePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.wbdriveTrackBar)).EndInit();
			this.limmodePanel.ResumeLayout(false);
			this.limmodePanel.PerformLayout();
			// The advanced limiter page resumes through its nested back and front containers
			// before the five wide-band panels inside them.
			this.GBLimiterAdvanced.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.limiterAdvancedBack.ResumeLayout(false);
			this.limiterAdvancePanel.ResumeLayout(false);
			this.wbsrPanel.ResumeLayout(false);
			this.wbsrPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.wbsrTrackBar)).EndInit();
			this.wbrgPanel.ResumeLayout(false);
			this.wbrgPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.wbrgTrackBar)).EndInit();
			this.wbsaPanel.ResumeLayout(false);
			this.wbsaPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.wbsaTrackBar)).EndInit();
			this.wbfrPanel.ResumeLayout(false);
			this.wbfrPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.wbfrTrackBar)).EndInit();
			this.wbfaPanel.ResumeLayout(false);
			this.wbfaPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.wbfaTrackBar)).EndInit();
			this.GBLimiterHF.ResumeLayout(false);
			this.hflimPanel.ResumeLayout(false);
			this.hflimPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.hflimTrackBar)).EndInit();
			this.hfrPanel.ResumeLayout(false);
			this.hfrPanel.PerformLayout();
			this.GBInput.ResumeLayout(false);
			this.dingainPanel.ResumeLayout(false);
			this.dingainPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dingainTrackBar)).EndInit();
			this.aingainPanel.ResumeLayout(false);
			this.aingainPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.aingainTrackBar)).EndInit();
			this.hpfilnoPanel.ResumeLayout(false);
			this.hpfilnoPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.hpfilnoTrackBar)).EndInit();
			this.rate88Panel.ResumeLayout(false);
			this.rate88Panel.PerformLayout();
			this.aesinPanel.ResumeLayout(false);
			this.aesinPanel.PerformLayout();
			this.GBOutput.ResumeLayout(false);
			this.aesoutPanel.ResumeLayout(false);
			this.aesoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.aesoutTrackBar)).EndInit();
			this.halfoutPanel.ResumeLayout(false);
			this.halfoutPanel.PerformLayout();
			this.alogoutPanel.ResumeLayout(false);
			this.alogoutPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.alogoutTrackBar)).EndInit();
			// The pre-emphasis page resumes its help box and time constant panel here; none of
			// them hold a track bar.
			this.GBPreemp.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.preempPanel.ResumeLayout(false);
			this.preempPanel.PerformLayout();
			this.preempHelpGroupBox.ResumeLayout(false);
			this.t50usPanel.ResumeLayout(false);
			this.t50usPanel.PerformLayout();
			this.GBSystem.ResumeLayout(false);
			this.linkPanel.ResumeLayout(false);
			this.linkPanel.PerformLayout();
			this.GBLogs.ResumeLayout(false);
			this.GBLogs.PerformLayout();
			this.logsTextBoxPanel.ResumeLayout(false);
			this.GBLogin.ResumeLayout(false);
			this.GBLogin.PerformLayout();
			this.loginPanel.ResumeLayout(false);
			this.loginPanel.PerformLayout();
			this.GBAbout.ResumeLayout(false);
			this.aboutPanel.ResumeLayout(false);
			this.visitGroupBox.ResumeLayout(false);
			this.visitGroupBox.PerformLayout();
			// Picture boxes implement ISupportInitialize as well, so the logo and the connection
			// and login status images also end initialization here.
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.aboutLogoPictureBox)).EndInit();
			this.aboutRevisionPanel.ResumeLayout(false);
			this.aboutRevisionPanel.PerformLayout();
			this.aboutProcessorPanel.ResumeLayout(false);
			this.aboutProcessorPanel.PerformLayout();
			this.aboutTitlePanel.ResumeLayout(false);
			this.aboutTitlePanel.PerformLayout();
			this.menuListPanel.ResumeLayout(false);
			this.easyLoudnessControlsGroupBox.ResumeLayout(false);
			this.easyLoudnessControlsGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.easyLoudnessTrackBar)).EndInit();
			this.echoPanel.ResumeLayout(false);
			this.echoPanel.PerformLayout();
			this.customPresetPanel.ResumeLayout(false);
			this.customPresetPanel.PerformLayout();
			this.metersGroupBox.ResumeLayout(false);
			this.OutputPanel.ResumeLayout(false);
			this.OutputPanel.PerformLayout();
			this.LimitPanel.ResumeLayout(false);
			this.LimitPanel.PerformLayout();
			this.CompressorPanel.ResumeLayout(false);
			this.CompressorPanel.PerformLayout();
			this.AGCPanel.ResumeLayout(false);
			this.AGCPanel.PerformLayout();
			this.InputPanel.ResumeLayout(false);
			this.InputPanel.PerformLayout();
			this.statusGroupBox.ResumeLayout(false);
			this.statusGroupBox.PerformLayout();
			this.connectedGroupBox.ResumeLayout(false);
			this.connectedGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.disconnectedPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.connectedPictureBox)).EndInit();
			this.GBPassword.ResumeLayout(false);
			this.changePassPanel.ResumeLayout(false);
			this.loginStatusGroupBox.ResumeLayout(false);
			this.loginStatusGroupBox.PerformLayout();
			this.changePassGroupBox.ResumeLayout(false);
			this.changePassGroupBox.PerformLayout();
			this.changePassHelpGroupBox.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.loggedoutPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loggedinPictureBox)).EndInit();
			this.GBModes.ResumeLayout(false);
			this.modesButtonGroupBox.ResumeLayout(false);
			this.modesTextGroupBox.ResumeLayout(false);
			// The easy-mode pages resume with the track bars inside their control group boxes.
			this.GBEasyAudioCorrection.ResumeLayout(false);
			this.easyAudioCorrectionGroupBox.ResumeLayout(false);
			this.easyAudioCorrectionControlsGroupBox.ResumeLayout(false);
			this.easyAudioCorrectionControlsGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.easyCaptureRangeTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.easyCorrectionSpeedTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.easyCorrectionTrackBar)).EndInit();
			this.easyAudioCorrectionTextGroupBox.ResumeLayout(false);
			this.GBEasyInputSetup.ResumeLayout(false);
			this.easyInputSetupGroupBox.ResumeLayout(false);
			this.easyLinkGroupBox.ResumeLayout(false);
			this.easyLinkGroupBox.PerformLayout();
			this.easyRate88GroupBox.ResumeLayout(false);
			this.easyRate88GroupBox.PerformLayout();
			this.easyInputSetupTextGroupBox.ResumeLayout(false);
			this.easyInputSetupControlsGroupBox.ResumeLayout(false);
			this.easyInputSetupControlsGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.easyAingainTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.easyDingainTrackBar)).EndInit();
			this.easyAesinGroupBox.ResumeLayout(false);
			this.easyAesinGroupBox.PerformLayout();
			this.GBEasyOutputSetup.ResumeLayout(false);
			this.outputSetupGroupBox.ResumeLayout(false);
			this.easyOutputSetupTextGroupBox.ResumeLayout(false);
			this.easyTimeConstantGroupBox.ResumeLayout(false);
			this.easyTimeConstantGroupBox.PerformLayout();
			this.easyHalfoutGroupBox.ResumeLayout(false);
			this.easyHalfoutGroupBox.PerformLayout();
			this.easyOutputSetupControlsGroupBox.ResumeLayout(false);
			this.easyOutputSetupControlsGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.easyAesoutTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.easyAlogoutTrackBar)).EndInit();
			this.easyLimmodeGroupBox.ResumeLayout(false);
			this.easyLimmodeGroupBox.PerformLayout();
			this.GBEasyAudioLoudness.ResumeLayout(false);
			this.easyLoudnessGroupBox.ResumeLayout(false);
			this.easyLoudnessTextGroupBox.ResumeLayout(false);
			// The panels and pages built in this method resume last among the children, after
			// every property above has been set on them.
			this.factoryPresetPanel.ResumeLayout(false);
			this.factoryPresetPanel.PerformLayout();
			this.GBConfig.ResumeLayout(false);
			this.configGroupBox.ResumeLayout(false);
			this.updateGroupBox.ResumeLayout(false);
			this.updateHelpGroupBox.ResumeLayout(false);
			this.saveCpuGroupBox.ResumeLayout(false);
			this.meterSpeedPanel.ResumeLayout(false);
			this.meterSpeedPanel.PerformLayout();
			this.customSkinGroupBox.ResumeLayout(false);
			this.customSkinGroupBox.PerformLayout();
			this.GBHelp.ResumeLayout(false);
			this.manualLinksGroupBox.ResumeLayout(false);
			this.manualsPanelBack.ResumeLayout(false);
			this.GBSave.ResumeLayout(false);
			this.saveButtonGroupBox.ResumeLayout(false);
			this.saveButtonGroupBox.PerformLayout();
			// The form itself resumes after all its descendants, so its final layout pass works
			// from their settled sizes.
			this.ResumeLayout(false);
			// Runs the form's layout once, positioning its direct children at their final bounds
			// before the form is shown.
			this.PerformLayout();

		}
	}

}
