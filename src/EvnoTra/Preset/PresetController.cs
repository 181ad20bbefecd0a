using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using EvnoTra.Connections;
using EvnoTra.Controls;
using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Preset
{
    // Class deals with manipulating presets
    internal sealed class PresetController
    {
        // Containers
        private UndoStack<PresetItem> expert_undo_stack = new UndoStack<PresetItem>();
        private UndoStack<PresetItem> easy_undo_stack = new UndoStack<PresetItem>();
        private UndoStack<PresetItem> undo_stack = new UndoStack<PresetItem>();
        private MainForm form;
        private Coms coms;
        private int factory_size, custom_size;
        private String CURRENT_NAME = String.Empty;
        private int LAST_INDEX = -1;
        private ExpertModePreset expert_working_preset;
        private EasyModePreset easy_working_preset;
        private IPreset working_preset;
        private PresetList expert_preset_list, easy_preset_list, preset_list;
        private PresetFileIO file_io;
        private EasyModePreset easy_default_file;
        private bool PRESET_CHANGED = false;
        // ctor
        public PresetController(MainForm form, Coms coms, int factory_size, int custom_size)
        {
            this.form = form;
            this.coms = coms;
            this.factory_size = factory_size;
            this.custom_size = custom_size;

            file_io = new PresetFileIO(form);

            Init();
        }
        #region INIT
        private void Init()
        {
            InitExpertModePresets();
            InitEasyModePresets();
        }

        private void InitExpertModePresets()
        {
            this.expert_preset_list = new PresetList(form, factory_size, custom_size, ModeType.Expert);
        }

        private void InitEasyModePresets()
        {
            // easy
            // stop here if only EXPERT specified
            if (Defaults.Instance.IsMultiMode == false)
            {
                // Without multi mode the easy list, its default preset and its undo stack are
                // never created. Every later easy path assumes IsMultiMode was true at startup.
                Defaults.Instance.CurrentMode = ModeType.Expert;
                return;
            }
            this.easy_preset_list = new PresetList(form, factory_size, custom_size, ModeType.Easy);

            // The default preset is renamed "lasteasy" even when loading fails. SetStartupMode
            // checks for this name to decide whether the unit was last left in easy mode.
            this.easy_default_file = new EasyModePreset(file_io.LoadEasyModeDefaultFile());
            this.easy_default_file.Name = "lasteasy";

            if (easy_default_file.Empty == true)
            {
                easy_default_file = new EasyModePreset();
                form.blanketErrorReport.Invoke(this.GetType().Name + ".InitEasyModePresets Error: LoadEasyModeDefaultFile returned empty [could not load default preset]", ErrorType.Preset);
            }

            this.easy_preset_list.AddFactory(easy_default_file, 0);

            ArrayList temp_list = file_io.LoadEasyModeFactoryFiles();
            int size = temp_list.Count;

            if (size > 0)
            {
                // Slot 0 holds the default preset, so at most factory_size - 1 files fit. Example:
                // factory_size 12 with 15 files loads files 0..10 into slots 1..11.
                if (size > factory_size - 1)
                    size = factory_size - 1;
                
                for (int count = 0; count < size; count++)
                {
                    EasyModePreset temp = (EasyModePreset)temp_list[count];
                    if (temp.Empty != true)
                        easy_preset_list.AddFactory(temp, count + 1);
                    else
                        form.blanketErrorReport.Invoke(this.GetType().Name + ".InitEasyModePresets Error: EasyMode Factory preset (" + count.ToString() + ") empty [could not initialise]", ErrorType.Preset);
                }
            }
            else
                form.blanketErrorReport.Invoke(this.GetType().Name + ".InitEasyModePresets Error: LoadEasyModeFactoryFiles returned zero presets [can't initialise easy mode factory list]", ErrorType.Preset);
        }
        #endregion
        
        #region MODE SWITCH
        public void SwapMode()
        {
            if (Defaults.Instance.IsModeEasy == true)
            {
                SwapToExpertMode();
            }
            else if (Defaults.Instance.IsModeExpert == true)
            {
                SwapToEasyMode();
            }
            // Reset so that the next factory preview in the new mode always goes through, even for
            // the index used last in the old mode.
            LAST_INDEX = -1;
        }
        // this is a bit complicated
        // all depends on the current preset and COM status
        private void SwapToExpertMode()
        {
            IPreset last_working_preset = working_preset;
            // if current preset is easy
            if (IsCurrentPresetEasy() == true)
            {
                // The lists and undo stack are swapped only when slot 0 still holds the other
                // mode's type, so calling this twice does not clear the expert undo history twice.
                preset_list = expert_preset_list;
                working_preset = expert_working_preset;

                expert_undo_stack.ClearStack();
                undo_stack = expert_undo_stack;
            }
            if (coms.Connected == true)
            {
                // get the new settings
                IPreset show_0 = new ExpertModePreset(coms.AutoShow(0));
                // On an empty read the mode flag is left unchanged, so the controller stays in
                // easy mode, and the lists and undo stack go back to easy.
                if (show_0.Empty == true)
                {
                    preset_list = easy_preset_list;
                    working_preset = last_working_preset;
                    undo_stack = easy_undo_stack;
                    form.blanketErrorReport.Invoke(this.GetType().Name + ".SwapToExpertMode Error: Expert Mode Preset empty [Could not update controls]", ErrorType.Preset);
                    return;
                }

                // has preset changed; if it has changed; add to easy
                EasyModePreset temp = (EasyModePreset)easy_preset_list.GetFactory(0);
                // The easy default is stored back into slot 0 only when it matches what the unit
                // reports. Match is called for its effect on temp, and the result decides whether
                // slot 0 is replaced.
                if (temp.Match((ExpertModePreset)show_0) == true)
                    easy_preset_list.AddFactory(temp, 0);

                // if the last file was uploaded, show_0 gets its name from there
                // expert show0 has no name - do this first if else it will wipe out the name
                show_0.Name = preset_list.GetFactoryName(0);
                
                
                // overwrite settings(0) with new_settings
                preset_list.AddFactory(show_0, 0);

                // current settings
                working_preset = preset_list.GetFactory(0);
                               
                // update other button text
                int count = 0;
                foreach (IPreset preset in this.expert_preset_list)
                {
                    // Only the first factory_size entries have buttons. Entry 0 is the live
                    // settings and has no button of its own, so it is skipped.
                    if (count == factory_size)
                        break;

                    if (count > 0)
                        form.updateFactoryButtonText(count, preset.Name);
                    count++;
                }
                // update the names
                UpdateControls(show_0);
            }
            // change defaults
            Defaults.Instance.CurrentMode = ModeType.Expert;
        }

        private void SwapToEasyMode()
        {
            // if current preset is expert
            if (IsCurrentPresetExpert() == true)
            {
                // The easy undo stack is not cleared here, unlike the expert swap, so easy undo
                // history survives a round trip through expert mode.
                preset_list = easy_preset_list;
                working_preset = easy_working_preset;
                undo_stack = easy_undo_stack;
            }

            // get the default preset
            IPreset factory_0 = (EasyModePreset)preset_list.GetFactory(0);
            if (factory_0.Empty == true)
            {
                form.blanketErrorReport.Invoke(this.GetType().Name + ".SwapToEasyMode Error: Easy Mode Preset empty [Could not update controls]", ErrorType.Preset);
                return;
            }
            
            // not sure if this is absolutely necessary
            // it make update controls not complain about mismatches
            factory_0.Name = preset_list.GetFactoryName(0);
                       
            // first stop the bars
            coms.StopBars();

            // load the default values into the loaded controls
            // no need to set the OP50/SL240 - they are what they are set already!
            if (form.loadMultiValueList((EasyModePreset)factory_0, true) == false)
            {
                form.blanketErrorReport.Invoke(this.GetType().Name + ".SwapToEasyMode Error: Preset not fully loaded... Continuing", ErrorType.Preset);
            }

            // change defaults (before UpdateControls below, which fills the easy setup controls
            // only in easy mode)
            Defaults.Instance.CurrentMode = ModeType.Easy;

            // if controls (0) are OP50 or SL240... no need to read them
            // they are already set!
            if (coms.Connected == true)
            {
                // get the dialog settings back
                ExpertModePreset new_settings = new ExpertModePreset(coms.ManualShow(0));
                // restart the bars ASAP
                coms.StartBars();

                // do a match - sometimes the unit fails the SHOW0 upload adding extraneous values
                // this should remove the discrepency
                if (factory_0.Match(new_settings) == false)
                {
                    form.blanketErrorReport.Invoke(this.GetType().Name + ".SwapToEasyMode Error: Preset match returned false... Continuing", ErrorType.Preset);
                }

                // overwrite factory(0)
                preset_list.AddFactory(factory_0, 0);

                // assign working preset
                working_preset = preset_list.GetFactory(0);

                // now update the other buttons
                int count = 0;
                
                foreach (IPreset preset in easy_preset_list)
                {
                    if (count == factory_size)
                        break;

                    if (count > 0)
                        form.updateFactoryButtonText(count, preset.Name);
                    count++;
                }
                // update the controls
                UpdateControls(factory_0);

                // save the name
                CURRENT_NAME = factory_0.Name;
            }
        }

        private bool IsCurrentPresetEasy()
        {
            if (preset_list.GetFactory(0) is EasyModePreset)
                return true;
            return false;
        }
        private bool IsCurrentPresetExpert()
        {
            if (preset_list.GetFactory(0) is ExpertModePreset)
                return true;
            return false;
        }
        #endregion 
        #region PREVIEW
        // change the working preset to the template at index
        public ArrayList PreviewFactoryPreset(int index)
        {
            if (Defaults.Instance.IsModeEasy == true)
            {
                return PreviewEasyFactoryPreset(index);
            }
            return PreviewExpertFactoryPreset(index);
        }
        private ArrayList PreviewEasyFactoryPreset(int index)
        {
            ArrayList temp_table = new ArrayList();

            // Selecting the same factory button twice is ignored and logged, so the unit is not
            // re-uploaded. LAST_INDEX of -1 never equals a valid index, which forces the next
            // upload.
            if (index == LAST_INDEX)
                form.blanketErrorReport.Invoke(this.GetType().Name + ".PreviewEasyFactoryPreset Error: Index[" + index.ToString() + "] is current [preset not uploaded]", ErrorType.StatusLog);
            else
            {
                // Index 0 is the live settings slot and cannot be previewed. Valid range is 1 to
                // factory_size - 1.
                if (index > 0 && index < factory_size)
                {
                    EasyModePreset easy = (EasyModePreset)preset_list.GetFactory(index);
                        // first stop the bars
                        coms.StopBars();

                        // AND load the new settings into controls  
                        if (form.loadMultiValueList(easy, Defaults.Instance.LoadSetupValues) == false)
                            form.blanketErrorReport.Invoke(this.GetType().Name + ".PreviewEasyFactoryPreset Error: Preset not fully loaded... Continuing", ErrorType.Preset);

                        // get the new settings
                        if (coms.Connected == true)
                        {
                            ExpertModePreset new_settings = new ExpertModePreset(coms.ManualShow(0));
                            // restart the bars ASAP
                            coms.StartBars();

                            // do a match - sometimes the unit fails the SHOW0 upload adding extraneous values
                            // this should remove the discrepency
                            if (easy.Match(new_settings) == false)
                            {
                                form.blanketErrorReport.Invoke(this.GetType().Name + ".PreviewEasyFactoryPreset Error: Could not find a match to an EasyMode Preset... Continuing", ErrorType.Preset);
                            }
                            
                            //success
                            PRESET_CHANGED = true;
                            UpdateControls(easy);

                            temp_table = easy.FormatTable();

                            // The previewed preset is copied into slot 0 so that later loads, undo
                            // and saves work on it. The factory slot itself keeps its original.
                            preset_list.AddFactory(easy, 0);
                           
                        }                        

                    // LAST_INDEX and CURRENT_NAME are updated even when offline or when the upload
                    // fails, so a retry of the same index is then blocked.
                    LAST_INDEX = index;
                    CURRENT_NAME = preset_list.GetFactoryName(index);
                }
                else
                    form.blanketErrorReport.Invoke(this.GetType().Name + ".PreviewEasyFactoryPreset Error: Index[" + index.ToString() + "] out of bounds [preset not uploaded]", ErrorType.Preset);
            }
            return temp_table;
        }
        private ArrayList PreviewExpertFactoryPreset(int index)
        {
            ArrayList temp_table = new ArrayList();

            if (index == LAST_INDEX)
                form.blanketErrorReport.Invoke(this.GetType().Name + ".PreviewExpertFactoryPreset Error: Index (" + index.ToString() + ") is current [preset not uploaded]", ErrorType.StatusLog);
            else
            {
                if (index > 0 && index < factory_size)
                {
                    // PRELOAD WRITE
                    // an ugly hack - simply does a lookup for @index 
                    // uploads it and then uses SHOW 0 command after it!
                    if (coms.PreloadWrite("preload " + index.ToString()) == true)
                    {
                        // get the new settings into temp
                        ExpertModePreset temp = new ExpertModePreset(coms.AutoShow(0));
                        // AND load the new settings into controls  
                        // get the new settings
                        if (temp.Empty == false)
                        {
                            // no need to do a match - the manual show always fills the profile stack correctly for an expert preset
                            // always match a factory preset 0
                            temp.Name = preset_list.GetFactoryName(index);
                            // success 
                            // set the flag and update the controls
                            PRESET_CHANGED = true;
                            UpdateControls(temp);
                            
                            temp_table = temp.FormatTable();
                            // update the show 0 entry
                            preset_list.AddFactory(temp, 0);
                           
                        }
                        else
                            form.blanketErrorReport.Invoke(this.GetType().Name + ".PreviewExpertFactoryPreset Error: Preset empty [preset uploaded but could not update controls]", ErrorType.Preset);
                    }
                    // This runs even if PreloadWrite fails, which also blocks a retry of the same
                    // index until some other action resets LAST_INDEX.
                    LAST_INDEX = index;
                    CURRENT_NAME = preset_list.GetFactoryName(index);
                }
                else
                    form.blanketErrorReport.Invoke(this.GetType().Name + ".PreviewExpertFactoryPreset Error: Index (" + index.ToString() + ") out of bounds [preset not uploaded]", ErrorType.Preset);
            }
            return temp_table;
        }

        // when something is selected you can preview what it would be
        // don't upload it! Use "Load selected to unit"
        public ArrayList PreviewCustomPreset(int index)
        {
            if (Defaults.Instance.IsModeExpert == true)
            {
                return PreviewExpertCustomPreset(index);
            }
            return PreviewEasyCustomPreset(index);
        }
        private ArrayList PreviewExpertCustomPreset(int index)
        {
            IPreset custom = preset_list.GetCustom(index);
            if (custom.Empty == true)
                form.blanketErrorReport.Invoke(this.GetType().Name + ".PreviewExpertCustomPreset Error: Custom[" + index.ToString() + "] empty [could not load preset]", ErrorType.Preset);
            else
            {
                // first stop the bars
                coms.StopBars();

                // same as a file load without the save
                // load the expert settings
                foreach (String command in custom.FormatWrite())
                {
                    // Each command is sent regardless of connection state. The results are only
                    // used once Connected is checked below.
                    coms.ManualSet(command);
                }
                // get the new settings
                ExpertModePreset ts = new ExpertModePreset(coms.ManualShow(0));
                // restart the bars ASAP
                coms.StartBars();

                // if connection established
                if (coms.Connected == true)
                {
                    // if the new settings are built correctly - update                                        
                    if (ts.Empty == false)
                    {                   
                        // The readback has no name, so it takes the custom preset's name before
                        // being stored in slot 0.
                        ts.Name = custom.Name;
                        // success 
                        // set the flag and update the controls
                        PRESET_CHANGED = true;
                        UpdateControls(ts);
                        CURRENT_NAME = preset_list.GetCustomName(index);
                        preset_list.AddFactory(ts, 0);
                        // A custom preview leaves the unit in a state no factory button
                        // represents, so the next factory click must upload even if it repeats the
                        // last index.
                        LAST_INDEX = -1; // ensure the factory presets get uploaded

                        return ts.FormatTable();
                    }
                    else
                    {
                        form.blanketErrorReport.Invoke(this.GetType().Name + ".PreviewExpertCustomPreset Error: Preset for show(0) empty [custom (" + index.ToString() + ") not loaded]", ErrorType.Preset);
                        // remove the pre-loaded custom preset
                        preset_list.RemoveCustom();
                    }
                }
            }
            return new ArrayList();
        }
        private ArrayList PreviewEasyCustomPreset(int index)
        {
            IPreset custom = preset_list.GetCustom(index);
            if (custom.Empty == true)
                form.blanketErrorReport.Invoke(this.GetType().Name + ".PreviewEasyCustomPreset Error: Custom[" + index.ToString() + "] empty [could not load preset]", ErrorType.Preset);
            else
            {
                // first stop the bars
                coms.StopBars();

                // same as a file load without the save
                // load the expert settings
                foreach (String command in custom.FormatWrite())
                {
                    coms.ManualSet(command);
                }
                // get the new settings
                ExpertModePreset ts = new ExpertModePreset(coms.ManualShow(0));
                // restart the bars ASAP
                coms.StartBars();

                // if connection established
                if (coms.Connected == true)
                {
                    // if the new settings are built correctly - update                                        
                    if (ts.Empty == false)
                    {
                        // Easy presets are stored as easy objects only when the unit's readback
                        // agrees. Otherwise controls and slot 0 are left as they were.
                        if (custom.Match(ts) == true)
                        {
                            // success 
                            // set the flag and update the controls
                            PRESET_CHANGED = true;
                            UpdateControls(custom);
                            CURRENT_NAME = preset_list.GetCustomName(index);
                            preset_list.AddFactory(custom, 0);
                            LAST_INDEX = -1; // ensure the factory presets get uploaded
                            return custom.FormatTable();
                        }
                        else
                            form.blanketErrorReport.Invoke(this.GetType().Name + ".PreviewEasyCustomPreset Error: Could not find Match for show(0) [could not update controls]", ErrorType.Preset);
                    }
                    else
                    {
                        form.blanketErrorReport.Invoke(this.GetType().Name + ".PreviewEasyCustomPreset Error: Preset for show(0) empty [custom (" + index.ToString() + ") not loaded]", ErrorType.Preset);
                        // remove the pre-loaded custom preset
                        preset_list.RemoveCustom();
                    }
                }
            }
            return new ArrayList();
        }
        
        public ArrayList LoadCurrentPreset()
        {
            if (Defaults.Instance.IsModeExpert == true) 
            {
                return LoadCurrentExpertPreset();
            }
            return LoadCurrentEasyPreset();
        }
        // working preset remains the same until we load from unload button 
        public ArrayList LoadCurrentExpertPreset()
        {
            ArrayList temp_table = new ArrayList();
            if (coms.Connected == true)
            {
                // get the new settings into current
                ExpertModePreset current = new ExpertModePreset(coms.AutoShow(0));
                // AND load the new settings into controls
                // get the new settings
                if (current.Empty == false)
                {
                    temp_table = current.FormatTable();
                    // no need to do a match - the manual show always fills the profile stack correctly for an expert preset
                    // always match a factory preset 0
                    // don't overwrite name as it has come from the loaded preset
                    current.Name = CURRENT_NAME;
                    preset_list.AddFactory(current, 0);
                    working_preset =  preset_list.GetFactory(0);
                    // Stored readback becomes the new baseline, so UpdateStack will not reset
                    // working_preset or clear undo until another preview.
                    PRESET_CHANGED = false;
                }
                else
                    form.blanketErrorReport.Invoke(this.GetType().Name + ".LoadCurrentExpertPreset Error: Preset (0) empty [could not update Unload preset]", ErrorType.Preset);

                LAST_INDEX = -1; // so that the buttons up there upload
            }
            return temp_table;
        }
        // example SWITCH TO EASY FROM EXPERT
        // initially a match will fail - the preset is uploaded into factory 0
        // at this point we need to get the name of the uploaded preset
        // then upload it temporarily to easy workind - the new settigs will be built into this
        // there will be a match
        
        // subsequent UPLOADS PREVIEWED IN EASY
        // if a match is made like above, the working preset is factory 0, so there will always be a match
        public ArrayList LoadCurrentEasyPreset()
        {
            ArrayList temp_table = new ArrayList();
            if (coms.Connected == true)
            {
                // get the new settings into show_0
                ExpertModePreset show_0 = new ExpertModePreset(coms.AutoShow(0));

                if (show_0.Empty == false)
                {
                    // The cast throws if slot 0 holds an expert preset, so this is valid only
                    // while the easy list is active. The null check then only covers an empty
                    // slot.
                    IPreset preset = (EasyModePreset)preset_list.GetFactory(0);
                    // if settings already uploaded from current preset - show it
                    if (preset != null)
                    {
                        if (preset.Match(show_0) == true)
                        {
                            temp_table = preset.FormatTable();
                            // ensure the loaded file is the current preset by updating factory 0
                            preset_list.AddFactory(preset, 0);
                            working_preset = preset_list.GetFactory(0);
                        }
                        else
                            form.blanketErrorReport.Invoke(this.GetType().Name + ".LoadCurrentEasyPreset Error: Could not find Match for current settings [could not update Unload preset]", ErrorType.Preset);
                    }
                    else
                        form.blanketErrorReport.Invoke(this.GetType().Name + ".LoadCurrentEasyPreset Error: Could not find Match for current settings [could not update Unload preset]", ErrorType.Preset);

                    // Cleared even when no match is found, so a failed load still ends the
                    // pending-change state.
                    PRESET_CHANGED = false;
                }
                else
                    form.blanketErrorReport.Invoke(this.GetType().Name + ".LoadCurrentEasyPreset Error: Preset (0) empty [could not update Unload preset]", ErrorType.Preset);

                LAST_INDEX = -1; // so that the buttons up there upload
            }
            return temp_table;
        }
        public ArrayList LoadLastSavedPreset()
        // working preset remains the same until we load from unload button
        {
            ArrayList temp_table = new ArrayList();

            // The working preset is the baseline from the last "load current" or startup, not slot
            // 0. Previews replace slot 0 but not this.
            IPreset temp = working_preset;
            if (temp.Empty == true)
                form.blanketErrorReport.Invoke(this.GetType().Name + ".LoadLastSavedPreset Error: Preset factory(0) returned empty [could not upload]", ErrorType.Preset);
            else
            {
                // first stop the bars
                coms.StopBars();

                // same as a file load without the save
                // load the expert settings
                foreach (String command in temp.FormatWrite())
                {
                    coms.ManualSet(command);
                }

                // if easy mode - need to update easy to reflect the changes
                // show(0) only updates for expert mode
                if (Defaults.Instance.IsModeExpert == true)
                    temp = new ExpertModePreset(coms.ManualShow(0));

                // restart the bars ASAP
                coms.StartBars();

                // if connection established
                if (coms.Connected == true)
                {
                    // if the new settings are built correctly
                    if (temp.Empty == false)
                    {
                        // In expert mode temp is a fresh readback, so the name is restored from
                        // the baseline.
                        temp.Name = working_preset.Name;
                        
                        // update the preset_list
                        PRESET_CHANGED = false;
                        UpdateControls(temp);

                        // write it in
                        CURRENT_NAME = temp.Name;
                        
                        preset_list.AddFactory(temp, 0);

                        temp_table = temp.FormatTable();

                        LAST_INDEX = -1;
                    }
                    else
                        form.blanketErrorReport.Invoke(this.GetType().Name + ".LoadLastSavedPreset Error: Unload preset update returned empty [could not update controls]", ErrorType.Preset);
                }
            }

            return temp_table;
        }
        #endregion
        
        #region UPDATE
        // update terminology -- write
        private void UpdateControls(IPreset preset)
        {
            if (preset.Empty == false)
            {
                if (preset is ExpertModePreset)
                {
                    UpdateExpertModeControls(preset);
                }
                else if (preset is EasyModePreset)
                {
                    UpdateEasyModeControls(preset);
                }
            }
        }
        private void UpdateExpertModeControls(IPreset preset)
        {
            foreach (PresetItem profile in (ExpertModePreset)preset)
            {
                form.blanketUpdate(profile.Param, profile.Value);
            }
        }
        private void UpdateEasyModeControls(IPreset preset)
        {
            foreach (PresetItem profile in (EasyModePreset)preset)
            {
                form.blanketUpdate(profile.Param, profile.Value);
            }
        }
        #endregion
        
        #region OTHER METHODS
        // get the name in the list at index
        public int GetCustomCount()
        {
            return preset_list.GetCustomCount();
        }
        public String GetCustomName(int index)
        {
            return preset_list.GetCustomName(index);
        }
        public EasyModePreset GetEasyModePreset(int index)
        {
            return (EasyModePreset)easy_preset_list.GetFactory(index);
        }
        public String GetFactoryName(int index)
        {
            return preset_list.GetFactoryName(index);
        }
        // format for table
        public ArrayList GetFactoryPresetTable(int index)
        {
            IPreset temp = preset_list.GetFactory(index);
            if (temp.Empty == false)
                return temp.FormatTable();
            return new ArrayList();
        }
        // get a single item value
        public String GetItemValue(String parameter)
        {
            PresetItem item = working_preset.GetItem(parameter);
            if (item != null)
                return item.Value;
            return String.Empty;
        }
        #endregion

        #region UNDO METHODS
        // this works with pop, push and clear stack
        // keeps count of the files
        // count goes to zero if you save a preset
        // whenever you push a value onto the stack, the previous value is taken from working_preset
        public void UpdateStack()
        {
            // After a preview, working_preset moves to the new slot 0. Undo entries for the old
            // preset would revert the wrong values, so they are dropped.
            if (PRESET_CHANGED == true)
            {
                working_preset = preset_list.GetFactory(0);
                ClearStack();
            }
        }
        // this method follows the key event and the stroke is passed as a command
        // just follow command... param value... string split [all handled in above methods]
        public bool PushStack(String command)
        {
            // Command must be exactly "param value". Example: "gain 5" splits into two parts,
            // while "gain" alone or "a b c" is rejected and logged.
            String[] formatted_command = command.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (formatted_command.Length == 2)
            {
                // The old value is copied before the update below changes it, so the stack holds
                // what the parameter was before this keystroke.
                PresetItem item = new PresetItem(working_preset.GetItem(formatted_command[0]));
                // Never null, since a new object was just created. An unknown parameter shows up
                // through the copy constructor, not this check.
                if (item != null)
                {
                    undo_stack.Push(item);

                    // then update working preset with the new item
                    working_preset.UpdatePreset(new PresetItem(item.Param, formatted_command[1], item.Id));
                    return true;
                }
            }
            else
                form.blanketErrorReport.Invoke(this.GetType().Name + ".PushStack Error: [command: " + command + " is not in the correct format]", ErrorType.StatusLog);
            return false;
        }
        // debugging
        private String PrintStack()
        {
            String output = String.Empty;
            if (undo_stack.Size > 0)
            {
                output = "Undo Stack:\n";
                
                ArrayList stack = undo_stack.GetStack();
                foreach (PresetItem item in stack)
                    output += item.Param + " " + item.Value + "\r\n";
            }
            return output;
        }
        // when the Undo menu option is selected
        public void PopStack()
        {
            if (undo_stack.Size > 0)
            {
                // subtract from the count
                PresetItem item = undo_stack.Pop();

                bool success = true;

                // first stop the bars
                // dunno if it will work here; so stop them
                coms.StopBars();

                // POP SHOULD ALWAYS RETURN TO THE PREVIOUS PRESET
                // and not reset SL240 to zero (bugfix)
                // no need to apply this to OP50 - SL240 and those changes will be ignored
                if (Defaults.Instance.IsModeEasy == true)
                {
                    // Easy mode re-sends the value through the easy slot 0 preset so linked
                    // controls are set from the whole preset. Expert mode sends one raw set
                    // command.
                    success = form.loadMultiValueItem((EasyModePreset)easy_preset_list.GetFactory(0), item);
                }
                // EXPERT
                else if (coms.ManualSet(item.Param + " " + item.Value) == false)
                    success = false;
                // update the variables
                if (coms.Connected == true)
                    coms.StartBars();
                
                if (success == true)
                {
                    // update controls
                    form.blanketUpdate(item.Param, item.Value);

                    // force working_preset to revert to its previous state
                    working_preset.UpdatePreset(new PresetItem(item));
                }
            }
        }
        // for LOAD SELECTED and LOAD UNIT buttons
        public void ClearStack()
        {
            undo_stack.ClearStack();
        }
        // for debug
        public int UndoStackSize()
        {
            return undo_stack.Size;
        }
        #endregion

        #region SAVE METHODS
        // only OPEN from an easy preset will be ignored
        public void SaveToFile()
        {
            if (Defaults.Instance.IsModeExpert == true)
            {
                SaveExpertModeFile();
            }
            else 
            {
                SaveEasyModeFile();
            }
        }

        private void SaveExpertModeFile()
        {
            // AutoShow is called before the connection check. An empty result when offline is
            // silently ignored, and nothing is saved.
            ExpertModePreset save = new ExpertModePreset(coms.AutoShow(0));
            if (coms.Connected == true)
            {
                if (save.Empty == false)
                {
                    // no need to do a match - the manual show always fills the profile stack correctly for an expert preset
                    // always match a factory preset 0
                    file_io.SavePresetToFile(save);
                }
                else
                {
                    form.blanketErrorReport.Invoke(this.GetType().Name + ".SaveToFile Error: Preset [show(0)] empty [could not save preset]", ErrorType.Preset);
                }         
            }
        }


        private void SaveEasyModeFile()
        {
            // no need to check for connection... use working preset
            
            file_io.SavePresetToFile(preset_list.GetFactory(0));
        }


        public int OpenPresetFile()
        {
            // try and open a file; 
            IPreset file = file_io.OpenPresetFile();
            // if not empty; write the profiles and send on
            if (file.Empty == false)
            {
                // Read before AddCustom, so the caller gets the position the new file takes.
                int next_index = preset_list.NextCustomIndex;

                preset_list.AddCustom(file);

                // also add to expert mode list
                if (Defaults.Instance.IsModeEasy == true)
                    expert_preset_list.AddCustom(file);

                return next_index;
            }
            // -1 tells the caller that nothing was opened or the file was empty.
            return -1;
        }
        #endregion

        #region STARTUP
        private int LoadStartupPresets()
        {
            // returns show0 - show11
            // adding 6 commas to show and 3 commas to each show
            String temp_prelist = coms.Prelist();
            int size = 0;
            
            if (String.IsNullOrEmpty(temp_prelist) == false)
            {
                if (coms.Connected == true)
                {
                    // Each match is one non-space-led name of eight more characters ending in the
                    // configured suffix. The count caps how many factory slots are filled.
                    Regex regex = new Regex(@"[ A-Za-z0-9].{8}\." + Defaults.Instance.Suffix, RegexOptions.Multiline);
                    MatchCollection matches = regex.Matches(temp_prelist);
                    size = matches.Count;

                    if (size > 0)
                    {
                        if (size > factory_size)
                            size = factory_size;

                        // Strips the suffix with any non-alphanumeric padding before it. If that
                        // fails, the name is cut to the first 9 characters.
                        Regex trim_regex = new Regex(@"[^A-Za-z0-9]*\." + Defaults.Instance.Suffix, RegexOptions.None);
                        IPreset preset = null;

                        for (int count = 0; count < size; count++)
                        {
                            String match = matches[count].ToString().Trim();
                            Match trim_test = trim_regex.Match(match);
                            if (trim_test.Success == true)
                            {
                                match = match.Remove(trim_test.Index);
                            }
                            else match = match.Remove(9);

                            // location 0 is reserved for the new preset after show is called
                            // it contains the temp strings built into the template expert preset
                            // every time a preset is loaded... i.e resave
                            if (count == 0)
                            {
                                // the show from pre-loaded factory objects
                                preset = new ExpertModePreset(coms.ManualShow(count));

                                if (preset.Empty == true)
                                {
                                    // first close out
                                    coms.Close();
                                    // On an empty show 0 the connection is closed and size is set
                                    // to 0, so StartFactoryPresets shuts down too.
                                    form.blanketErrorReport.Invoke(this.GetType().Name + ".StartFactoryPresets Error: Factory preset (" + count.ToString() + ") empty [could not initialise]", ErrorType.Preset);
                                    size = 0;
                                    break;
                                }
                                preset.Name = match;
                                
                                // CLONE
                                expert_working_preset = new ExpertModePreset((ExpertModePreset)preset);
                                expert_working_preset.Name = match;
                            }
                            else // fill the settings_fact_list
                            {
                                preset = new ExpertModePreset();
                                preset.Name = match;
                            }
                            expert_preset_list.AddFactory(preset, count);
                        }
                    }
                }
            }
            return size;
        }
        private bool SetStartupMode(String name)
        {
            bool show_wizard = true;
            if (String.IsNullOrEmpty(name) == false)
            {
                // "lasteasy" is the name given to the easy default preset. Finding it in show 0
                // means the unit was last set up in easy mode.
                if (name.Equals("lasteasy"))
                {
                    foreach (EasyModePreset preset in easy_preset_list)
                    {
                        // The first easy preset matching the unit's current settings becomes the
                        // easy working preset. If none matches, the wizard flag stays true and
                        // startup continues in expert mode.
                        if (preset.Match((ExpertModePreset)expert_preset_list.GetFactory(0)) == true)
                        {
                            if (Defaults.Instance.IsModeNotSet == true)
                            {
                                DisplaySetupWizard(ModeType.Easy);
                                if (Defaults.Instance.WizardIsEasy == true)
                                    show_wizard = false;
                            }
                            else
                                show_wizard = false;

                            // The user chose expert in the wizard, so easy is left untouched.
                            if (show_wizard == true)// stays in expert mode
                                break;

                            // name is currently lasteasy which isn't important - just set the object
                            easy_working_preset = preset;
                            // no need to update mode - it is already Easy
                            easy_preset_list.AddFactory(preset, 0);
                            break; // found the preset we were looking for
                        }
                    }
                }
                else if (Defaults.Instance.IsModeNotSet == true)
                {
                    DisplaySetupWizard(ModeType.Expert);
                    // upload the easy mode defaults in the background
                    if (Defaults.Instance.WizardIsEasy == true)
                    {
                        // If the wizard picks easy, the easy default is uploaded. Only a fully
                        // successful upload switches startup to easy.
                        easy_working_preset = (EasyModePreset)easy_preset_list.GetFactory(0);
                        if (coms.Allowed == true)
                        {
                            if (form.loadMultiValueList(easy_working_preset, true) == true)
                                show_wizard = false;
                        }
                    }
                }
            }
            return show_wizard;
        }
        private void DisplaySetupWizard(ModeType mode)
        {
            SetupWizard wizard;
            if (mode == ModeType.Easy)
                wizard = new SetupWizard(form, coms, ModeType.Easy);
            else
                wizard = new SetupWizard(form, coms, ModeType.Expert);

            // The wizard constructor may dispose itself on failure. In that case no dialog is
            // shown and the current mode is kept.
            if (wizard.Disposing == false && wizard.IsDisposed == false)
            {
                wizard.ShowDialog();
                wizard.Dispose();
            }
            else form.blanketErrorReport.Invoke(this.GetType().Name + ".SetStartupMode Error: Initialising SetupWizard failed [Loading Easy mode default]", ErrorType.StatusLog);
            // Wait till the form is done ie.. hidden
        }
        // the settings_fact_list object should instantiate when first COM is connected
        public void StartFactoryPresets()
        {
            // any interim calls to this IState will erase the current factory presets
            if (Defaults.Instance.IsModeExpert == true && preset_list != null)
            {
                // Reconnecting in expert mode clears factory entries so LoadStartupPresets refills
                // them from the unit.
                preset_list.NewFactory();
            }

            int size = LoadStartupPresets();
            // if empty
            if (size <= 0)
            {
                coms.Close();
                form.blanketErrorReport.Invoke(this.GetType().Name + ".StartFactoryPresets Error: LoadStartupPresets returned a zero match count [can't initialise factory list] Shutting down", ErrorType.Preset);
                return;
            }

            // now if a connection is open -- update the default
            if (coms.Connected == true)
            {
                // assign easy working preset to show 0           
                if (easy_preset_list != null)
                {
                    // A fresh copy of the default goes into easy slot 0 so previews in a previous
                    // session do not carry over.
                    EasyModePreset temp = new EasyModePreset(easy_default_file);
                    temp.Name = easy_default_file.Name;
                    easy_preset_list.AddFactory(temp, 0);
                }

                // deal with settings if they don't exist
                // need to revert to easy mode if equates...
                // can't do this in InitSettings as still in Offline.Coms
                // mode is settings type and easy counter part
                //next lines are tricky to follow
                //check if MULTIMODE is allowed in the config file, if it isn't then it should be born in easy mode
                //!!! there could be a rare instance where the MULTIMODE config file is Allowed, but the Expert mode file is
                // smaller than the factory list size. In this case we should skip the StartupMode method because it will 
                // die when it tries to initialise the list... just skip it and use Easy mode
                bool show_wizard = true;
                if (Defaults.Instance.IsMultiMode == true)
                {
                    // show_wizard returns true if the startup mode should be displayed
                    show_wizard = SetStartupMode(expert_preset_list.GetFactoryName(0));

                    // there are edge cases where Defaults.CurrentMode is set manually in the above
                    // so don't have to update mode if show_wizard not equal to false
                }
                // shortcircuit instantiate to easy mode
                if (show_wizard == false)
                {
                    preset_list = easy_preset_list;
                    working_preset = easy_working_preset;
                    undo_stack = easy_undo_stack;
                }
                else
                {
                    preset_list = expert_preset_list;
                    working_preset = expert_working_preset;
                    undo_stack = expert_undo_stack;
                }
                

                IPreset factory_0 = preset_list.GetFactory(0);
                if (factory_0.Empty == false)
                {
                    // Mode follows the type really found in slot 0, not the wizard flag. For
                    // example, a missing easy working preset with an empty slot closes the
                    // connection instead.
                    if (factory_0 is ExpertModePreset)
                        Defaults.Instance.CurrentMode = ModeType.Expert;
                    else
                        Defaults.Instance.CurrentMode = ModeType.Easy;

                    UpdateControls(factory_0);
                }
                else
                {
                    coms.Close();
                    form.blanketErrorReport.Invoke(this.GetType().Name + ".StartFactoryPresets Error: Preset [factory(0)] return empty [shutting down]", ErrorType.Preset);
                }

                // most recently read preset... always 0
                // can't initialise above to index(0) - e.g. base.title doesn't come till later
                CURRENT_NAME = preset_list.GetFactoryName(0);

                // update working preset
                working_preset = factory_0;
            }
        }
        #endregion
    }
}
