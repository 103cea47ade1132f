using System;
using System.Collections.Generic;
using components;
using TraceLabSDK;

namespace example
{
	// Does the host's part: configures SumRows, runs it and prints what it stored.
	public static class Program
	{
		public static void Main(string[] args)
		{
			SumRows component = new SumRows(new ComponentLogger());
			Config config = (Config)component.Configuration;
			config.setInputFile(args[0]);
			config.setOutputFile(args[1]);
			component.Workspace = new Workspace();
			component.Compute();
			if (component.Workspace.TryGetValue("Contents", out object contents))
			{
				Console.WriteLine("Contents: " + string.Join(" ", (IEnumerable<string>)contents));
			}
		}
	}
}
