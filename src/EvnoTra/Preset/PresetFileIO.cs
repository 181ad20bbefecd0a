/*
 * Reads and writes preset files through IOStreamController streams. Defaults.Instance.IsModeEasy
 * picks the stream type and extension: custom easy streams use ".aef", expert streams ".apf".
 * Failures are caught and sent to the main form's error report with ErrorType.All. The methods
 * then return an empty string, an empty list or a preset built from empty contents instead of
 * throwing.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

using WelroTo;
using EvnoTra.Utils;
using EvnoTra.FileIO;

namespace EvnoTra.Preset
{
	internal class PresetFileIO
	{
		private MainForm form;
		
		public PresetFileIO(MainForm form)
		{
			this.form = form; 
		}
		
		/// <summary>
		/// Reads "\EasyMode.def" through an EasyModeAppStream that the using block disposes. On any
		/// failure it reports the error and returns String.Empty.
		/// </summary>
		public string LoadEasyModeDefaultFile()
		{			
			try 
			{				
				using (IOStreamController stream = new EasyModeAppStream())
				{
					stream.Open("\\EasyMode.def");

					return stream.Read();
				}
			} 
			catch (Exception e) 
			{
				// The inner exception's type is logged when there is one, while the message comes
				// from the outer exception.
				ReportError("PresetFileIO.ReadDefaultFile [" + (e.InnerException ?? e).GetType().Name + "][" + e.Message + "] Error reading default EasyMode preset file"); 
			}
			return String.Empty;
		}
		
		/// <summary>
		/// Loads every *.aef file in the stream's folder as an EasyModePreset, reopening the same
		/// stream for each file. A preset that parses as empty is reported and skipped. Any
		/// exception clears the whole list, so callers get either all the readable presets or none.
		/// </summary>
		public ArrayList LoadEasyModeFactoryFiles()
		{
			IOStreamController stream = new EasyModeAppStream();
			ArrayList presets = new ArrayList();
			try 
			{
				string presetPath = stream.FolderPath();
				DirectoryInfo info = new DirectoryInfo(presetPath);
				FileInfo[] fileInfo = info.GetFiles("*.aef");
				
				if (fileInfo.Length > 0) 
				{
					foreach (FileInfo file in fileInfo) 
					{
						stream.Open(file.Name);
						
						// For example "Warm.aef" becomes the preset name "Warm".
						string thisPresetName = file.Name.Replace(".aef",String.Empty);
						string thisPreset = stream.Read();
						IPreset iPreset = new EasyModePreset(thisPreset);
						if (!iPreset.Empty) 
						{
							iPreset.Name = thisPresetName;
							presets.Add(iPreset);
						}
						else
							ReportError("PresetFileIO.LoadEasyModeFactoryFiles [EasyMode Factory preset returned empty, could not load]");
					}//end foreach
				}//end if
			} 
			catch (Exception e) 
			{
				ReportError("PresetFileIO.LoadEasyModeFactoryFiles [" + (e.InnerException ?? e).GetType().Name + "][" + e.Message + "] Error reading Preset file");
				presets.Clear();
			}
			stream.Dispose();
			return presets;
		}

		/// <summary>
		/// Always returns a preset object. If the dialog is cancelled or reading fails, it is built
		/// from empty contents with an empty name.
		/// </summary>
		public IPreset OpenPresetFile()
		{
			string presetContents = String.Empty;
			string presetName = String.Empty;
			string extension = String.Empty;

			IOStreamController stream = null;
			
			if (Defaults.Instance.IsModeEasy) 
			{
				stream = new CustomEasyModeStream();
				extension = ".aef";
			} 
			else 
			{
				stream = new CustomExpertModeStream();
				extension = ".apf";
			}
			
			try 
			{
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.InitialDirectory = stream.FolderPath();
				openFileDialog.CheckPathExists = true;
				openFileDialog.CheckFileExists = true;
				openFileDialog.Title = "Open Preset File";
				openFileDialog.Filter = "Selrolio Controller Preset Files|*" + extension;
				openFileDialog.FilterIndex = 1;
				openFileDialog.DefaultExt = extension;
				if (openFileDialog.ShowDialog() != DialogResult.Cancel && !String.IsNullOrEmpty(openFileDialog.FileName)) 
				{
					stream.Open(openFileDialog.FileName);
					presetContents = stream.Read();
					try 
					{
						string fileName = Path.GetFileName(openFileDialog.FileName);
						// For "Bright.apf" this gives "Bright". If the extension is missing,
						// LastIndexOf returns -1 and Remove throws, which is wrapped here and
						// reported by the outer catch.
						presetName = fileName.Remove(fileName.LastIndexOf(extension));
					} 
					catch (Exception e) 
					{
						throw new MasterException("Formatting Error", e);
					}
				}
			} 
			catch (Exception e) 
			{
				ReportError("PresetFileIO.OpenPresetFile [" + (e.InnerException ?? e).GetType().Name + "][" + e.Message + "] Error reading Preset file");
				// Reset so that a read that failed partway never becomes a preset.
				presetContents = String.Empty;
			}
			
			stream.Dispose();

			IPreset channelPreset = null;
			if (Defaults.Instance.IsModeEasy)
				channelPreset = new EasyModePreset(presetContents);
			else
				channelPreset = new ExpertModePreset(presetContents);
				
			channelPreset.Name = presetName;
			
			return channelPreset;
		}
		
		/// <summary>
		/// Formats the preset first. If the result is empty, no dialog opens and only an error is
		/// reported. Otherwise the user picks a path and the contents are written there, with
		/// overwrite confirmation.
		/// </summary>
		public void SavePresetToFile(IPreset preset)
		{
			string presetContents = preset.FormatFile();
			string extension = String.Empty;
			IOStreamController stream = null;
		
			if (!String.IsNullOrEmpty(presetContents)) 
			{
				if (Defaults.Instance.IsModeEasy) 
				{
					stream = new CustomEasyModeStream();
					extension = ".aef";
				} 
				else 
				{
					stream = new CustomExpertModeStream();
					extension = ".apf";
				}

				try 
				{
					SaveFileDialog saveFileDialog = new SaveFileDialog();
					saveFileDialog.InitialDirectory = stream.FolderPath();
					saveFileDialog.CheckPathExists = true;
					saveFileDialog.Title = "Save Preset File";
					saveFileDialog.Filter = "Selrolio Controller Preset Files|*" + extension;
					saveFileDialog.FilterIndex = 1;
					saveFileDialog.OverwritePrompt = true;
					saveFileDialog.SupportMultiDottedExtensions = false;
					saveFileDialog.DefaultExt = extension;
					if (saveFileDialog.ShowDialog() != DialogResult.Cancel && !String.IsNullOrEmpty(saveFileDialog.FileName)) 
					{
						stream.Open(saveFileDialog.FileName);
						stream.Write(presetContents);
					}
				} 
				catch (Exception e) 
				{
					ReportError("PresetFileIO.SavePresetToFile [" + (e.InnerException ?? e).GetType().Name + "][" + e.Message + "] Error saving Preset file");
				}
				stream.Dispose();
			}
			else
				ReportError("PresetLoader.SavePresetToFile Exception: Preset Empty");
		}

		/// <summary>
		/// Every message from this class goes to the main form with ErrorType.All.
		/// </summary>
		private void ReportError(string error)
		{
			this.form.blanketErrorReport(error, ErrorType.All);
		}
	}
}
