/*
 * Connects the main window to the serial link, the log viewer and the preset and undo services,
 * and keeps their controls in step with connection state. Connecting first rescans ports, then
 * connects, loads factory presets, adjusts slider ranges to the device version and starts the
 * bars, re-checking `coms.Connected` after each step. Presets are previewed or loaded through
 * `p_control`, and preset values are pushed to the device one parameter at a time. While the port
 * list or controls are refreshed, the shared `suspend_update.Suspend` flag is raised. Errors are
 * routed by `BlanketErrorReport` to the status line, the log and the preset display. Shutdown
 * saves or warns about unsaved changes, logs the final state and writes the defaults.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

using EvnoTra.Preset;
using EvnoTra.Utils;
using EvnoTra.Controls;
using EvnoTra.Controls.Utils;

namespace WelroTo
{
	internal partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shows the log chosen in the combo box; entry 0 is the current session log, and later
		/// entries are the files added by UpdateLogComboBox.
		/// </summary>
		private void logsComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The handler does nothing until view_log has been created, because this event can
			// fire while the combo box is still being filled.
			if (view_log != null) {
				int index = logsComboBox.SelectedIndex;
				view_log.ShowLog(index);
			}
		}

		public void UpdateLog(string text)
		{
			view_log.WriteLog(text);
		}
		
		public void UpdateLogLabel(string text)
		{
			logsMessageLabel.Text = "Message: " + text;
		}

		public void UpdateLogText(string text)
		{
			// Each call adds one line with a CRLF ending, then scrolls to the caret so the newest
			// line stays in view.
			logsTextBox.AppendText(text + "\r\n");
			logsTextBox.ScrollToCaret();
		}

		public void RewriteLogText(string text)
		{
			// Replaces the whole text box content rather than appending to it.
			logsTextBox.Text = text;
		}

		/// <summary>
		/// Fills the log selector with a fixed "1: Current Session Log" entry, followed by the file
		/// names numbered from 2. Files are listed in list order, and listing stops at the first
		/// null or empty name. For example, {"a.log", "b.log", "", "c.log"} gives "1: Current
		/// Session Log", "2: a.log", "3: b.log". The first entry is then selected.
		/// </summary>
		public void UpdateLogComboBox(ArrayList list)
		{
			logsComboBox.BeginUpdate();
			logsComboBox.Items.Add("1: Current Session Log");
			if (list.Count > 0) {
				int i = 2;
				foreach (string file_name in list) {
					if (string.IsNullOrEmpty(file_name))
						break;

					logsComboBox.Items.Add(i.ToString() + ": " + file_name);
					i++;
				}
			}
			logsComboBox.SelectedIndex = 0;
			logsComboBox.EndUpdate();
		}

		private void InitConnections()
		{
			// Both the combo box and its label get the same port tooltip, so hovering either one
			// explains the selection.
			ToolTip tip_select = master_tooltip.StandardTip();
			tip_select.SetToolTip(comportComboBox, "Set the Coms Port to use [default is COM1 or last used port]");

			ToolTip tip_port = master_tooltip.StandardTip();
			tip_port.SetToolTip(comportLabel, "Set the Coms Port to use [default is COM1 or last used port]");

			ToolTip tip_rescan = master_tooltip.BubbleTip("Rescan Ports");
			tip_rescan.SetToolTip(rescanPortsButton, "Scan for available Ports. This\r\nis useful if you have connected\r\nthe USB lead after starting the\r\ncontroller GUI.");

			ToolTip tip_usb = master_tooltip.BubbleTip("Connect USB");
			tip_usb.SetToolTip(selectUsbButton, "The USB connection adds a virtual\r\nComPort on your PC. You will do no harm\r\nif you press this button and USB is not\r\nconnected, simply choose another port.");

			// Scan Available Ports
			suspend_update.Suspend = true;
			// The port list is filled while suspend_update is raised, so selection changes made by
			// ComPortScan do not go through comportComboBox_SelectedIndexChanged.
			comportComboBox.BeginUpdate();
			ComPortScan();
			comportComboBox.EndUpdate();
			suspend_update.Suspend = false;

			// Labels
			baudrateLabel.Text = "BaudRate: " + Defaults.Instance.BaudRate.ToString();
			// These labels show the serial settings held in Defaults; only the timeout is read
			// from the coms object.
			dataBitsLabel.Text = "Data Bits: " + Defaults.Instance.DataBits.ToString();
			stopbitsLabel.Text = "Stop Bits: " + Defaults.Instance.StopBitsNumber;
			parityLabel.Text = "Parity: " + Defaults.Instance.Parity;
			handshakeLabel.Text = "Handshake: " + Defaults.Instance.HandShake;
			timeoutLabel.Text = "Timeout [ms]: " + coms.ComsTimeout.ToString();
		}

		/// <summary>
		/// Rebuilds the port combo box from coms.ComsList and selects the saved default port if it
		/// is present; otherwise it selects the first port. The selected port's name is written
		/// back to Defaults.Instance.PortName. For example, with default "COM3" and list {COM1,
		/// COM3}, index 1 is selected. With default "COM5", COM1 is selected and PortName becomes
		/// "COM1".
		/// </summary>
		private void ComPortScan()
		{
			string default_portname = Defaults.Instance.PortName;

			ArrayList list = new ArrayList();
			// -1 means the saved port was not found; because the loop does not stop at a match, a
			// repeated name selects its last occurrence.
			int index = -1;

			comportComboBox.Items.Clear();

			try {
				// If the list cannot be read, the error is reported and the fresh, cleared list is
				// used, so the combo box ends up empty.
				list = coms.ComsList;
			} catch (Exception error) {
				// An exception with no inner exception is named by its own type.
				string err = "ComPortScan Exception [" + (error.InnerException ?? error).GetType().Name + "][" + error.Message + "]";
				BlanketErrorReport(err, ErrorType.StatusLog);
				list.Clear();
			}
			
			for (int i = 0; i < list.Count; i++) {
				if (default_portname.Equals(list[i])) {
					index = i;
				}
				comportComboBox.Items.Add(list[i]);
			}

			if (index == -1) {
				index = 0;
			}

			// With no ports found, no item is selected and PortName keeps its previous value.
			if (comportComboBox.Items.Count > 0) {
				comportComboBox.SelectedIndex = index;
				Defaults.Instance.PortName = comportComboBox.SelectedItem.ToString();
			}
		}

		/// <summary>
		/// Records a port the user picks as the new default, but only outside a scan and only while
		/// disconnected, so a live connection's port is never changed here.
		/// </summary>
		private void comportComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!suspend_update.Suspend) {
				if (coms != null && !coms.Connected) {
					string default_portname = Defaults.Instance.PortName;

					string selected_port = comportComboBox.SelectedItem.ToString();
					
					// PortName is written only when it differs from the current default.
					if (!default_portname.Equals(selected_port)) {
						Defaults.Instance.PortName = selected_port;
					}
				}
			}
		}

		/// <summary>
		/// Rescans ports on request, while disconnected only. The combo box and USB button are
		/// disabled during the scan, and the suspend flag keeps scan-driven selection changes from
		/// being handled as user picks.
		/// </summary>
		private void rescanButton_Click(object sender, System.EventArgs e)
		{
			if (coms != null && !coms.Connected) {
				suspend_update.Suspend = true;
				comportComboBox.BeginUpdate();
				comportComboBox.Enabled = false;
				selectUsbButton.Enabled = false;
				ComPortScan();
				comportComboBox.Enabled = true;
				selectUsbButton.Enabled = true;
				comportComboBox.EndUpdate();
				suspend_update.Suspend = false;
			}
		}

		/// <summary>
		/// Selects the last port in the list as the USB port, but only when more than one port
		/// exists; with a single port nothing changes. The port is stored in Defaults directly,
		/// because the suspend flag stops the selection handler from doing it.
		/// </summary>
		private void connectUsbButton_Click(object sender, System.EventArgs e)
		{
			if (coms != null && !coms.Connected) {
				suspend_update.Suspend = true;
				
				int num_ports = comportComboBox.Items.Count;
				if (num_ports > 1) {
					comportComboBox.SelectedIndex = num_ports - 1;
					Defaults.Instance.PortName = comportComboBox.SelectedItem.ToString();
				}
				
				suspend_update.Suspend = false;
			}
		}

		/// <summary>
		/// Attaches tooltips to the preset area; factory button 0 is the one that restores the last
		/// saved preset.
		/// </summary>
		private void InitPresets()
		{
			ToolTip tip_factory_name = master_tooltip.StandardTip();
			tip_factory_name.SetToolTip(factoryPresetButton0, "Unload custom/factory presets and re-load last saved preset");

			ToolTip tip_preset_name = master_tooltip.StandardTip();
			tip_preset_name.SetToolTip(presetNameLabel, "The name of the preset currently loaded into Processor");
			
			ToolTip tip_save_to_file = master_tooltip.StandardTip();
			tip_save_to_file.SetToolTip(saveToFileButton, "Save a custom preset to file");

			ToolTip tip_factory_preset = master_tooltip.BubbleTip("Factory Presets");
			tip_factory_preset.SetToolTip(factoryPresetLabel, "Press a preset button to load the factory preset\r\ninto the Processor. Values for each preset are displayed\r\nthe window opposite.");

			ToolTip tip_custom_preset = master_tooltip.BubbleTip("User Preset Files");
			tip_custom_preset.SetToolTip(customPresetLabel, "User preset files are stored by you on your PC.\r\nPress the 'Open File' button to load\r\na user preset file into the Processor.\r\nValues for each preset are displayed in the\r\nwindow opposite.");

			ToolTip tip_setup_store = master_tooltip.StandardTip();
			tip_setup_store.SetToolTip(loadSetupCheckBox, "Tick to Load Setup Values with Presets");

			ToolTip tip_preset_save = master_tooltip.StandardTip();
			tip_preset_save.SetToolTip(saveToFileButton, "Save a preset to file on the PC");
		}

		//-- [ Factory Presets ] --
		private void factoryPreset1_Click(object sender, System.EventArgs e)
		{
			PreviewFactoryPreset(1);
		}

		private void factoryPreset2_Click(object sender, System.EventArgs e)
		{
			PreviewFactoryPreset(2);
		}

		private void factoryPreset3_Click(object sender, System.EventArgs e)
		{
			PreviewFactoryPreset(3);
		}

		private void factoryPreset4_Click(object sender, System.EventArgs e)
		{
			PreviewFactoryPreset(4);
		}

		private void factoryPreset5_Click(object sender, System.EventArgs e)
		{
			PreviewFactoryPreset(5);
		}

		private void factoryPreset6_Click(object sender, System.EventArgs e)
		{
			PreviewFactoryPreset(6);
		}

		private void factoryPreset7_Click(object sender, System.EventArgs e)
		{
			PreviewFactoryPreset(7);
		}

		private void factoryPreset8_Click(object sender, System.EventArgs e)
		{
			PreviewFactoryPreset(8);
		}

		private void factoryPreset9_Click(object sender, System.EventArgs e)
		{
			PreviewFactoryPreset(9);
		}

		/// <summary>
		/// Shows factory preset `index` (1 to 9) in the preset display, and names it after the
		/// matching factory button. Button 0 is enabled so the user can return to the last saved
		/// preset, and any checked custom slot is cleared. When the preview returns an empty list,
		/// only the cursor changes.
		/// </summary>
		private void PreviewFactoryPreset(int index)
		{
			this.Cursor = Cursors.WaitCursor;
			ArrayList setting = p_control.PreviewFactoryPreset(index);
			if (setting.Count > 0) {
				presetText.PresetList = setting;
				presetNameTextBox.Text = factory_preset_buttons[index].Text;
				factory_preset_buttons[0].Enabled = true;
				UncheckCustomPresetButtons();
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Index 0 is excluded, so the label of the "last saved" button is never replaced;
		/// out-of-range indexes are ignored.
		/// </summary>
		private void UpdateFactoryButtonText(int index, string name)
		{
			if (index > 0 && index < factory_preset_buttons.Length) {
				factory_preset_buttons[index].Text = name;
			}
		}

		/// <summary>
		/// Shows the current device state from `p_control`, under the name GetFactoryName(0). An
		/// empty result clears the display and the name. Button 0 is disabled because the current
		/// state is already on screen.
		/// </summary>
		private void DisplayCurrentState()
		{
			ArrayList settings = p_control.LoadCurrentPreset();
			if (settings.Count > 0) {
				presetText.PresetList = settings;
				presetNameTextBox.Text = p_control.GetFactoryName(0);
			} else {
				presetText.PresetList = null;
				presetNameTextBox.Text = string.Empty;
			}
			factory_preset_buttons[0].Enabled = false;
			UncheckCustomPresetButtons();
		}

		private void UncheckCustomPresetButtons()
		{
			// Unchecks every custom preset radio button, so no custom slot looks selected after a
			// factory or saved preset is shown.
			foreach (RadioButton button in custom_preset_buttons) {
				if (button.Checked) {
					button.Checked = false;
				}
			}
		}

		private void EnablePresetControls()
		{
			// Factory buttons start at 1, so button 0 keeps whatever enabled state the preset code
			// last gave it.
			for (int i = 1; i < factory_preset_buttons.Length; i++) {
				factory_preset_buttons[i].Enabled = true;
			}
			// A custom slot is enabled only if its text box holds a name, that is, only if a file
			// has been opened into that slot.
			for (int i = 0; i < custom_preset_buttons.Length; i++) {
				if (custom_preset_textboxes[i].Text.Length > 0) {
					custom_preset_textboxes[i].Enabled = true;
					custom_preset_buttons[i].Enabled = true;
				}
			}
			
			openPresetButton.Enabled = true;
			saveToFileButton.Enabled = true;
			
			presetNameLabel.Enabled = true;
			
			factoryPresetLabel.Enabled = true;
			customPresetLabel.Enabled = true;
			
			presetText.Enabled = true;
			loadSetupCheckBox.Enabled = true;
		}
		
		private void loadSetupCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Stores whether setup values should be sent along with presets, and this default is
			// later read by the connect sequence.
			if (loadSetupCheckBox.Checked) {
				Defaults.Instance.LoadSetupValues = true;
			} else {
				Defaults.Instance.LoadSetupValues = false;
			}
		}

		/// <summary>
		/// Disables all preset controls. Factory button names and the displayed preset are cleared
		/// only when the link is down; while connected they stay visible. Custom slots are touched
		/// only if enabled, and each is unchecked before it is disabled.
		/// </summary>
		private void DisablePresetControls()
		{
			for (int i = 0; i < factory_preset_buttons.Length; i++) {
				if (i > 0 && !coms.Connected) {
					factory_preset_buttons[i].Text = string.Empty;
				}
				factory_preset_buttons[i].Enabled = false;
			}
			for (int i = 0; i < custom_preset_buttons.Length; i++) {
				if (custom_preset_textboxes[i].Enabled == true) {
					if (custom_preset_buttons[i].Checked == true) {
						custom_preset_buttons[i].Checked = false;
					}
					custom_preset_textboxes[i].Enabled = false;
					custom_preset_buttons[i].Enabled = false;
				}
			}
			
			if (!coms.Connected) {
				presetNameTextBox.Text = string.Empty;
				presetText.PresetList = null;
			}
			
			openPresetButton.Enabled = false;
			saveToFileButton.Enabled = false;
		
			presetNameLabel.Enabled = false;
			
			factoryPresetLabel.Enabled = false;
			customPresetLabel.Enabled = false;
			
			presetText.Enabled = false;
		}

		/// <summary>
		/// Runs after a successful connection, loads the factory presets, and labels factory
		/// buttons 1 and above with their names.
		/// </summary>
		private void InitialisePresets()
		{
			// start the preset control loading factory presets
			if (coms.Connected) {
				p_control.StartFactoryPresets();
			}

			// factory presets applied
			if (coms.Connected) {
				// Connected is checked again after StartFactoryPresets, so names and tables are
				// read only while the link is still up.
				for (int i = 1; i < factory_preset_buttons.Length; i++) {
					factory_preset_buttons[i].Text = p_control.GetFactoryName(i);
				}
				// display the current settings if any are there
				if (presetTextPanel.Visible) {
					presetText.PresetList = p_control.GetFactoryPresetTable(0);
					presetNameTextBox.Text = p_control.GetFactoryName(0);
				}

				// Expert mode switches to the expert menu if the easy one is showing and clears
				// the load-setup box; easy mode does the opposite and ticks the box.
				if (Defaults.Instance.IsModeExpert) {
					if (Defaults.Instance.IsMenuEasy) {
						SwapMenu(ModeType.Expert);

					}
					if (Defaults.Instance.LoadSetupValues) {
						loadSetupCheckBox.Checked = false;

					}
				} else if (Defaults.Instance.IsModeEasy) {
					if (Defaults.Instance.IsMenuExpert) {
						SwapMenu(ModeType.Easy);

					}
					if (!Defaults.Instance.LoadSetupValues) {
						loadSetupCheckBox.Checked = true;
					}
				}
			}
		}

		/// <summary>
		/// Restores the last saved preset and shows it under GetFactoryName(0). Button 0 is then
		/// disabled, since what it restores is now on screen; an empty result leaves the display
		/// unchanged.
		/// </summary>
		private void factoryPresetButton0_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			ArrayList set = p_control.LoadLastSavedPreset();
			if (set.Count > 0) {
				presetText.PresetList = set;
				factory_preset_buttons[0].Enabled = false;
				presetNameTextBox.Text = p_control.GetFactoryName(0);
				UncheckCustomPresetButtons();
			}
			this.Cursor = Cursors.Default;
		}

		//-- [ Undo ] --
		private void PushStack(string command)
		{
			if (p_control.PushStack(command)) {
				if (!undoButton.Enabled) {
					undoButton.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Re-syncs the stack in `p_control` and sets the Undo button from its size: enabled when
		/// at least one entry remains.
		/// </summary>
		private void UpdateUndoStack()
		{
			p_control.UpdateStack();			
			if (p_control.UndoStackSize() > 0) {
				undoButton.Enabled = true;
			} else {
				undoButton.Enabled = false;
			}
		}
		
		private void undoButton_Click(object sender, System.EventArgs e)
		{
			PopStack();
		}

		private void MainForm_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+Z does the same as the Undo button; marking the key handled stops other
			// controls from also acting on it.
			if (e.KeyCode == Keys.Z && e.Control) {
				PopStack();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Undoes one step; the button is disabled once the stack is empty, but it is never enabled
		/// here.
		/// </summary>
		private void PopStack()
		{
			p_control.PopStack();
			if (p_control.UndoStackSize() < 1) {
				undoButton.Enabled = false;
			}
		}

		//-- [ Save/Open Preset ] --
		private void saveToFileButton_Click(object sender, System.EventArgs e)
		{
			p_control.SaveToFile();
		}

		/// <summary>
		/// Opens a preset file into a custom slot and shows it as selected. OpenPresetFile returns
		/// the slot index; -1 is treated as nothing loaded and is silent, while any other index
		/// outside 0 to 4 is reported as a preset error.
		/// </summary>
		private void openPreset_Click(object sender, System.EventArgs e)
		{
			int index = p_control.OpenPresetFile();
			if (index >= 0 && index < custom_preset_buttons.Length) {
				custom_preset_textboxes[index].Enabled = true;
				custom_preset_textboxes[index].Text = p_control.GetCustomName(index);
				custom_preset_buttons[index].Enabled = true;
				// Setting Checked raises the radio button's CheckedChanged event.
				custom_preset_buttons[index].Checked = true;
			} else if (index != -1) {
				BlanketErrorReport("openPreset_Click Error: Index (" + index.ToString() + ") out of bounds [preset not loaded]", ErrorType.Preset);
			}
		}
		
		/// <summary>
		/// Custom radio buttons 1 to 5 map to slot indexes 0 to 4.
		/// </summary>
		private void customPresetRadioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			PreviewCustomPreset(customPresetRadioButton1, 0);
		}

		private void customPresetRadioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			PreviewCustomPreset(customPresetRadioButton2, 1);
		}

		private void customPresetRadioButton3_CheckedChanged(object sender, System.EventArgs e)
		{
			PreviewCustomPreset(customPresetRadioButton3, 2);
		}

		private void customPresetRadioButton4_CheckedChanged(object sender, System.EventArgs e)
		{
			PreviewCustomPreset(customPresetRadioButton4, 3);
		}

		private void customPresetRadioButton5_CheckedChanged(object sender, System.EventArgs e)
		{
			PreviewCustomPreset(customPresetRadioButton5, 4);
		}

		/// <summary>
		/// CheckedChanged fires on both check and uncheck, so only the newly checked button runs a
		/// preview. A slot whose preview comes back empty is cleared and disabled, so it cannot be
		/// picked again until another file is opened into it.
		/// </summary>
		private void PreviewCustomPreset(RadioButton radio_button, int index)
		{
			if (radio_button.Checked) {
				this.Cursor = Cursors.WaitCursor;
				ArrayList setting = p_control.PreviewCustomPreset(index);
				if (setting.Count > 0) {
					string preset_name = p_control.GetCustomName(index);
					presetNameTextBox.Text = preset_name;
					factory_preset_buttons[0].Enabled = true;
					presetText.PresetList = setting;
				} else {
					custom_preset_buttons[index].Checked = false;
					custom_preset_buttons[index].Enabled = false;
					custom_preset_textboxes[index].Text = string.Empty;
					custom_preset_textboxes[index].Enabled = false;
				}
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Sends every item of an easy-mode preset to the device, and returns false if any send
		/// fails or the link drops. After a failed send it keeps going; on a disconnect it stops at
		/// once. The four easy parameters go through their multi-line updaters, while other items
		/// are sent as "param value" (for example "agca 1.5"). Setup controls are skipped unless
		/// load_setup is true.
		/// </summary>
		private bool LoadMultiValueList(EasyModePreset preset, bool load_setup)
		{
			bool success = true;
			if (!coms.Connected) {
				success = false;
			} else {
				foreach (PresetItem item in preset) {
					if (!coms.Connected) {
						success = false;
						break;
					}
					// Each easy updater call is wrapped in MultiLineOn/MultiLineOff, so
					// echo_controller treats its output as one multi-line message.
					if (item.Param.Equals("capture_range")) {
						echo_controller.MultiLineOn();
						if (!easyCaptureRangeUpdate.UpdateComs(preset, item.Value))
							success = false;
						echo_controller.MultiLineOff();
					} else if (item.Param.Equals("correction")) {
						echo_controller.MultiLineOn();
						if (!easyCorrectionUpdate.UpdateComs(preset, item.Value))
							success = false;
						echo_controller.MultiLineOff();
					} else if (item.Param.Equals("correction_speed")) {
						echo_controller.MultiLineOn();
						if (!easyCorrectionSpeedUpdate.UpdateComs(preset, item.Value))
							success = false;
						echo_controller.MultiLineOff();
					} else if (item.Param.Equals("loudness")) {
						echo_controller.MultiLineOn();
						if (!easyLoudnessUpdate.UpdateComs(preset, item.Value))
							success = false;
						echo_controller.MultiLineOff();
					} else if (load_setup || !preset.IsSetupControl(item)) {
						if (!coms.ManualSet(item.Param + " " + item.Value)) {
							success = false;
						}
					}
				}
			}
			return success;
		}
		
		/// <summary>
		/// Sends a single preset item, using the same routing as LoadMultiValueList but without
		/// skipping setup controls. A link lost during the send also counts as a failure.
		/// </summary>
		private bool LoadMultiValueItem(EasyModePreset preset, PresetItem p_item)
		{
			bool success = true;
			if (!coms.Connected) {
				success = false;
			} else {
				if (p_item.Param.Equals("capture_range")) {
					echo_controller.MultiLineOn();
					if (!easyCaptureRangeUpdate.UpdateComs(preset, p_item.Value))
						success = false;
					echo_controller.MultiLineOff();
				} else if (p_item.Param.Equals("correction")) {
					echo_controller.MultiLineOn();
					if (!easyCorrectionUpdate.UpdateComs(preset, p_item.Value))
						success = false;
					echo_controller.MultiLineOff();
				} else if (p_item.Param.Equals("correction_speed")) {
					echo_controller.MultiLineOn();
					if (!easyCorrectionSpeedUpdate.UpdateComs(preset, p_item.Value))
						success = false;
					echo_controller.MultiLineOff();
				} else if (p_item.Param.Equals("loudness")) {
					echo_controller.MultiLineOn();
					if (!easyLoudnessUpdate.UpdateComs(preset, p_item.Value))
						success = false;
					echo_controller.MultiLineOff();
				} else {
					if (!coms.ManualSet(p_item.Param + " " + p_item.Value)) {
						success = false;
					}
				}
				if (!coms.Connected) {
					success = false;
				}
			}
			return success;
		}

		/// <summary>
		/// Routes an error message by type. All: preset display error text, preset name cleared,
		/// status and log. Status: status only. StatusLog: status and log. Preset: status, log and
		/// preset display error text. Any other type goes to the status line only.
		/// </summary>
		public void BlanketErrorReport(string error, ErrorType type)
		{
			string default_report = "Error: Please See Log For Details.";
			
			if (type.Equals(ErrorType.All)) {
				presetText.Error = default_report;
				ClearPresetName();
				UpdateStatus(error);
				UpdateLog(error);
			} else if (type.Equals(ErrorType.Status)) {
				UpdateStatus(error);
			} else if (type.Equals(ErrorType.StatusLog)) {
				UpdateStatus(error);
				UpdateLog(error);
			} else if (type.Equals(ErrorType.Preset)) {
				UpdateStatus(error);
				UpdateLog(error);
				presetText.Error = default_report;
			} else {
				UpdateStatus(error);
				return;
			}
		}

		private void ClearPresetName()
		{
			presetNameTextBox.Text = string.Empty;
		}
		

		/// <summary>
		/// Applies one parameter value received from the device to the matching on-screen control;
		/// unknown parameter names are ignored. The suspend flag and layout suspension cover the
		/// whole switch and are released in reverse order afterwards. For setup parameters in easy
		/// mode, the easy-page control is updated as well as the expert one.
		/// </summary>
		private void UpdateControls(string param, string value)
		{
			suspend_update.Suspend = true;
			this.SuspendLayout();
			switch(param) {
					//[ Main Screen ]//		
					//[ AGC ]//
				case("agca"):
					agcaDecimalUpdate.Update(value);
					break;
				case("agcag"):
					agcagDecimalUpdate.Update(value);
					break;
				case("agcr"):
					agcrDecimalUpdate.Update(value);
					break;
				case("agcrg"):
					agcrgDecimalUpdate.Update(value);
					break;
				case("agcgate"):
					agcgateDecimalUpdate.Update(value);
					break;
				case("agcmaxg"):
					agcmaxgDecimalUpdate.Update(value);
					break;
				case("agcmode"):
					agcmodeButtonUpdate.Update(value);
					break;
				case("agcpslop"):
					agcpslopIntegerUpdate.Update(value);
					break;
				case("agcnslop"):
					agcnslopIntegerUpdate.Update(value);
					break;
					//[ CMP ]//
				case("cmpa"):
					cmpaIntegerUpdate.Update(value);
					break;
				case("cmpr"):
					cmprIntegerUpdate.Update(value);
					break;
				case("cmpon"):
					cmponCheckBoxUpdate.Update(value);
					break;		
					//[ LIM ]//
				case("wblim"):
					wblimDecimalUpdate.Update(value);
					break;
				case("wbgate"):
					wbgateDecimalUpdate.Update(value);
					break;
				case("wbdrive"):
					wbdriveDecimalUpdate.Update(value);
					break;
				case("limmode"):
					// In easy mode the value goes to both the easy and the expert limiter control,
					// so both pages agree.
					if (Defaults.Instance.IsModeEasy) {
						easyLimmodeButtonUpdate.Update(value);
					}
					limmodeButtonUpdate.Update(value);
					break;
				case("limknee"):
					kneeButtonUpdate.Update(value);
					break;
					//[ WB ]//
				case("wbfa"):
					wbfaDecimalUpdate.Update(value);
					break;
				case("wbfr"):
					wbfrDecimalUpdate.Update(value);
					break;
				case("wbsa"):
					wbsaDecimalUpdate.Update(value);
					break;
				case("wbsr"):
					wbsrDecimalUpdate.Update(value);
					break;
				case("wbrg"):
					wbrgDecimalUpdate.Update(value);
					break;
				case("hflim"):
					hflimDecimalUpdate.Update(value);
					break;
				case("hfr"):
					hfrButtonUpdate.Update(value);
					break;
					//[ Setup ]//		
				case("aesin"):
					if (Defaults.Instance.IsModeEasy) {
						easyAesinButtonUpdate.Update(value);
					}
					aesinButtonUpdate.Update(value);
					break;
				case("aesout"):
					if (Defaults.Instance.IsModeEasy) {
						easyAesoutUpdate.Update(value);
					}
					aesoutDecimalUpdate.Update(value);
					break;
				case("dingain"):
					if (Defaults.Instance.IsModeEasy) {
						easyDingainUpdate.Update(value);
					}
					dingainDecimalUpdate.Update(value);
					break;
				case("halfout"):
					if (Defaults.Instance.IsModeEasy) {
						easyHalfoutButtonUpdate.Update(value);
					}
					halfoutButtonUpdate.Update(value);
					break;
				case("rate88"):
					if (Defaults.Instance.IsModeEasy) {
						easyRate88ButtonUpdate.Update(value);
					}
					rate88ButtonUpdate.Update(value);
					break;
				case("aingain"):
					if (Defaults.Instance.IsModeEasy) {
						easyAingainUpdate.Update(value);
					}
					aingainDecimalUpdate.Update(value);
					break;
				case("alogout"):
					if (Defaults.Instance.IsModeEasy) {
						easyAlogoutUpdate.Update(value);
					}
					alogoutDecimalUpdate.Update(value);
					break;
				case("preemp"):
					preempButtonUpdate.Update(value);
					break;
				case("t50us"):
					if (Defaults.Instance.IsModeEasy) {
						easyt50usButtonUpdate.Update(value);
					}
					t50usButtonUpdate.Update(value);
					break;
				case("link"):
					if (Defaults.Instance.IsModeEasy) {
						easyLinkButtonUpdate.Update(value);
					}
					linkButtonUpdate.Update(value);
					break;
				case("hpfilno"):
					hpfilnoIntegerUpdate.Update(value);
					break;
					//[ Easy Settings ]//
				case("capture_range"):
					echo_controller.MultiLineOn();
					easyCaptureRangeUpdate.Update(value);
					echo_controller.MultiLineOff();
					break;
				case("correction"):
					echo_controller.MultiLineOn();
					easyCorrectionUpdate.Update(value);
					echo_controller.MultiLineOff();
					break;
				case("correction_speed"):
					echo_controller.MultiLineOn();
					easyCorrectionSpeedUpdate.Update(value);
					echo_controller.MultiLineOff();
					break;
				case("loudness"):
					echo_controller.MultiLineOn();
					easyLoudnessUpdate.Update(value);
					echo_controller.MultiLineOff();
					break;
			}
			this.ResumeLayout();
			suspend_update.Suspend = false;
		}

		private void UpdateComMessage(string message)
		{
			// The label shows echo_controller.Echo as read back after the assignment, not the raw
			// message.
			echo_controller.Echo = message;
			feedbackLabel.Text = echo_controller.Echo;
		}

		/// <summary>
		/// Shows the timeout dialog modally and returns true only for DialogResult.OK; the using
		/// block disposes the form afterwards.
		/// </summary>
		private bool ComsCountdown()
		{
			using (ComsTimoutForm timeout = new ComsTimoutForm()) {
				if (timeout.ShowDialog() == DialogResult.OK) {
					return true;
				} else {
					return false;
				}
			}
		}

		private void MainForm_Load(object sender, System.EventArgs e)
		{
			CenterToScreen();
		}

		/// <summary>
		/// Sets the output-level slider range from the device's DSP version. The version is parsed
		/// with invariant culture, so "2.9" reads the same on every locale. Below
		/// HardwareChangeDspVersion the maximum is 14, otherwise 18. If parsing fails, the sliders
		/// keep their current range and only an error is reported.
		/// </summary>
		private void BackwardsCompatible()
		{
			string version_number = Defaults.Instance.DspVersion;
			NumberFormatInfo invariant = NumberFormatInfo.InvariantInfo;
			double value = 0.0;
			try {
				value = double.Parse(version_number, invariant);
			} catch (Exception error) {
				BlanketErrorReport("BackwardsCompatible Exception [" + error.GetType().Name + "] Failed to parse version and reset sliders", ErrorType.StatusLog);
				return;
			}
			if (value < Defaults.Instance.HardwareChangeDspVersion) {
				ResetSlidersBack();
			} else {
				ResetSlidersForward();
			}
		}

		private void ResetSlidersBack()
		{
			// The change is made only when the range differs, so repeated calls do nothing. The
			// updater is rebuilt because it takes the slider's minimum and maximum when it is
			// constructed.
			if (alogoutTrackBar.Maximum > 14) {
				alogoutTrackBar.Maximum = 14;
				alogouthSliderLabel.MaximumValue = 14;
				alogouthSliderLabel.Ticks = 11;
				alogoutDecimalUpdate = new UpdateDecimalSlider(this, coms, alogoutTrackBar, alogoutTextBox, alogoutTrackBar.Minimum, alogoutTrackBar.Maximum, 1, "alogout", " dBu");
			}
			if (easyAlogoutTrackBar.Maximum > 14) {
				easyAlogoutTrackBar.Maximum = 14;
				easyAlogouthSliderLabel.MaximumValue = 14;
				easyAlogouthSliderLabel.Ticks = 11;
				easyAlogoutUpdate = new UpdateDecimalSlider(this, coms, easyAlogoutTrackBar, easyAlogoutTextBox, easyAlogoutTrackBar.Minimum, easyAlogoutTrackBar.Maximum, 1, "alogout", " dBu");
			}
		}

		private void ResetSlidersForward()
		{
			// This mirrors ResetSlidersBack, widening the range to 18 with 13 ticks on both the
			// expert and easy sliders.
			if (alogoutTrackBar.Maximum < 18) {
				alogoutTrackBar.Maximum = 18;
				alogouthSliderLabel.MaximumValue = 18;
				alogouthSliderLabel.Ticks = 13;
				alogoutDecimalUpdate = new UpdateDecimalSlider(this, coms, alogoutTrackBar, alogoutTextBox, alogoutTrackBar.Minimum, alogoutTrackBar.Maximum, 1, "alogout", " dBu");
			}
			if (easyAlogoutTrackBar.Maximum < 18) {
				easyAlogoutTrackBar.Maximum = 18;
				easyAlogouthSliderLabel.MaximumValue = 18;
				easyAlogouthSliderLabel.Ticks = 13;
				easyAlogoutUpdate = new UpdateDecimalSlider(this, coms, easyAlogoutTrackBar, easyAlogoutTextBox, easyAlogoutTrackBar.Minimum, easyAlogoutTrackBar.Maximum, 1, "alogout", " dBu");
			}
		}

		//-- [ Main Actions ] --
		private void connect_btn_Click(object sender, System.EventArgs e)
		{
			// The button's caption selects the action: "Connect" runs the connect sequence, and
			// any other caption disconnects.
			if (connect_btn.Text.Equals("Connect")) {
				this.Cursor = Cursors.WaitCursor;
				// The port list is rescanned first, so the connection uses the current default or
				// first available port.
				ComPortScan();
				coms.Connect(ConnectType.Serial);
				VersionInfo(coms.Version());
				// Each later stage runs only if the link is still up after the previous one, so a
				// failure part way through skips the rest.
				if (coms.Connected) {
					InitialisePresets();
					if (coms.Connected) {
						BackwardsCompatible();
						
						if (coms.Connected) {
							bars_update.SetConnectStatus(true);

							coms.StartBars();
							// When access is not allowed the logout view is shown; otherwise focus
							// goes to login.
							if (!coms.Allowed) {
								UpdateLogout(true);
							} else {
								UpdateLoginFocus();
							}
							UpdateStatus("Connected");
							UpdateComMessage("Connection OK");

							timeoutLabel.Text = "Timeout [ms]: " + coms.ComsTimeout.ToString();
						}
					}
				}

				this.Cursor = Cursors.Default;
			} else {
				// Before closing, the user is offered a save if the device state has changed and
				// access is allowed.
				if (coms.StateChanged && coms.Allowed) {
					SaveMessage SaveChanges = new SaveMessage(this, help_text);
					if (SaveChanges.SaveOnShutdown()) {
						coms.SaveOnExit();
					}
				}
				echo_controller.MultiLineOn();
				coms.Close();
				echo_controller.MultiLineOff();
			}
		}

		/// <summary>
		/// Checks the reported DSP version and shows it in the revision and date labels.
		/// </summary>
		private void VersionInfo(string version_number)
		{
			VersionInfo version = new VersionInfo(this, dspRevisionLabel, dspDateLabel);
			version.CheckVersion(version_number);
		}

		private void MainForm_Closed(object sender, System.EventArgs e)
		{
			ShutDown(ExitType.Shutdown);
		}

		/// <summary>
		/// Closes the link, logs the final device state, writes the defaults and closes the log
		/// window. On a real shutdown with changes and access, the user is asked to save, and
		/// exit_type becomes Ignore so the not-saved notice later is skipped. That notice appears
		/// only on a shutdown with changes where the save prompt was not shown.
		/// </summary>
		private void ShutDown(ExitType exit_type)
		{
			if (exit_type.Equals(ExitType.Shutdown) && coms.StateChanged && coms.Allowed) {
				SaveMessage SaveChanges = new SaveMessage(this, help_text);
				if (SaveChanges.SaveOnShutdown()) {
					coms.SaveOnExit();
				}
				exit_type = ExitType.Ignore;
			}
			
			bars_update.CloseError();
			coms.Exit();

			// The final state is read after coms.Exit and written to the log only if it is not
			// empty.
			ExpertModePreset preset = new ExpertModePreset(coms.GetState());
			if (!preset.Empty) {
				view_log.WriteLog(preset.FormatLog());
			}
			
			if (exit_type.Equals(ExitType.Shutdown) && coms.StateChanged) {
				SaveMessage SaveChanges = new SaveMessage(this, help_text);
				SaveChanges.NotSavedOnShutdown();
			}
			Defaults.Instance.WriteDefaults();
			// The log is closed last, because the state log above still writes to it.
			view_log.Close();
		}

		/// <summary>
		/// Sets the connect button's enabled state, and changes its caption only when the name is
		/// "Connect" or "Disconnect". Any other name leaves the caption as it is. Switching to
		/// "Connect" also clears the bars' connected status and resets the login view.
		/// </summary>
		private void UpdateConnectButton(bool active, string name)
		{
			connect_btn.Enabled = active;
			if (name.Equals("Connect") || name.Equals("Disconnect")) {
				connect_btn.Text = name;
				if (name.Equals("Connect")) {
					bars_update.SetConnectStatus(false);
					UpdateLogout(false);
				}
			}
		}
	} // End Main Form
}
