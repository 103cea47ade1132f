// Stand-in for the IKVM runtime: only the Java classes that src calls.
using System.Globalization;

namespace IKVM.Attributes
{
	public class LineNumberTableAttribute : System.Attribute
	{
		public LineNumberTableAttribute(byte[] table)
		{
		}
	}
}

namespace java.lang
{
	public class Object
	{
	}

	public class String
	{
		public static string valueOf(int value)
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}
	}
}

namespace java.io
{
	public class File
	{
		public readonly string path;

		public File(string path)
		{
			this.path = path;
		}
	}

	public class FileNotFoundException : System.Exception
	{
		public FileNotFoundException(string message) : base(message)
		{
		}
	}

	public class PrintWriter
	{
		private readonly System.IO.StreamWriter writer;

		public PrintWriter(string path)
		{
			try
			{
				this.writer = new System.IO.StreamWriter(path);
			}
			catch (System.IO.IOException e)
			{
				throw new FileNotFoundException(e.Message);
			}
		}

		public void println(int value)
		{
			this.writer.WriteLine(java.lang.String.valueOf(value));
		}

		public void close()
		{
			this.writer.Dispose();
		}
	}
}

namespace java.util
{
	public class Scanner
	{
		/// <summary>
		/// Items are whole lines when read from a file but whitespace tokens when split from a
		/// string, and nextLine and nextInt each take one item, whereas Java's Scanner reads ints
		/// token by token and lines line by line.
		/// </summary>
		private readonly string[] items;

		private int next;

		public Scanner(java.io.File file)
		{
			if (!System.IO.File.Exists(file.path))
			{
				throw new java.io.FileNotFoundException(file.path + " (No such file or directory)");
			}
			this.items = System.IO.File.ReadAllLines(file.path);
		}

		public Scanner(string text)
		{
			this.items = text.Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries);
		}

		public bool hasNextLine()
		{
			return this.next < this.items.Length;
		}

		public string nextLine()
		{
			return this.items[this.next++];
		}

		public bool hasNextInt()
		{
			return this.next < this.items.Length && int.TryParse(this.items[this.next], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out _);
		}

		public int nextInt()
		{
			return int.Parse(this.items[this.next++], NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
		}

		// The lines are read whole when the scanner is made; no file stays open.
		public void close()
		{
		}
	}
}
