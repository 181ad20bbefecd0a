/*
 * Ties one device parameter to a group of radio buttons in both directions. When the user checks a
 * button, CheckChanged sends "parameter value" through Coms and, if AutoSet fails, puts the check
 * back on the previous button. Update works the other way: it parses a value reported for the
 * parameter and checks the matching button. The shared SuspendUpdate flag makes CheckChanged
 * ignore changes made by code.
 */
using System;
using System.Windows.Forms;

using WelroTo;
using EvnoTra.Utils;
using EvnoTra.Connections;

namespace EvnoTra.Controls.Utils
{
    class UpdateRadioButton
    {
        private MainForm form;
        private Coms coms;
        private LastRadioButton lastbutton;
        private SuspendUpdate suspend;
        /// <summary>
        /// Every element must be a RadioButtonGroup, because both loops cast each one to it.
        /// </summary>
        private object[] buttons;
        private string parameter = String.Empty;
        private System.Globalization.NumberStyles int_style = System.Globalization.NumberStyles.Integer;

        public UpdateRadioButton(MainForm form, Coms coms, LastRadioButton lastbutton, SuspendUpdate suspend, String parameter, params object[] buttons)
        {
            this.form = form;
            this.coms = coms;
            this.lastbutton = lastbutton;
            this.suspend = suspend;
            this.parameter = parameter;
            this.buttons = buttons;
        }

        public void CheckChanged(RadioButton radio_button)
        {
            if (!suspend.Suspend)
            {
                // The button losing its check is saved so that a rejected change can return to it.
                if (!radio_button.Checked)
                {
                    lastbutton.LastButton = radio_button;
                }
                else
                {
                    foreach (RadioButtonGroup rb in buttons)
                    {
                        if (rb.Name.Equals(radio_button.Name))
                        {
                            // For parameter P and a button value of 3 the command is "P 3"; only
                            // commands that AutoSet accepts are pushed onto the form's stack.
                            String cmd = parameter + " " + rb.Value.ToString();
                            if (coms.AutoSet(cmd))
                            {
                                form.pushStack(cmd);
                            }
                            else
                            {
                                // Suspend is raised around the rollback so the CheckedChanged
                                // events it causes are ignored instead of sending another command.
                                suspend.Suspend = true;
                                lastbutton.LastButton.Checked = true;
                                suspend.Suspend = false;
                            }
                            return;
                        }
                    }
                    form.blanketErrorReport("UpdateRadioButton.CheckChanged Exception [RadioButton \"" + radio_button.Name + "\" Not found in list]", ErrorType.StatusLog);
                }                    
            }
        }

        public void Update(String value)
        {
            int sval = 0;
            try
            {
                // NumberStyles.Integer allows surrounding whitespace and a leading sign, so " -1 "
                // parses. Any parse failure is logged and leaves the buttons unchanged.
                sval = int.Parse(value, int_style);
            }
            catch (Exception e)
            {
                form.blanketErrorReport("UpdateRadioButton.Update Exception [" + e.GetType().Name + "][Param: " + parameter + "][Value: " + value + "] Parse Error", ErrorType.StatusLog);
                return;
            }

            foreach (RadioButtonGroup rb in buttons)
            {
                if (rb.Value == sval)
                {
                    rb.Button.Checked = true;
                    return;
                }
            }

            form.blanketErrorReport("UpdateRadioButton.Update Exception [Param \"" + parameter + "\" Has Value \"" + value + "\" Bounds Error]", ErrorType.StatusLog);
        }
    }
}
