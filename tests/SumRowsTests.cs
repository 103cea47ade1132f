/*
 * Runs SumRows end to end on files in a temporary directory. Run sets the input and output paths,
 * attaches a new Workspace, calls Compute and returns the workspace so the tests can check it
 * beside out.txt.
 */
using System.IO;
using components;
using TraceLabSDK;
using TraceLabSDK.Types.Generics.Collections;
using Xunit;

namespace tests
{
	public class SumRowsTests
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets its own directory and no
		/// out.txt is left over from another test.
		/// </summary>
		private readonly string dir = Directory.CreateTempSubdirectory().FullName;

		private Workspace Run(string input)
		{
			SumRows component = new SumRows(new ComponentLogger());
			Config config = (Config)component.Configuration;
			config.setInputFile(Path.Combine(this.dir, input));
			config.setOutputFile(Path.Combine(this.dir, "out.txt"));
			component.Workspace = new Workspace();
			component.Compute();
			return component.Workspace;
		}

		[Fact]
		public void WritesRowSumsAndStoresRunningSums()
		{
			File.WriteAllText(Path.Combine(this.dir, "in.txt"), "1 2 3\n\n4 x 5\n2147483647 1\n-7 10 y 3");
			Workspace workspace = this.Run("in.txt");
			// The fourth row tests overflow: 2147483647 + 1 is expected to wrap around to
			// -2147483648.
			Assert.Equal(new[] { "6", "0", "4", "-2147483648", "3" }, File.ReadAllLines(Path.Combine(this.dir, "out.txt")));
			Assert.Equal(new[] { "1", "3", "6", "4", "2147483647", "-2147483648", "-7", "3" }, (StringList)workspace["Contents"]);
		}

		[Fact]
		public void MissingInputFailsAndLeavesNoOutput()
		{
			Assert.Throws<java.io.FileNotFoundException>(() => this.Run("missing.txt"));
			Assert.False(File.Exists(Path.Combine(this.dir, "out.txt")));
		}
	}
}
