/*
 * Switches the form between a menu view and a presets view by showing one group of panels and
 * hiding the other, and writes status text. The toggle button's caption holds the current mode, so
 * no separate flag is kept. Designer components are released on disposal.
 */
using System;
using System.Windows.Forms;
using EvnoTra;
using EvnoTra.Connections;
using EvnoTra.Utils;

namespace WelroTo
{
    internal partial class MainForm : System.Windows.Forms.Form
    {
        #region INFRASTRUCTURE

        private void UpdateStatus(string message)
        {
            this.statusLabel.Text = string.Empty;
            this.statusLabel.Text = "Status: " + message;
        }

        private void menu_btn_Click(object sender, EventArgs e)
        {
            // "Menus" means presets are on screen, so this click switches to the menu view and
            // relabels the button.
            if (this.menu_btn.Text.Equals("Menus"))
            {
                menu_btn.Text = "Presets";

                // A link that is connected but not yet permitted is sent to the Security/Login
                // menu instead of the last menu box.
                if (this.coms.Connected && !this.coms.Allowed)
                {
                    this.SelectMenuNode("Security", "Login");
                    this.GBLogin.Show();
                }
                else
                {
                    this.last_groupbox.LastMenuBox.Show();
                }

                this.menuListPanel.Show();
                this.commandEchoLabel.Show();
                this.echoPanel.Show();
                this.GBPresets.Hide();

                this.customPresetPanel.Hide();
                this.factoryPresetPanel.Hide();

                // The undo stack is refreshed only when the link is both connected and permitted.
                if (this.coms.Connected && this.coms.Allowed)
                {
                    this.UpdateUndoStack();
                }
            }
            else
            {
                this.menu_btn.Text = "Menus";
                this.DisplayCurrentState();
                this.GBPresets.Show();

                this.customPresetPanel.Show();
                this.factoryPresetPanel.Show();

                this.last_groupbox.LastMenuBox.Hide();
                this.menuListPanel.Hide();
                this.commandEchoLabel.Hide();
                this.echoPanel.Hide();

                // Undo is unavailable while presets are showing.
                this.undoButton.Enabled = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases components, and only if the designer created them.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }
        #endregion
    }
}
