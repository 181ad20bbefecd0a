/*
 * File access helpers built around one remembered path, where a FileStream is reopened in whatever
 * mode each operation needs. IOStream records a target through one of its folder or file methods,
 * which check the path and open and close the file once so that it exists. Each later ReadFile,
 * LineCount, ReadLine, AppendFile, TruncateFile or LockFile call replaces the current stream when
 * it does not suit that operation. The locked and append flags record how the current stream was
 * opened. LineReader carries one reader across successive ReadLine calls.
 */
using System;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using EvnoTra.Preset;
using EvnoTra.Controls.Utils;
using EvnoTra.Utils;

namespace EvnoTra.FileIO
{
	internal class LineReader : IDisposable
	{
		private bool isDisposed = false;

		private StreamReader reader = null;
		private FileStream fs = null;
		/// <summary>
		/// Starts as empty rather than null so the first ReadLine reads. Once a read returns null
		/// at end of file, later calls return null without touching the reader.
		/// </summary>
		private string text = string.Empty;

		public LineReader(FileStream fs)
		{
			this.fs = fs;
			reader = new StreamReader(fs);
		}

		//-----------------------------------------------------------
		// IDisposable
		//-----------------------------------------------------------
		protected void Dispose(bool disposing)
		{
			if (!isDisposed)
			{
				if (disposing)
				{
					reader.Dispose();
					fs.Dispose();
				}
				isDisposed = true;
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		~LineReader()
		{
			Dispose(false);
		}

		public string ReadLine()
		{
			if (reader != null && text != null)
			{
				text = reader.ReadLine();
			}

			return text;
		}
	}

    internal class IOStream : IDisposable
    {
        private bool isDisposed = false;

		private FileStream fstream = null;
		/// <summary>
		/// True only while the current stream came from LockFile; the read methods treat a locked
		/// stream as unusable and reopen the file.
		/// </summary>
		private bool locked = false;
		/// <summary>
		/// True only while the current stream came from AppendFS; AppendFile reopens the file
		/// unless this is set.
		/// </summary>
		private bool append = false;
		private LineReader line_reader = null;

        private System.Diagnostics.Stopwatch delay_timer = null;
        /// <summary>
        /// Nanoseconds per Stopwatch tick, used by LockFS to turn elapsed ticks into a delay; with
        /// a 10 MHz Stopwatch this is 100.
        /// </summary>
        private double nano_tick = 0.0;

        private string file_path = string.Empty;
        private string folder_path = string.Empty;
		public string FilePath
		{
			get
			{
				if (string.IsNullOrEmpty(file_path) == false)
				{
					return file_path;
				}
				throw new MasterException("IOStream.FilePath: File Path Empty", new ArgumentException());
			}
		}
		public string FolderPath
		{
			get
			{
				if (string.IsNullOrEmpty(folder_path) == false)
				{
					return folder_path;
				}
				throw new MasterException("IOStream.FilePath: Folder Path Empty", new ArgumentException());
			}
		}

		public IOStream()
		{
            nano_tick = (1000000000.0 / Stopwatch.Frequency);
		}

		//-----------------------------------------------------------
		// IDisposable
		//-----------------------------------------------------------
        protected void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                if (disposing)
                {
                    // Dispose objects here
					CloseFile();
                }
            }
            isDisposed = true;
        }
        public void Dispose()
        {
            // Call the protected Dispose method to do the cleanup
            Dispose(true);
            // Inform the GC that Dispose has already been called for this object
            GC.SuppressFinalize(this);
        }
        // This destructor will get called if the programmer 
        // doesn't call Dispose
        ~IOStream()
        {
            Dispose(false);
        }

		public void OpenCreateFolder(string existing_path, string new_path)
		{
			bool invalid_found = false;

			folder_path = existing_path;

			try
			{
				// Each segment of new_path, split on either slash, is appended in turn and created
				// if it is missing. For example, "C:\Data" with "logs/run" creates C:\Data\logs
				// and then C:\Data\logs\run.
				string[] folders = new_path.Split(new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
				for (int c = 0; c < folders.Length; c++)
				{
					if (string.IsNullOrEmpty(folders[c]) == false)
					{
						folder_path += @"\" + folders[c];
						if (folder_path.IndexOfAny(Path.GetInvalidPathChars()) == -1)
						{
							if (Directory.Exists(folder_path) == false)
							{
								Directory.CreateDirectory(folder_path);
							}
						}
						else
						{
							// Stopping here leaves any folders made for earlier segments in place.
							// The error is raised after the try block, so the catch does not wrap
							// it a second time.
							invalid_found = true;
							break;
						}
					}
				}
			}
			catch (Exception e)
			{
				throw new MasterException("IOStream.OpenCreateFolder", e);
			}

			if (invalid_found == true)
			{
				throw new MasterException("IOStream.OpenCreateFolder: Path contains invalid characters", new ArgumentException());
			}
		}

		public void OpenLibFolder(string path)
		{
			bool invalid_found = false;

			folder_path = path;

			try
			{
				// Unlike OpenCreateFolder, this creates nothing: the folder must already exist.
				if ((folder_path.IndexOfAny(Path.GetInvalidPathChars()) != -1) || (Directory.Exists(folder_path) == false))
				{
					invalid_found = true;
				}
			}
			catch (Exception e)
			{
				throw new MasterException("IOStream.OpenLibFolder", e);
			}

			if (invalid_found == true)
			{
				throw new MasterException("IOStream.OpenLibFolder: Path Error", new ArgumentException());
			}
		}

		public void WriteFileInPath(string name)
		{
			if (string.IsNullOrEmpty(folder_path))
			{
				throw new MasterException("IOStream.WriteFileInPath: FolderPath empty", new ArgumentException());
			}

			if (string.IsNullOrEmpty(name))
			{
				throw new MasterException("IOStream.WriteFileInPath: file name empty", new ArgumentException());
			}

			// Adds one backslash only when neither side supplies it, e.g. "C:\Logs" and "a.txt"
			// give "C:\Logs\a.txt".
			if ((name.StartsWith(@"\") == false) && (folder_path.EndsWith(@"\") == false))
			{
				name = name.Insert(0, @"\");
			}

			name = folder_path + name;

			try
			{
				OpenFileForWriting(name);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public void WriteNewPath(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
			{
				throw new MasterException("IOStream.WriteFileInPath: file path empty", new ArgumentException());
			}

			OpenFileForWriting(fileName);
		}

        public void ReadFileInPath(string name)
        {
            if (string.IsNullOrEmpty(folder_path))
            {
                throw new MasterException("IOStream.ReadFileInPath: FolderPath empty", new ArgumentException());
            }

            if (string.IsNullOrEmpty(name))
            {
                throw new MasterException("IOStream.ReadFileInPath: file name empty", new ArgumentException());
            }

            if ((name.StartsWith(@"\") == false) && (folder_path.EndsWith(@"\") == false))
            {
                name = name.Insert(0, @"\");
            }

            name = folder_path + name;

            try
            {
                OpenFileForReading(name);
            }
            catch (Exception)
            {
                throw;
            }
        }


		private void OpenFileForWriting(string path)
		{
			file_path = path;

			if (InvalidPath(path) == true)
			{
				throw new MasterException("IOStream.OpenFileForWriting: Path contains invalid characters", new ArgumentException());
			}

			if (fstream != null)
			{
				fstream.Close();
				locked = false;
				append = false;
			}

			try
			{
				fstream = ReadWriteFS();
			}
			catch (Exception)
			{
				if (fstream != null)
					fstream.Close();
				throw;
			}

			// Closed straight away, because this open only creates the file if it is missing and
			// confirms read-write access. Later operations open their own streams.
			fstream.Close();
		}

		private void OpenFileForReading(string path)
		{
			file_path = path;

            try
            {
                if (InvalidPath(path) == true)
                {
                    throw new MasterException("IOStream.OpenFileForReading: Path contains invalid characters", new ArgumentException());
                }
            }
            catch (Exception)
            {
                throw;
            }

			if (fstream != null)
			{
				fstream.Close();
				locked = false;
				append = false;
			}

			try
			{
				fstream = ReadFS();
			}
			catch (Exception)
			{
				if (fstream != null)
					fstream.Close();
				throw;
			}

			// As with writing, this stream only proves the file can be opened; the read methods
			// reopen it when they need it.
			fstream.Close();
		}

		private bool InvalidPath(string path)
		{
			try
			{
				// Splits the path at its last separator of either kind and checks the folder part
				// for invalid path characters and the name part for invalid file-name characters.
				// False means valid and is returned only when both pass. A path with no separator,
				// or with its last one at index 0 or 1, counts as invalid. So "log.txt" and
				// "\log.txt" are rejected, while "C:\log.txt" splits into "C:" and "log.txt".
				int sepindex = path.LastIndexOfAny(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
				if (sepindex > 1)
				{
					string name = string.Empty;
					string folder = path.Substring(0, sepindex);
					if (sepindex > 1 && sepindex + 1 < path.Length)
					{
						name = path.Substring(sepindex + 1);
					}

					int indexof = folder.IndexOfAny(Path.GetInvalidPathChars());
					if (indexof == -1)
					{
						indexof = name.IndexOfAny(Path.GetInvalidFileNameChars());
						if (indexof == -1)
						{
							return false;
						}
					}
				}
			}
			catch (Exception e)
			{
				throw new MasterException("IOStream.InvalidPath", e);
			}

			return true;
		}

		public void LockFile()
		{
			if (fstream != null)
			{
				fstream.Close();
				locked = false;
				append = false;
			}

			try
			{
				fstream = LockFS();
			}
			catch (Exception)
			{
				if (fstream != null)
					fstream.Close();
				throw;
			}

			// Set only after LockFS succeeds. While it is set, the read methods and AppendFile
			// close this stream and reopen the file in their own mode, which releases the lock.
			locked = true;
		}

		public string ReadFile()
		{
			// A closed FileStream reports CanRead as false, and disposing the StreamReader below
			// closes fstream. So each ReadFile after the first reopens the file and reads it from
			// the start.
			if (fstream == null || (fstream != null && (fstream.CanRead == false || locked == true)))
			{
				if (fstream != null)
					fstream.Close();
				locked = false;
				append = false;
				try
				{
					fstream = ReadFS();
				}
				catch (Exception)
				{
					if (fstream != null)
						fstream.Close();
					throw;
				}
			}

			try
			{
				using (StreamReader sr = new StreamReader(fstream))
				{
					return sr.ReadToEnd();
				}
			}
			catch (Exception e)
			{
				throw new MasterException("IOStream.ReadFile", e);
			}
		}

		public int LineCount()
		{
			if (fstream == null || (fstream != null && (fstream.CanRead == false || locked == true)))
			{
				if (fstream != null)
					fstream.Close();
				locked = false;
				append = false;
				try
				{
					fstream = ReadFS();
				}
				catch (Exception)
				{
					if (fstream != null)
						fstream.Close();
					throw;
				}
			}

			int result = 0;

			try
			{
				using (StreamReader sr = new StreamReader(fstream))
				{
					// Counts lines the way ReadLine sees them: an empty file gives 0, and a last
					// line with no trailing newline still counts.
					while (sr.ReadLine() != null)
						result++;

					return result;
				}
			}
			catch (Exception e)
			{
				throw new MasterException("IOStream.LineCount", e);
			}
		}

		public string ReadLine()
		{
            string result = string.Empty;

			try
			{
				// The LineReader is kept between calls so that each call returns the next line of
				// the same open stream.
				if (line_reader == null)
				{
					if (fstream == null || (fstream != null && (fstream.CanRead == false || locked == true)))
					{
						if (fstream != null)
							fstream.Close();
						locked = false;
						append = false;
						try
						{
							fstream = ReadFS();
						}
						catch (Exception)
						{
							if (fstream != null)
								fstream.Close();
							throw;
						}
					}
					line_reader = new LineReader(fstream);
				}

				result = line_reader.ReadLine();
				if (result == null)
				{
					// Disposing the LineReader also closes fstream, so the call after a null
					// result reopens the file at its first line.
					line_reader.Dispose();	// Empty file case this is called
					line_reader = null;
				}
			}
			catch (Exception e)
			{
				// On failure the reader is dropped as well, so the next call starts over with a
				// fresh stream.
				if (line_reader != null)
					line_reader.Dispose();
				line_reader = null;

				throw new MasterException("IOStream.ReadLine", e);
			}

            return result;
		}

		public void TruncateFile(string text)
		{
			// Expects fstream to have been set by an earlier operation. FileMode.Truncate also
			// needs the file to exist already.
			fstream.Close();
			locked = false;
			append = false;

			try
			{
				fstream = TruncateFS();
			}
			catch (Exception)
			{
				if (fstream != null)
					fstream.Close();
				throw;
			}

			try
			{
				using (StreamWriter sw = new StreamWriter(fstream))
				{
					// Replaces the whole content with text as given, adding no line ending;
					// disposing the writer closes the stream.
					sw.Write(text);
				}
			}
			catch (Exception e)
			{
				throw new MasterException("IOStream.TruncateFile", e);
			}
		}

		public void AppendFile(string text)
		{
			// Because the writer below closes fstream, CanWrite is false on the next call. As a
			// result each call reopens the file in Append mode, which creates the file if needed
			// and writes at its end.
			if (fstream == null || (fstream != null && (fstream.CanWrite == false || locked == true || append == false)))
			{
				if (fstream != null)
					fstream.Close();
				locked = false;
				append = true;

				try
				{
					fstream = AppendFS();
				}
				catch (Exception)
				{
					if (fstream != null)
						fstream.Close();
					throw;
				}
			}

			try
			{
				using (StreamWriter sw = new StreamWriter(fstream))
				{
					sw.WriteLine(text);
				}
			}
			catch (Exception e)
			{
				throw new MasterException("IOStream.AppendFile", e);
			}
		}

		private void CloseFile()
		{
			if (fstream != null)
			{
				fstream.Close();
				fstream.Dispose();
				locked = false;
				append = false;
			}
		}

		private System.IO.FileStream ReadWriteFS()
		{
			System.IO.FileStream readWriteFS = null;
			try
			{
				readWriteFS = new FileStream(file_path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
			}
			catch (Exception e)
			{
				throw new MasterException("IOStream.ReadWriteFS", e);
			}

			return readWriteFS;
		}

		private System.IO.FileStream ReadFS()
		{
			System.IO.FileStream readFS = null;
			try
			{
				// FileShare.None keeps other opens out while reading. On failure a message box
				// naming the path blocks until it is dismissed, and then the error is thrown.
				readFS = new FileStream(file_path, FileMode.OpenOrCreate, FileAccess.Read, FileShare.None);
			}
			catch (Exception e)
			{
                MessageBox.Show("can't open file: " + file_path);
                throw new MasterException("IOStream.ReadFS", e);
			}

			return readFS;
		}

		private System.IO.FileStream TruncateFS()
		{
			System.IO.FileStream truncateFS = null;
			try
			{
				truncateFS = new FileStream(file_path, FileMode.Truncate, FileAccess.Write, FileShare.None);
			}
			catch (Exception e)
			{
				throw new MasterException("IOStream.TruncateFS", e);
			}

			return truncateFS;
		}

		private System.IO.FileStream AppendFS()
		{
			System.IO.FileStream appendFS = null;
			try
			{
				appendFS = new FileStream(file_path, FileMode.Append, FileAccess.Write, FileShare.None);
			}
			catch (Exception e)
			{
				throw new MasterException("IOStream.AppendFS", e);
			}

			return appendFS;
		}

		//-----------------------------------------------------------
		// Locks the file for this program. If another program is using the file
		// at time of lock call the lock system keeps trying to lock the file
		//-----------------------------------------------------------
		private System.IO.FileStream LockFS()
		{
			System.IO.FileStream lockFS = null;

			// Five attempts in all. Every failure except the last waits about 1 ms, so there are
			// at most four waits before the fifth failure is thrown.
			int repeat_times = 5;
			while (true)
			{
				try
				{
					lockFS = new FileStream(file_path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
					// Locks the byte range from 0 to the current length, on top of the exclusive
					// share mode.
					lockFS.Lock(0, lockFS.Length);
					return lockFS;
				}
				catch (Exception e)
				{
					// A stream that opened but could not be locked is closed before the next try.
					if (lockFS != null)
						lockFS.Close();
					if (--repeat_times <= 0)
						throw new MasterException("IOStream.LockFS", e);

					// Busy-waits until the elapsed ticks times nano_tick reach 1,000,000 ns, one
					// millisecond; at 100 ns per tick that is 10,000 ticks.
					delay_timer = Stopwatch.StartNew();
					do
					{
						Thread.SpinWait(1000);
					} while ((delay_timer.ElapsedTicks * nano_tick) < 1000000);
					delay_timer.Stop();
				}
			}
		}
    }
}
