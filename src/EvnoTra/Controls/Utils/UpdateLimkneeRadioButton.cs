/*
 * Keeps a set of radio buttons and one device parameter in step in both directions. CheckChanged
 * turns a user's selection into a "parameter value" command sent through Coms, and restores the
 * previously selected button when the send is refused. Update takes a value read back as text and
 * checks the button whose group value matches. The shared SuspendUpdate flag lets the code change
 * buttons without CheckChanged acting on them.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using EvnoTra.Utils;
using EvnoTra.Connections;
using WelroTo;

namespace EvnoTra.Controls.Utils
{
    class UpdateLimkneeRadioButton
    {
        private MainForm form;
        private Coms coms;
        private LastRadioButton lastbutton;
        private SuspendUpdate suspend;
        private NumberStyles int_style = NumberStyles.Integer;
        private string parameter = string.Empty;
        private string default_value = string.Empty;

        /// <summary>
        /// Every element must be a RadioButtonGroup, since both loops cast each element to that
        /// type.
        /// </summary>
        private object[] buttons;

        public UpdateLimkneeRadioButton(MainForm form, Coms coms, LastRadioButton lastbutton, SuspendUpdate suspend, string parameter, string default_value, params object[] buttons)
        {
            this.form = form;
            this.coms = coms;
            this.lastbutton = lastbutton;
            this.suspend = suspend;
            this.parameter = parameter;
            this.buttons = buttons;
            this.default_value = default_value;
        }

        public void CheckChanged(RadioButton radio_button)
        {
            // Changes made while Suspend is true are ignored, including the restore below.
            if (!suspend.Suspend)
            {
                if (radio_button.Checked)
                {
                    string check;
                    foreach (RadioButtonGroup group in buttons)
                    {
                        if (group.Name.Equals(radio_button.Name))
                        {
                            // Example: with parameter P and a matching group value of 3, the
                            // command is "P 3".
                            check = parameter + " " + group.Value.ToString();
                            if (coms.AutoSet(check))
                            {
                                form.pushStack(check);
                            }
                            else
                            {
                                // Suspend is raised around the restore so that rechecking the last
                                // button does not send another command.
                                suspend.Suspend = true;
                                lastbutton.LastButton.Checked = true;
                                suspend.Suspend = false;
                            }
                            return;
                        }
                    }

                    form.blanketErrorReport("UpdateLimkneeRadioButton.CheckChanged Exception [RadioButton \"" + radio_button.Name + "\" Not found in list]", ErrorType.StatusLog);
                }
                else
                {
                    // The button losing its check is remembered as the one to restore if the next
                    // send fails.
                    lastbutton.LastButton = radio_button;
                }
            }
        }

        public void Update(string value)
        {
            int updateValue = 0;
            // The literal "not set" is replaced by the default value before parsing.
            if (value.Equals("not set"))
            {
                value = default_value;
            }
            try
            {
                // NumberStyles.Integer accepts surrounding whitespace and a leading sign, so " -2
                // " parses to -2; anything else is logged and leaves the buttons unchanged.
                updateValue = int.Parse(value, int_style);
            }
            catch (Exception ex)
            {
                form.blanketErrorReport("UpdateLimkneeRadioButton.Update Exception [" + ex.GetType().Name + "][Param: " + parameter + "][Value: " + value + "] Parse Error", ErrorType.StatusLog);
                return;
            }

            foreach (RadioButtonGroup group in buttons)
            {
                // The first group with an equal value is checked; if none matches, the bounds
                // error below is logged.
                if (group.Value == updateValue)
                {
                    group.Button.Checked = true;
                    return;
                }
            }
            form.blanketErrorReport("UpdateLimkneeRadioButton.Update Exception [Param \"" + parameter + "\" Has Value \"" + value + "\" Bounds Error]", ErrorType.StatusLog);
        }


    }
}
