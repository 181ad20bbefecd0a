/*
 * Reads a revision number and a timestamp out of a version string and shows them on two labels,
 * storing the number in Defaults. Each piece is found with PatternMatch; a missing string, or a
 * missing piece, shows placeholder text instead.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using WelroTo;
using EvnoTra.FileIO;
using EvnoTra.Utils;

namespace EvnoTra.Utils
{
	class VersionInfo
	{
		private MainForm form;
		private Label revision;
		private Label date;

		public VersionInfo(MainForm form, Label revision, Label date)
		{
			this.form = form;
			this.revision = revision;
			this.date = date;
		}

		public void CheckVersion(string version_number)
		{
			if (String.IsNullOrEmpty(version_number))
			{
				revision.Text = "DSP Revision: [ Not Available ]";
				date.Text = "Revision Date: [ Not Available ]";
			}
			else
			{
				// Takes the first "digits.digits" run, so "v2.15 build" yields "2.15"; only a
				// number that is found gets stored.
				string rev_num = PatternMatch(@"\d+\.\d+", version_number);
				if(!String.IsNullOrEmpty(rev_num))
				{
					Defaults.Instance.DspVersion = rev_num;
					revision.Text = "DSP Revision: " + rev_num;
				} else revision.Text = "DSP Revision: [ Error: Not Found ]";

				string rev_date = PatternMatch(@"\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}", version_number);
				if (!String.IsNullOrEmpty(rev_date))
					date.Text = "Revision Date: " + rev_date;
				else
					date.Text = "Revision Date: [ Error: Not Found ]";
			}
		}

		/// <summary>
		/// Returns the first match or an empty string; a regex failure is logged and also returns
		/// empty.
		/// </summary>
		public string PatternMatch(string pattern, string s)
		{
			try
			{
				Regex regex = new Regex(pattern, RegexOptions.None);
				Match m = regex.Match(s);
				if (m.Success)
				{
					return m.ToString();
				}
			}
			catch (Exception e)
			{
				form.blanketErrorReport("PatternMatch Exception [" + e.GetType().Name + "] Could not complete match", ErrorType.StatusLog);
			}
			return String.Empty;
		}
	}
}
