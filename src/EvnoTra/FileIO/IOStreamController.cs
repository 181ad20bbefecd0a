/*
 * Wraps an IOStream behind a small file API and ties its lifetime to the standard dispose pattern.
 * IOStreamController forwards lock, path, read, write and append calls to the protected iostream
 * field, which no member here creates. ComsDefaultsStream fills it in its constructor and opens a
 * Defaults path under the application-data folder, and its Open passes the file name on to the
 * stream.
 */
using System;
using System.Threading;

using EvnoTra.Utils;
using EvnoTra.Preset;
using EvnoTra.Connections;

namespace EvnoTra.FileIO
{
    // file description to a IOStream object
    internal abstract class IOStreamController : IDisposable
	{
		/// <summary>
		/// Subclasses must assign this in their constructor, or every forwarding call dereferences
		/// null.
		/// </summary>
		protected IOStream iostream;
		
		private bool isDisposed = false;

		public abstract void Open (String file_name);
		
		public void Lock ()
		{
			this.iostream.LockFile ();
		}
		
		public String FolderPath ()
		{
			return this.iostream.FolderPath;
		}

		public String FilePath ()
		{
			return this.iostream.FilePath;
		}

		public String Read ()
		{
			return this.iostream.ReadFile ();
		}

		public int LineCount ()
		{
			return this.iostream.LineCount ();
		}

		public String ReadLine ()
		{
			return this.iostream.ReadLine ();
		}
		
		public void Write (String text)
		{
			this.iostream.TruncateFile (text);
		}

		public void Append (String text)
		{
			this.iostream.AppendFile (text);
		}

		/// <summary>
		/// isDisposed makes repeated calls do nothing. The stream is disposed only when disposing
		/// is true, because from the finalizer it may already have been finalized.
		/// </summary>
		protected void Dispose (bool disposing)
		{
			if (!this.isDisposed)
			{
				if (disposing)
				{
					this.iostream.Dispose ();
				}

				isDisposed = true;
			}
		}

		public void Dispose ()
		{
			Dispose (true);
			// This stops the finalizer from running Dispose(false) again after an explicit
			// dispose.
			System.GC.SuppressFinalize (this);
		}

		~IOStreamController ()
		{
			Dispose (false);
		}
	} // end class
	
    // plain text files in the defaults folder
	internal class ComsDefaultsStream : IOStreamController
	{
		public ComsDefaultsStream ()
		{
			iostream = new IOStream ();
			iostream.OpenCreateFolder (Environment.GetFolderPath (Environment.SpecialFolder.ApplicationData),
										"\\Selrolio\\ALPSPOD\\Defaults");
		}

		public override void Open (String file_name)
		{
			iostream.WriteFileInPath (file_name);
		}
	} // end class
} // end namespace
