/*
 * Holds an uploaded file's name together with one number kept both as a double, starting at -1,
 * and as a string.
 */
namespace EvnoTra.Controls
{
	internal class UploadFiles
	{
		string _filename = string.Empty;
		public string FileName
		{
			get{return _filename;}
			set{_filename = value;}
		}

		double _dNumber = -1d;
		public double NumberAsDouble
		{
			get{return  _dNumber;}
			set{_dNumber = value;}
		}

		string _sNumber = string.Empty;
		public string NumberAsString
		{
			get{return _sNumber;}
			set{_sNumber = value;}
		}
	}
}
