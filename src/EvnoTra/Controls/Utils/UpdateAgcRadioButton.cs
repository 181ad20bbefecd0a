using System;
using System.Globalization;
using System.Windows.Forms;
using WelroTo;
using EvnoTra.Connections;
using EvnoTra.Utils;
using EvnoTra.Controls;

namespace EvnoTra.Controls.Utils
{
    /// <summary>
    /// Keeps two radio groups, mode and itu, in step with one combined device parameter. In Update,
    /// values 0 to 4 select itu_buttons[0] and the mode button with that value. Values 5 to 8
    /// select itu_buttons[1] and the mode button with the value minus 4.
    /// </summary>
    class UpdateAgcRadioButton
    {
        // fields
        MainForm form;
        Coms coms;
        LastRadioButton lastbutton;
        string parameter = string.Empty;
        SuspendUpdate suspend;
        NumberStyles int_style = NumberStyles.Integer;
        object[] mode_buttons;
        object[] itu_buttons;

        public UpdateAgcRadioButton(MainForm form, Coms coms, LastRadioButton lastbutton, SuspendUpdate suspend,
            string parameter, object[] mode_buttons, object[] itu_buttons)
        {
            this.form = form;
            this.coms = coms;
            this.lastbutton = lastbutton;
            this.suspend = suspend;
            this.parameter = parameter;
            this.mode_buttons = mode_buttons;
            this.itu_buttons = itu_buttons;
        }

        /// <summary>
        /// Parses *itu_buttons* to return the value of the specified RadioButton.
        /// </summary>
        /// <param name="rb">RadioButton</param>
        /// <returns>int</returns>
        private int GetItuButtonValue(RadioButton rb)
        {
            foreach (RadioButtonGroup rbg in itu_buttons)
            {
                if (rbg.Name.Equals(rb.Name))
                    return rbg.Value;
            }
            // -1 means the button is not in this group, so button values must not be negative.
            return -1;
        }
        /// <summary>
        /// Parses *mode_buttons* to return the value of the specified RadioButton.
        /// </summary>
        /// <param name="rb">RadioButton</param>
        /// <returns>int</returns>
        private int GetModeButtonValue(RadioButton rb)
        {
            foreach (RadioButtonGroup rbg in mode_buttons)
            {
                if (rbg.Name.Equals(rb.Name))
                    return rbg.Value;
            }
            return -1;
        }
        /// <summary>
        /// Parses *mode_buttons* and determines which RadioButton is checked then
        /// returns the appropriate value for that RadioButton.
        /// </summary>
        /// <param name="value">value gotten from *itu_buttons["parameter"]*</param>
        /// <returns>int</returns>
        private int GetValueOfModeButton(int value)
        {
            RadioButton rb;
            foreach (RadioButtonGroup rbg in mode_buttons)
            {
                rb = rbg.Button;
                if (rb.Checked)
                {
                    // When the checked mode button has value 0, 0 is sent whatever itu button is
                    // chosen.
                    if (rbg.Value == 0)
                        return 0;
                    else if (rbg.Value > 0)
                        return rbg.Value + value;
                }
            }
            return -1;
        }
        /// <summary>
        /// Parses *itu_buttons* and determines which RadioButton is checked then
        /// returns the appropriate value for that RadioButton.
        /// </summary>
        /// <param name="value">value gotten from *mode_buttons["parameter"]*</param>
        /// <returns>int</returns>
        private int GetValueOfItuButton(int value)
        {
            RadioButton rb;
            foreach (RadioButtonGroup rbg in itu_buttons)
            {
                rb = rbg.Button;
                if (rb.Checked)
                {
                    // A mode value of 0 also gives 0 here, without the itu offset, which matches
                    // GetValueOfModeButton.
                    if (rbg.Value == 0 || (rbg.Value > 0 && value == 0))
                        return value;
                    else if (rbg.Value > 0)
                        return rbg.Value + value;
                }
            }
            return -1;
        }

        /// <summary>
        /// If value of RB is updated, then sends corresponding parameter value
        /// to the DSP.
        /// </summary>
        /// <param name="radio_button">RadioButton being checked</param>
        public void CheckChanged(RadioButton radio_button)
        {
            if (!suspend.Suspend)
            {
                // The button losing its check is remembered so the previous choice can be restored
                // if the device rejects the new one.
                if (!radio_button.Checked)
                {
                    lastbutton.LastButton = radio_button;
                    return;
                }
                int value = -1;
                // The sender is looked up in the itu group first, then in the mode group. A value
                // of -1 after both means it is in neither group, or the other group has nothing
                // checked.
                if ((value = GetItuButtonValue(radio_button)) > -1)
                    value = GetValueOfModeButton(value);                    // if *sender* is itu_button, get value from appropriate mode_button
                else if ((value = GetModeButtonValue(radio_button)) > -1)
                    value = GetValueOfItuButton(value);                     // if *sender* is mode_button, get value from appropriate itu_button
                if (value > -1)
                {
                    // With an itu value of 4 and a mode value of 2, this sends "parameter 6",
                    // which Update maps back to itu_buttons[1] and mode 2.
                    string param = this.parameter + " " + value.ToString();
                    // Only values the device accepts are pushed onto the form's stack.
                    if (coms.AutoSet(param))
                        form.pushStack(param);
                    else
                    {
                        // Suspend is held while the old button is rechecked, so that change does
                        // not send another parameter.
                        suspend.Suspend = true;
                        lastbutton.LastButton.Checked = true;
                        suspend.Suspend = false;
                    }
                    return;
                }
                this.form.blanketErrorReport("UpdateRadioButton.CheckChanged Exception [RadioButton \"" + radio_button.Name + "\" Not found in list]", ErrorType.StatusLog);
            }
        }
        /// <summary>
        /// Parses itu group of buttons looking for RadioButton that corresponds to **value**
        /// </summary>
        private RadioButton GetItuButton(int value)
        {   
            if (value >= 0 && value <= 4) // 0 .. 4
            {
                RadioButtonGroup rbg = (RadioButtonGroup)itu_buttons[0];
                return rbg.Button;
            }
            else if (value >= 5 && value <= 8) // 5 .. 8
            {
                RadioButtonGroup rbg = (RadioButtonGroup)itu_buttons[1];
                return rbg.Button;
            }
            return null;
        }
        /// <summary>
        /// Parses mode group of buttons looking for RadioButton that corresponds to **value**
        /// </summary>
        private RadioButton GetModeButton(int value)
        {   
            foreach (RadioButtonGroup rbg in mode_buttons)
            {
                // Values above 4 carry the second itu button's offset of 4, which is removed
                // before matching.
                if (value > 4)
                {
                    if (!rbg.Value.Equals(value - 4))
                        continue;
                    else
                        return rbg.Button;
                }
                if (rbg.Value.Equals(value))
                    return rbg.Button;
            }
            return null;            
        }

        /// <summary>
        /// Takes **value** parses it according to the **parameter** and checks either
        /// mode group or itu group of buttons, referring to their associated values.
        /// </summary>
        public void Update(string value)
        {
            int the_value = 0;
            try
            {
                // A parse failure is logged and the update is dropped, leaving the buttons as they
                // are.
                the_value = int.Parse(value, this.int_style);
            }
            catch (Exception e)
            {
                form.blanketErrorReport("UpdateRadioButton.Update Exception [" + e.GetType().Name + "][Param: " + this.parameter + "][Value: " + value + "] Parse Error", ErrorType.StatusLog);
                return;
            }
            RadioButton itu = null, mode = null;
            // Both buttons must resolve. A value outside 0 to 8, or one with no matching mode
            // button, is reported as a bounds error and nothing is checked.
            if ((itu = GetItuButton(the_value)) != null && (mode = GetModeButton(the_value)) != null)
            {
                // Checked is set only where it differs, so a button that already matches raises no
                // change.
                if (!itu.Checked)
                    itu.Checked = true;
                if (!mode.Checked)
                    mode.Checked = true;
            }
            else
                form.blanketErrorReport("UpdateRadioButton.Update Exception [Param \"" + this.parameter + "\" Has Value \"" + value + "\" Bounds Error]", ErrorType.StatusLog);
        }
    }
}
