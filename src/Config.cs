/*
 * Holds the input and output file paths as plain strings that start null and change only through
 * the setters, which store any value, null included, without checks.
 */
using System;


namespace components
{
	public class Config : java.lang.Object
	{


		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {159, 153, 104, 103})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Config() : base()
		{
			// Both paths stay null until set, so the caller must supply them before they are read.
			this.InputFile = null;
			this.OutputFile = null;
		}


		private string InputFile;

		private string OutputFile;


		public virtual string getInputFile()
		{
			return this.InputFile;
		}


		public virtual string getOutputFile()
		{
			return this.OutputFile;
		}


		public virtual void setInputFile(string value)
		{
			this.InputFile = value;
		}


		public virtual void setOutputFile(string value)
		{
			this.OutputFile = value;
		}
	}
}
