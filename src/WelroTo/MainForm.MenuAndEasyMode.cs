/*
 * Builds the settings navigation tree, sets up the level meters, switches between a simplified
 * (easy) and a full (expert) menu, and handles every event of the easy-mode panels. InitMenu
 * creates each tree node once and places it in easy_nodes and expert_nodes, so several nodes are
 * shared by both arrays; SwapMenu clears the tree before loading the other array. SwapMode has
 * p_control change mode, then reads Defaults.Instance.IsModeExpert to pick the menu, the first
 * Control page, the remembered group box and the undo state. InitEasyMode builds one update object
 * per easy control, each bound to a parameter name, while suspend_update.Suspend is true. The
 * handlers below it pass trackbar and radio-button events to those objects and swap the help text
 * shown in the rich-text boxes as the mouse moves over controls.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Resources;
using EvnoTra.Utils;
using EvnoTra.Connections;
using EvnoTra.Controls;
using EvnoTra.Controls.Utils;

namespace WelroTo
{
	internal partial class MainForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Every node is created once and reused. Security, Modes, Connections, Logs, Config, Help
		/// and About are placed in both easy_nodes and expert_nodes. A TreeNode can sit in only one
		/// tree at a time, so the two arrays must never be added to menuList together; SwapMenu
		/// clears the tree before each AddRange for this reason.
		/// </summary>
		private void InitMenu () 
		{
			TreeNode node_login = new TreeNode("Login");
			TreeNode node_password = new TreeNode("Password");
			TreeNode node_save = new TreeNode("Save");
			// The Security group holds three children, Login, Password and Save, in the order they
			// are listed.
			TreeNode node_security = new TreeNode("Security", new TreeNode [] {node_login, node_password, node_save});

			TreeNode node_system = new TreeNode("System");
			TreeNode node_input = new TreeNode("Input");
			TreeNode node_preemp = new TreeNode("Pre-emphasis");
			TreeNode node_output = new TreeNode("Output");
			// The expert Setup group has four pages. The easy Setup group below has only Input
			// Setup and Output Setup.
			TreeNode node_setup = new TreeNode("Setup", new TreeNode [] {node_system, node_input, node_preemp, node_output});

			TreeNode node_agcbasic = new TreeNode("AGC Basic");
			TreeNode node_agcadv = new TreeNode("AGC Advanced");
			TreeNode node_compressor = new TreeNode("Compressor");
			TreeNode node_limiterbasic = new TreeNode("Limiter Basic");
			TreeNode node_limiteradvanced = new TreeNode("Limiter Advanced");
			TreeNode node_limiterhf = new TreeNode("Limiter HF");
			// The expert Control group has six pages. SwapMode selects its first page, AGC Basic,
			// after a switch to expert mode.
			TreeNode node_control = new TreeNode("Control", 
				new TreeNode [] {node_agcbasic, node_agcadv, node_compressor, node_limiterbasic, node_limiteradvanced, node_limiterhf});

			TreeNode node_input_setup = new TreeNode("Input Setup");
			TreeNode node_output_setup = new TreeNode("Output Setup");
			// The easy-mode Setup node is a separate object from the expert Setup node, even
			// though both show the text "Setup".
			TreeNode node_easy_setup = new TreeNode("Setup", new TreeNode [] {node_input_setup, node_output_setup});

			TreeNode node_volume_correction = new TreeNode("Volume Correction");
			TreeNode node_audio_loudness = new TreeNode("Audio Loudness");
			// The easy Control group has two pages. SwapMode selects Volume Correction, its first
			// page, after a switch to easy mode.
			TreeNode node_control_easy = new TreeNode("Control", new TreeNode [] {node_volume_correction, node_audio_loudness});

			TreeNode node_modes = new TreeNode("Modes");	
			TreeNode node_connections = new TreeNode("Connections");
			TreeNode node_logs = new TreeNode("Logs");
			TreeNode node_config = new TreeNode("Config");
			TreeNode node_help = new TreeNode("Help");
			TreeNode node_about = new TreeNode("About");

			// The Text values here repeat the strings already given to the constructors. The Name
			// values are set only in this block.
			node_login.Name		                = "Node_Login";
			node_login.Text		                = "Login";
			node_password.Name		       	        = "Node_Password";
   			node_password.Text	     	         = "Password";
			node_save.Name                  = "Node_Save";
     		node_save.Text          		= "Save";
			node_security.Name		        = "Node_Security";
   			node_security.Text	 	        = "Security";
			node_system.Name		        = "Node_System";
  			node_system.Text	 	        = "System";
			node_input.Name	                = "Node_Input";
    	    node_input.Text                 = "Input";
			node_preemp.Name                = "Node_Preemp";
 			node_preemp.Text           	    = "Pre-emphasis";
			node_output.Name            	= "Node_Output";
 			node_output.Text	      	    = "Output";
			node_setup.Name		            = "Node_Setup";
  			node_setup.Name		            = "Setup";
			node_agcbasic.Name              = "Node_AGCBasic";
    	    node_agcbasic.Text              = "AGC Basic";
			node_agcadv.Name		        = "Node_AGCAdv";
   			node_agcadv.Text	     	    = "AGC Advanced";
			node_compressor.Name	        = "Node_Compressor";
  			node_compressor.Text     		= "Compressor";
			node_limiterbasic.Name      	= "Node_LimiterBasic";
     		node_limiterbasic.Text      	= "Limiter Basic";
			node_limiteradvanced.Name       = "Node_LimiterAdvanced";
     		node_limiteradvanced.Text       = "Limiter Advanced";
			node_limiterhf.Name				= "Node_LimiterHF";
    	    node_limiterhf.Text	     	    = "Limiter HF";
			node_control.Name	            = "Node_Control_Menu";
    	    node_control.Text	            = "Control";
			node_input_setup.Name	            = "Node_Input_Setup";
    	    node_input_setup.Text                = "Input Setup";
			node_output_setup.Name            	= "Node_Output_Setup";
 			node_output_setup.Text	      	    = "Output Setup";
			node_easy_setup.Name		            = "Node_Setup";
  			node_easy_setup.Text		            = "Setup";
			node_volume_correction.Name                  = "Node_Volume_Correction";
    	    node_volume_correction.Text                  = "Volume Correction";
			node_audio_loudness.Name             = "Node_Audio_Loudness";
     		node_audio_loudness.Text      	= "Audio Loudness";
			// This Name is the same as the one given to the expert Control node. A lookup by Name
			// alone cannot tell the two Control nodes apart, but only one of them is in the tree
			// at any time.
			node_control_easy.Name	            = "Node_Control_Menu";
    	    node_control_easy.Text	            = "Control";
			node_modes.Name		                = "Node_Modes";
   			node_modes.Text			             = "Modes";
			node_connections.Name		            = "Node_Connections";
   			node_connections.Text			         = "Connections";
			node_logs.Name		                    = "Node_Logs";
   			node_logs.Text			                    = "Logs";
			node_config.Name			            = "Node_Config";
   			node_config.Text			            = "Config";
			node_help.Name			                = "Node_Help";
   			node_help.Text			                = "Help";
			node_about.Name	                = "Node_About";
    	    node_about.Text	     	        = "About";


			// Both menus exist only in multi-mode. Otherwise this method does not assign
			// easy_nodes, and the expert menu has no Modes node, because there is no other mode to
			// switch to.
			if( Defaults.Instance.IsMultiMode )
			{
				// Prepare Easy nodes array
				easy_nodes = new TreeNode[] {node_security, node_easy_setup, node_control_easy, node_modes,
											node_connections, node_logs, node_config, node_help, node_about};
		
				// Prepare Expert nodes array
				expert_nodes = new TreeNode [] {node_security, node_setup, node_control, node_modes,
											   node_connections, node_logs, node_config, node_help, node_about};
			}
			else
			{
				// The single-mode menu is the expert set with node_modes left out, so it has eight
				// top-level entries instead of nine.
				expert_nodes = new TreeNode [] {node_security, node_setup, node_control,
											   node_connections, node_logs, node_config, node_help, node_about};
			}

						
			// Initialize control list
			control_list.Add(GBLogin);
			control_list.Add(GBPassword);
			control_list.Add(GBSave);
			control_list.Add(GBAGCBasic);
			control_list.Add(GBAGCAdvanced);
			control_list.Add(GBCompressor);
			control_list.Add(GBLimiterBasic);
			control_list.Add(GBLimiterAdvanced);
			control_list.Add(GBLimiterHF);
			control_list.Add(GBInput);
			control_list.Add(GBOutput);
			control_list.Add(GBPreemp);
			control_list.Add(GBSystem);
			control_list.Add(GBLogs);
			control_list.Add(GBConnections);
			control_list.Add(GBConfig);
			control_list.Add(GBHelp);
			control_list.Add(GBAbout);
			
			// The easy-mode group boxes and the Modes box are registered only in multi-mode. This
			// matches the menu nodes that point to them.
			if( Defaults.Instance.IsMultiMode )
			{
				control_list.Add(GBEasyAudioCorrection);
				control_list.Add(GBEasyAudioLoudness);
				control_list.Add(GBEasyOutputSetup);
				control_list.Add(GBEasyInputSetup);
				control_list.Add(GBModes);
			}

			// load/create Menu
			if( Defaults.Instance.IsMultiMode )
			{
				// In multi-mode the tree always starts with the easy menu, whatever
				// Defaults.Instance.MenuMode holds. Later swaps go through SwapMenu.
				menuList.Nodes.AddRange(easy_nodes);
			}
			else
			{
				menuList.Nodes.AddRange(expert_nodes);
			}
			// Expanding every node keeps all submenu pages visible without the user opening groups
			// by hand.
			menuList.ExpandAll();
			
		}

		/// <summary>
		/// Creates the meter updater for five left/right panel pairs (input, output, AGC,
		/// compressor, limiter) together with the form. It then checks the radio button that
		/// matches the saved meter speed. The checks are made while suspend_update.Suspend is true,
		/// and the flag is lowered afterwards.
		/// </summary>
		private void InitMeters() 
		{
			bars_update = new BarsUpdate( 	inputLeftPanel, 
											inputRightPanel,
											outputLeftPanel,
											outputRightPanel,
											agcLeftPanel,
											agcRightPanel,
											compLeftPanel,
											compRightPanel,
											limitLeftPanel,
											limitRightPanel,
											this);
									
			suspend_update.Suspend = true;
			switch (Defaults.Instance.Meterspeed) 
			{
				case MeterSpeed.Fps25:
					fps25RadioButton.Checked = true;
					break;
				case MeterSpeed.Fps17:
					fps17RadioButton.Checked = true;
					break;
				case MeterSpeed.Fps12:
					fps12RadioButton.Checked = true;
					break;
				case MeterSpeed.Fps3:
					fps3RadioButton.Checked = true;
					break;
				
				// Any speed value that is not one of the four listed ones falls back to the 17 fps
				// button, the same as Fps17.
				default:
					fps17RadioButton.Checked = true;
					break;
			}
			suspend_update.Suspend = false;
		}	

		/// <summary>
		/// Passes the raw bar string straight to bars_update. That object is created in InitMeters,
		/// so this call depends on InitMeters having run first.
		/// </summary>
		private void UpdateBars(string barString)
		{
			bars_update.UpdateBars(barString);
		}

		/// <summary>
		/// The Modes page starts with the easy-mode description. SwapMenu replaces it with the
		/// expert text when the mode changes.
		/// </summary>
		private void InitModes()
		{
			modesTextBox.Rtf = help_text.EasyMode;
		}

		private void modesMenuButton_Click(object sender, System.EventArgs e)
		{
			// A mode switch happens only while coms reports a login. The wait cursor is shown for
			// the whole swap, because SwapMode reloads the menu and the preset names.
			if (coms.IsLoggedIn())			
			{	
				this.Cursor = Cursors.WaitCursor;		
				SwapMode();
				this.Cursor = Cursors.Default;		
			}
		}
		
		/// <summary>
		/// The order of steps matters. The preset boxes are blanked and disabled first. Then
		/// p_control switches mode, and the new mode is read back from
		/// Defaults.Instance.IsModeExpert. Last, the names are refilled from p_control. Both preset
		/// arrays must hold at least GetCustomCount() entries, or the loops throw an index error.
		/// </summary>
		private void SwapMode()
		{
			// Temporarily clear names to avoid accidental deletion
			for(int i=0; i<p_control.GetCustomCount(); i++)
			{
				custom_preset_textboxes[i].Text = string.Empty;
				custom_preset_textboxes[i].Enabled = false;
				custom_preset_buttons[i].Enabled = false;
			}

			// Swap the mode
			p_control.SwapMode();

			// Select new mode
			if( Defaults.Instance.IsModeExpert )
			{
				// Change check box value
				if (Defaults.Instance.LoadSetupValues)
				{
                    // Expert mode forces the load-setup option off. The box is changed only when
                    // the stored default is currently on.
                    loadSetupCheckBox.Checked = false;
				}

				// The menu must be rebuilt before SelectMenuNode runs, so that the Control node
				// being searched for is the one now in the tree.
				SwapMenu(ModeType.Expert);
				SelectMenuNode("Control", "AGC Basic");
				// last_groupbox keeps the last page shown in each mode. Switching shows that page
				// for the new mode and hides the one from the old mode.
				last_groupbox.LastExpertBox.Show();
				last_groupbox.LastEasyBox.Hide();
				// Undo is always disabled in expert mode. Only the easy branch can turn it on.
				undoButton.Enabled = false;
			}
			else
			{
				// Change check box value
				if (Defaults.Instance.LoadSetupValues == false)
				{
                    // Easy mode forces the load-setup option on. This mirrors the expert branch
                    // and is applied only when the stored default is off.
                    loadSetupCheckBox.Checked = true;
				}

				SwapMenu(ModeType.Easy);
				SelectMenuNode("Control", "Volume Correction");
				last_groupbox.LastEasyBox.Show();
				last_groupbox.LastExpertBox.Hide();
				// Check it easy mode is on an undo stack is preset
				if(p_control.UndoStackSize() > 0)
				{
					undoButton.Enabled = true;
				}
				else
				{
					undoButton.Enabled = false;
				}					
			}

			// Update names
			for(int i=0; i<p_control.GetCustomCount(); i++)
			{
				// The names are read after p_control.SwapMode, so they show whatever p_control now
				// holds for the new mode, and the controls are enabled again.
				custom_preset_textboxes[i].Text = p_control.GetCustomName(i);
				custom_preset_textboxes[i].Enabled = true;
				custom_preset_buttons[i].Enabled = true;
			}
		}

		/// <summary>
		/// Replaces the top-level nodes with the requested set. It records the mode in
		/// Defaults.Instance.MenuMode and loads the matching text into the Modes page. The button
		/// caption names the other mode, which is the one a click would switch to. Clear must come
		/// before AddRange because shared nodes are still attached to the tree.
		/// </summary>
		private void SwapMenu(ModeType type)
		{
			if( type == ModeType.Easy )
			{
				menuList.Nodes.Clear();
				menuList.Nodes.AddRange(easy_nodes);
				Defaults.Instance.MenuMode = ModeType.Easy;
				modesTextBox.Rtf = help_text.EasyMode;
				modesButton.Text = "Expert Mode";
			}
			else
			{
				menuList.Nodes.Clear();
				menuList.Nodes.AddRange(expert_nodes);
				Defaults.Instance.MenuMode = ModeType.Expert;
				modesTextBox.Rtf = help_text.ExpertMode;
				modesButton.Text = "Easy Mode";
			}
			// The nodes are re-added with AddRange, and ExpandAll opens every group again after
			// the swap.
			menuList.ExpandAll();
			SetModeText();
		}

		//
		// Methods for easy mode
		//

		private void InitEasyMode()
		{
			// Initialize update objects
			suspend_update.Suspend = true;

			// easy capture range trackbar
			easyCaptureRangeTrackBar.MouseUp += new MouseEventHandler(easyCaptureRangeTrackBar_MouseUp);
			// These four sliders get only a MouseUp handler and no Scroll handler. Their update
			// objects are driven when the mouse button is released, and each handler passes
			// easy-mode preset 0 from p_control.
			easyCaptureRangeUpdate = new UpdateMultiValueSlider(this, coms, easyCaptureRangeTrackBar, "capture_range");
			
			// easy correction trackbar
			easyCorrectionTrackBar.MouseUp += new MouseEventHandler(easyCorrectionTrackBar_MouseUp);
			easyCorrectionUpdate = new UpdateMultiValueSlider(this, coms, easyCorrectionTrackBar, "correction");
			
			// easy correction speed trackbar
			easyCorrectionSpeedTrackBar.MouseUp += new MouseEventHandler(easyCorrectionSpeedTrackBar_MouseUp);
			easyCorrectionSpeedUpdate = new UpdateMultiValueSlider(this, coms, easyCorrectionSpeedTrackBar, "correction_speed");
			
			// easy loudness trackbar
			easyLoudnessTrackBar.MouseUp += new MouseEventHandler(easyLoudnessTrackBar_MouseUp);
			easyLoudnessUpdate = new UpdateMultiValueSlider(this, coms, easyLoudnessTrackBar, "loudness");

			// easy limmode button
			easyLimmodeButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "limmode",
				new RadioButtonGroup(easyLimmodeStudioRadioButton, 1),
				new RadioButtonGroup(easyLimmodeFMRadioButton, 2));
			
			// easy t50us button
			easyt50usButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "t50us",
				new RadioButtonGroup(easy75usRadioButton, 0),
				new RadioButtonGroup(easy50usRadioButton, 1));

			// easy halfout button
			easyHalfoutButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "halfout",
				new RadioButtonGroup(easyHalfoutFullRadioButton, 0),
				new RadioButtonGroup(easyHalfoutHalfRadioButton, 1));

			// easy alogout trackbar
			easyAlogoutTrackBar.Scroll += new EventHandler(easyAlogoutTrackBar_Scroll);
			easyAlogoutTrackBar.MouseUp += new MouseEventHandler(easyAlogoutTrackBar_MouseUp);
			// Decimal sliders get both a Scroll handler, for the value while dragging, and a
			// MouseUp handler, for release. The arguments are the trackbar, its text box, a lower
			// and upper bound, a literal 1, the parameter name and the unit suffix. alogout takes
			// its lower bound from the trackbar's Minimum.
			easyAlogoutUpdate = new UpdateDecimalSlider(this, coms, 
				easyAlogoutTrackBar,
				easyAlogoutTextBox,
				easyAlogoutTrackBar.Minimum,
				easyAlogoutTrackBar.Maximum,
				1,
				"alogout", 
				" dBu");
			
			// easy aesout trackbar
			easyAesoutTrackBar.Scroll += new EventHandler(easyAesoutTrackBar_Scroll);
			easyAesoutTrackBar.MouseUp += new MouseEventHandler(easyAesoutTrackBar_MouseUp);
			// The lower bound here is the literal -20 rather than easyAesoutTrackBar.Minimum. The
			// upper bound still comes from the trackbar, so a change to the designer range affects
			// only the upper end.
			easyAesoutUpdate = new UpdateDecimalSlider(this, coms, 
				easyAesoutTrackBar,
				easyAesoutTextBox,
				-20,
				easyAesoutTrackBar.Maximum,
				1,
				"aesout", 
				" dBFS");

			// easy AES in button
			easyAesinButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "aesin",
				new RadioButtonGroup(easyAesinAnalogRadioButton, 0),
				new RadioButtonGroup(easyAesinDigitalRadioButton, 1));

			// easy rate88 button
			easyRate88ButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "rate88",
				new RadioButtonGroup(easyRate88ZeroRadioButton, 0),
				new RadioButtonGroup(easyRate88OneRadioButton, 1));

			// easy link button
			easyLinkButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "link",
				new RadioButtonGroup(easyLinkMonoRadioButton, 0),
				new RadioButtonGroup(easyLinkStereoRadioButton, 15));

			// easy AGC in gain trackbar
			easyAingainTrackBar.Scroll += new EventHandler(easyAingainTrackBar_Scroll);
			easyAingainTrackBar.MouseUp += new MouseEventHandler(easyAingainTrackBar_MouseUp);
			// The analog input gain slider uses a fixed lower bound of -8, and the digital one
			// below uses -12. Both take their upper bound from the trackbar's Maximum.
			easyAingainUpdate = new UpdateDecimalSlider(this, coms, 
				easyAingainTrackBar,
				easyAingainTextBox,
				-8,
				easyAingainTrackBar.Maximum,
				1,
				"aingain", 
				"dB");

			// easy AES in digital gain trackbar
			easyDingainTrackBar.Scroll += new EventHandler(easyDingainTrackBar_Scroll);
			easyDingainTrackBar.MouseUp += new MouseEventHandler(easyDingainTrackBar_MouseUp);
			easyDingainUpdate = new UpdateDecimalSlider(this, coms, 
				easyDingainTrackBar,
				easyDingainTextBox,
				-12,
				easyDingainTrackBar.Maximum,
				1,
				"dingain", 
				"dB");

			// suspend_update is lowered only after every update object has been built, so it
			// covers the whole construction phase.
			suspend_update.Suspend = false;
                                   
			// Initialize link clicks
			easyOutputSetupTextBox.LinkClicked += new LinkClickedEventHandler(easyOutputSetupTextBox_LinkClicked);
			// All four easy help boxes send clicked link text to StartProcess.
			easyInputSetupTextBox.LinkClicked += new LinkClickedEventHandler(easyInputSetupTextBox_LinkClicked);
			easyLoudnessTextBox.LinkClicked += new LinkClickedEventHandler(easyLoudnessTextBox_LinkClicked);
			easyCorrectionTextBox.LinkClicked += new LinkClickedEventHandler(easyCorrectionTextBox_LinkClicked);

			// Initialize help text
			easyInputSetupTextBox.Rtf = help_text.InputSource;
			easyOutputSetupTextBox.Rtf = help_text.Limmode;
			easyCorrectionTextBox.Rtf = help_text.AudioCorrection;
			easyLoudnessTextBox.Rtf = help_text.Loudness;
		}
		
		private void easyCaptureRangeTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			// Each slider release is wrapped in echo_controller.MultiLineOn and MultiLineOff
			// around the update object's MouseUp. Every one of the four uses preset 0.
			echo_controller.MultiLineOn();
			easyCaptureRangeUpdate.MouseUp(p_control.GetEasyModePreset(0));
			echo_controller.MultiLineOff();
		}

		private void easyCorrectionTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			echo_controller.MultiLineOn();
			easyCorrectionUpdate.MouseUp(p_control.GetEasyModePreset(0));
			echo_controller.MultiLineOff();
		}

		private void easyCorrectionSpeedTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			echo_controller.MultiLineOn();
			easyCorrectionSpeedUpdate.MouseUp(p_control.GetEasyModePreset(0));
			echo_controller.MultiLineOff();
		}

		private void easyLoudnessTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			echo_controller.MultiLineOn();
			easyLoudnessUpdate.MouseUp(p_control.GetEasyModePreset(0));
			echo_controller.MultiLineOff();
		}

		/// <summary>
		/// A WinForms radio button raises CheckedChanged both when it becomes checked and when it
		/// becomes unchecked. Each handler passes its own button, so the shared update object sees
		/// both halves of every change.
		/// </summary>
		private void easyLimmodeStudioRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			easyLimmodeButtonUpdate.CheckChanged(easyLimmodeStudioRadioButton);
		}

		private void easyLimmodeFMRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			easyLimmodeButtonUpdate.CheckChanged(easyLimmodeFMRadioButton);
		}

		private void easy50usRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			easyt50usButtonUpdate.CheckChanged(easy50usRadioButton);
		}

		private void easy75usRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			easyt50usButtonUpdate.CheckChanged(easy75usRadioButton);
		}

		private void easyHalfoutFullRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			easyHalfoutButtonUpdate.CheckChanged(easyHalfoutFullRadioButton);
		}

		private void easyHalfoutHalfRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			easyHalfoutButtonUpdate.CheckChanged(easyHalfoutHalfRadioButton);
		}

		/// <summary>
		/// Scroll fires repeatedly while the thumb moves. MouseUp fires once on release.
		/// </summary>
		private void easyAlogoutTrackBar_Scroll(object sender, System.EventArgs e)
		{
			easyAlogoutUpdate.Scroll();
		}

		private void easyAlogoutTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			easyAlogoutUpdate.MouseUp();
		}

		private void easyAesoutTrackBar_Scroll(object sender, System.EventArgs e)
		{
			easyAesoutUpdate.Scroll();
		}

		private void easyAesoutTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			easyAesoutUpdate.MouseUp();
		}
		
		private void easyAesinAnalogRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// The enable and disable block runs only for the button that has just become checked.
			// Its partner's CheckedChanged also fires, but it is skipped because that button is
			// now unchecked.
			easyAesinButtonUpdate.CheckChanged(easyAesinAnalogRadioButton);
			if(easyAesinAnalogRadioButton.Checked == true)
			{
				// With analog input selected, the analog gain controls are enabled and the digital
				// gain controls are disabled. The digital handler below does the reverse.
				easyAingainLabel.Enabled = true;
				easyAingainTrackBar.Enabled = true;
				easyAingainhSliderLabel.Enabled = true;
				easyDingainLabel.Enabled = false;
				easyDingainTrackBar.Enabled = false;
				easyDingainhSliderLabel.Enabled = false;
			}
		}

		private void easyAesinDigitalRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			easyAesinButtonUpdate.CheckChanged(easyAesinDigitalRadioButton);
			if(easyAesinDigitalRadioButton.Checked == true)
			{
				easyAingainLabel.Enabled = false;
				easyAingainTrackBar.Enabled = false;
				easyAingainhSliderLabel.Enabled = false;
				easyDingainLabel.Enabled = true;
				easyDingainTrackBar.Enabled = true;
				easyDingainhSliderLabel.Enabled = true;
			}
		}

		private void easyRate88ZeroRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			easyRate88ButtonUpdate.CheckChanged(easyRate88ZeroRadioButton);
		}

		private void easyRate88OneRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			easyRate88ButtonUpdate.CheckChanged(easyRate88OneRadioButton);
		}

		private void easyLinkMonoRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			easyLinkButtonUpdate.CheckChanged(easyLinkMonoRadioButton);
		}

		private void easyLinkStereoRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			easyLinkButtonUpdate.CheckChanged(easyLinkStereoRadioButton);
		}

		private void easyAingainTrackBar_Scroll(object sender, System.EventArgs e)
		{
			easyAingainUpdate.Scroll();
		}

		private void easyAingainTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			easyAingainUpdate.MouseUp();
		}

		private void easyDingainTrackBar_Scroll(object sender, System.EventArgs e)
		{
			easyDingainUpdate.Scroll();
		}

		private void easyDingainTrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			easyDingainUpdate.MouseUp();
		}
		
		/// <summary>
		/// Link text goes to StartProcess unchanged, exactly as the RichTextBox reports it.
		/// </summary>
		private void easyOutputSetupTextBox_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
		{
			StartProcess(e.LinkText);
		}

		private void easyInputSetupTextBox_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
		{
			StartProcess(e.LinkText);
		}

		private void easyLoudnessTextBox_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
		{
			StartProcess(e.LinkText);
		}

		private void easyCorrectionTextBox_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
		{
			StartProcess(e.LinkText);
		}

		// Auto scroll to the top of each help text after text is changed
		private void easyCorrectionTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Assigning Rtf raises TextChanged, so every help swap made by the hover handlers
			// below also scrolls the box back to its first line.
			auto_scroll.ScrollToRtbTop(easyCorrectionTextBox);
		}

		private void easyOutputSetupTextBox_TextChanged(object sender, System.EventArgs e)
		{
			auto_scroll.ScrollToRtbTop(easyOutputSetupTextBox);
		}

		private void easyInputSetupTextBox_TextChanged(object sender, System.EventArgs e)
		{
			auto_scroll.ScrollToRtbTop(easyInputSetupTextBox);
		}

		// Control MouseOvers
		private void GBEasyAudioCorrection_MouseHover(object sender, System.EventArgs e)
		{
			// Rtf is reassigned only when help_text.LastID differs from this topic's ID. When the
			// same topic is already marked, the text is not reloaded and the box does not jump
			// back to the top.
			if( help_text.LastID != help_text.AudioCorrectionID )
			{
				easyCorrectionTextBox.Rtf = help_text.AudioCorrection;
			}
		}

		private void easyCorrectionLabel_MouseEnter(object sender, System.EventArgs e)
		{
			if (help_text.LastID != help_text.CorrectionAmountID)
			{
				easyCorrectionTextBox.Rtf = help_text.CorrectionAmount;
			}
		}

		private void easyCorrectionhSliderLabel_MouseEnter(object sender, System.EventArgs e)
		{
			if (help_text.LastID != help_text.CorrectionAmountID)
			{
				easyCorrectionTextBox.Rtf = help_text.CorrectionAmount;
			}
		}

		/// <summary>
		/// MouseMove fires for every pointer movement over the trackbar. Without the LastID check,
		/// the help box would be reloaded and scrolled again continually.
		/// </summary>
		private void easyCorrectionTrackBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (help_text.LastID != help_text.CorrectionAmountID)
			{
				easyCorrectionTextBox.Rtf = help_text.CorrectionAmount;
			}
		}

		/// <summary>
		/// The label, the slider-value label and the trackbar for correction speed all load the
		/// same topic into easyCorrectionTextBox.
		/// </summary>
		private void easyCorrectionSpeedLabel_MouseEnter(object sender, System.EventArgs e)
		{
			if (help_text.LastID != help_text.CorrectionSpeedID)
			{
				easyCorrectionTextBox.Rtf = help_text.CorrectionSpeed;
			}
		}

		private void easyCorrectionSpeedhSliderLabel_MouseEnter(object sender, System.EventArgs e)
		{
			if (help_text.LastID != help_text.CorrectionSpeedID)
			{
				easyCorrectionTextBox.Rtf = help_text.CorrectionSpeed;
			}
		}

		private void easyCorrectionSpeedTrackBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (help_text.LastID != help_text.CorrectionSpeedID)
			{
				easyCorrectionTextBox.Rtf = help_text.CorrectionSpeed;
			}
		}

		/// <summary>
		/// Capture range help shares easyCorrectionTextBox with the correction amount and
		/// correction speed topics. Whichever control was hovered last decides what that box shows.
		/// </summary>
		private void easyCaptureRangeLabel_MouseEnter(object sender, System.EventArgs e)
		{
			if (help_text.LastID != help_text.CaptureRangeID)
			{
				easyCorrectionTextBox.Rtf = help_text.CaptureRange;
			}
		}

		private void easyCaptureRangehSliderLabel_MouseEnter(object sender, System.EventArgs e)
		{
			if (help_text.LastID != help_text.CaptureRangeID)
			{
				easyCorrectionTextBox.Rtf = help_text.CaptureRange;
			}
		}

		private void easyCaptureRangeTrackBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (help_text.LastID != help_text.CaptureRangeID)
			{
				easyCorrectionTextBox.Rtf = help_text.CaptureRange;
			}
		}

		/// <summary>
		/// Loudness help has its own box, easyLoudnessTextBox. The label, the slider-value label
		/// and the trackbar all load the same text.
		/// </summary>
		private void easyLoudnessLabel_MouseEnter(object sender, System.EventArgs e)
		{
			if (help_text.LastID != help_text.LoudnessID)
			{
				easyLoudnessTextBox.Rtf = help_text.Loudness;
			}
		}

		private void easyLoudnesshSliderLabel_MouseEnter(object sender, System.EventArgs e)
		{
			if (help_text.LastID != help_text.LoudnessID)
			{
				easyLoudnessTextBox.Rtf = help_text.Loudness;
			}
		}

		private void easyLoudnessTrackBar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (help_text.LastID != help_text.LoudnessID)
			{
				easyLoudnessTextBox.Rtf = help_text.Loudness;
			}
		}

		/// <summary>
		/// The pre-emphasis label shows a general topic. Each of its two radio buttons below shows
		/// its own topic, T75us or T50us.
		/// </summary>
		private void easyt50usLabel_MouseEnter(object sender, System.EventArgs e)
		{
			if (help_text.LastID != help_text.T50usLabelID)
			{
				easyOutputSetupTextBox.Rtf = help_text.T50usLabel;
			}
		}

		private void easy75usRadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (help_text.LastID != help_text.T75usID)
			{
				easyOutputSetupTextBox.Rtf = help_text.T75us;
			}
		}

		private void easy50usRadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (help_text.LastID != help_text.T50usID)
			{
				easyOutputSetupTextBox.Rtf = help_text.T50us;
			}
		}

		/// <summary>
		/// The limiter mode label and both of its radio buttons load the same Limmode topic into
		/// easyOutputSetupTextBox.
		/// </summary>
		private void easyLimmodeLabel_MouseEnter(object sender, System.EventArgs e)
		{
			if (help_text.LastID != help_text.LimmodeID)
			{
				easyOutputSetupTextBox.Rtf = help_text.Limmode;
			}
		}

		private void easyLimmodeStudioRadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (help_text.LastID != help_text.LimmodeID)
			{
				easyOutputSetupTextBox.Rtf = help_text.Limmode;
			}
		}

		private void easyLimmodeFMRadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (help_text.LastID != help_text.LimmodeID)
			{
				easyOutputSetupTextBox.Rtf = help_text.Limmode;
			}
		}

		/// <summary>
		/// The half-output label and the Full radio button below both load the Halfout topic into
		/// easyOutputSetupTextBox.
		/// </summary>
		private void easyHalfoutLabel_MouseEnter(object sender, System.EventArgs e)
		{
			if (help_text.LastID != help_text.HalfoutID)
			{
				easyOutputSetupTextBox.Rtf = help_text.Halfout;
			}
		}

		/// <summary>
		/// The LastID check also applies here, so repeated mouse movement over the button does not
		/// reload the text.
		/// </summary>
		private void easyHalfoutFullRadioButton_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (help_text.LastID != help_text.HalfoutID)
			{
				easyOutputSetupTextBox.Rtf = help_text.Halfout;
			}
		}


	}
}
