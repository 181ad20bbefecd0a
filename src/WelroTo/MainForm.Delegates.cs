/*
 * Holds only delegate type declarations for MainForm, with no fields or handlers. Each type fixes
 * the parameter and return types that a method must have before it can be wrapped and marshalled
 * to the form's thread.
 */
using System.Windows.Forms;
using System.Collections;

using EvnoTra.Utils;
using EvnoTra.FileIO;
using EvnoTra.Controls;
using EvnoTra.Preset;

namespace WelroTo
{
    /// <summary>
    /// User Interface form for the Podblaster project. The delegates below are used
    /// to push UI events from callback threads onto the main UI thread.
    /// </summary>
    internal partial class MainForm : Form
    {
        public delegate void PushStackDelegate(string command);
        public delegate void UpdateComMessageDelegate(string message);
        public delegate void UpdateVersionTextDelegate(string version_number);
        public delegate void UpdateControlsDelegate(string param, string value);
        public delegate void UpdateBarsDelegate(string barString);
        public delegate void ComsStateChangeDelegate(bool state);
        /// <summary>
        /// ComsCountdownDelegate, UpdateMultiValueItemDelegate and UpdateMultiValueListDelegate
        /// return bool; through Control.Invoke that result arrives boxed as object and needs a
        /// cast.
        /// </summary>
        public delegate bool ComsCountdownDelegate();
        public delegate void UpdateStatusDelegate(string message);
        public delegate void UpdateLoginDelegate();
        public delegate void UpdateLogoutDelegate(bool connected);
        public delegate void UpdateTimeoutDelegate(bool connected);
        public delegate void UpdateConnectButtonDelegate(bool active, string name);
        public delegate void UpdateFactoryButtonTextDelegate(int index, string name);
        /// <summary>
        /// ArrayList is untyped, so the receiving method must cast each element.
        /// </summary>
        public delegate void UpdateLogsComboBoxDelegate(ArrayList list);
        public delegate void UpdateLogsTextBoxDelegate(string text);
        public delegate void RewriteLogsTextBoxDelegate(string text);
        public delegate void UpdateLogsLabelDelegate(string text);
        public delegate void UpdateLogsDelegate(string text);
        public delegate bool UpdateMultiValueItemDelegate(EasyModePreset preset, PresetItem p_item);
        public delegate bool UpdateMultiValueListDelegate(EasyModePreset preset, bool load_setup);
        /// <summary>
        /// Takes the same argument types as the blanketErrorReport call made from HelpText with
        /// ErrorType.StatusLog.
        /// </summary>
        public delegate void BlanketErrorDelegate(string error, ErrorType type);
    }
}
