/*
 * Reads the configured input file line by line, sums the integers on each line and writes one sum
 * per line to the output file. It also collects the running totals into a list and stores it in
 * the workspace under "Contents". The constructor links the configuration object that Compute
 * later reads its paths from.
 */
using System;
using TraceLabSDK;



using java.io;
using java.util;
namespace components

{
	[Component(Name = "Sum Rows", Description = "Sums the rows of integers from a .txt file and saves them to a new .txt file", Author = "Sample Author", Version = "1.0", ConfigurationType = typeof(Config))]
	[IOSpec(IOType = IOSpecType.Output, Name = "Contents", DataType = typeof(TraceLabSDK.Types.Generics.Collections.StringList))]

	[Tag("File Reader")]
	public class SumRows : TraceLabSDK.BaseComponent

	{
		private Config config;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTableAttribute(new byte[] {159, 173, 105, 107, 108})]
		public SumRows(TraceLabSDK.ComponentLogger log) : base(log)
		{
			this.config = new Config();
			// Configuration refers to the same Config instance held in the field, so paths set
			// through Configuration are the ones Compute reads.
			this.Configuration = this.config;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {159, 186, 166, 108, 236, 
			69, 177, 168, 104, 99, 
			104, 169, 105, 108, 105, 
			202, 105, 162, 177, 251, 
			69, 2, 98, 237, 69})]
		public override void Compute()
		{
			TraceLabSDK.Types.Generics.Collections.StringList list = new TraceLabSDK.Types.Generics.Collections.StringList();

			string filepath = config.getInputFile();
			string filepath_out = config.getOutputFile();
			try
			{
				java.util.Scanner fileScan = new java.util.Scanner(new java.io.File(filepath));	
				PrintWriter printOut = new PrintWriter(filepath_out);
				while (fileScan.hasNextLine())
				{


					// Reset for each line, so a line with no leading integer writes 0.
					int add_result = 0;
					string str = fileScan.nextLine();
					java.util.Scanner scanLine = new java.util.Scanner(str);
					// Stops at the first token that isn't an integer, so "1 2 x 3" sums to 3.
					while (scanLine.hasNextInt())
					{
						add_result += scanLine.nextInt();
						// Runs once per integer, so the line "1 2 3" adds 1, 3 and 6 to the list,
						// while the file gets only 6.
						list.Add(java.lang.String.valueOf(add_result));
					}
					printOut.println(add_result);
				}
				fileScan.close();
				Workspace.Store("Contents", list);
				printOut.close();


			}
			catch (java.io.FileNotFoundException e)
			{

				Logger.Info(e);
				// Logs and rethrows when either path can't be opened, so nothing is stored.
				throw;

			}

		}
	}

}
