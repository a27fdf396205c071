// Stand-in for java.io as Mono.Android binds it: files and readers of this machine's own file system.
using System;
using System.IO;

namespace Java.IO
{
	public class IOException : Java.Lang.Exception
	{
		public IOException(string message) : base(message) { }
	}

	public class File : Java.Lang.Object
	{
		internal readonly string Path;

		public File(string pathname) { Path = pathname; }

		public bool Exists() => System.IO.File.Exists(Path) || Directory.Exists(Path);
	}

	public abstract class Reader : Java.Lang.Object
	{
		internal TextReader Text;

		public void Close() => Text.Dispose();
	}

	public class InputStreamReader : Reader
	{
		public InputStreamReader(Stream @in) { Text = new StreamReader(@in); }
	}

	public class FileReader : InputStreamReader
	{
		public FileReader(File file) : base(Open(file)) { }

		private static Stream Open(File file)
		{
			try
			{
				return System.IO.File.OpenRead(file.Path);
			}
			catch (System.Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException)
			{
				// Java's FileReader throws FileNotFoundException, a subclass of IOException, when
				// the file can't be opened; this stub throws a plain IOException instead.
				throw new IOException($"{file.Path}: {e.Message}");
			}
		}
	}

	public class BufferedReader : Reader
	{
		public BufferedReader(Reader @in) { Text = @in.Text; }

		public string ReadLine()
		{
			try
			{
				return Text.ReadLine();
			}
			catch (System.IO.IOException e)
			{
				throw new IOException(e.Message);
			}
		}
	}
}
