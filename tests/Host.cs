// Runs the host as a user does: a new process for each run (the scripts share static fields),
// the commands typed on its standard input, and what it printed back.
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Host
{
	// Typed-command runs that several jobs start with (commands are parted by ';').
	public const string ToDoor = "frames 2;axis 1 -1;frames 62;axis 0 0;frames 1";
	public const string ToStairs = "frames 2;axis -1 -1;frames 62;axis 0 0;frames 1";
	public const string StartStage = "click questkaisi;frames 1";
	public const string WinStage = StartStage + ";click tameru;stay tikaihonoo 4200";
	public const string LoseStage = StartStage + ";enter MMDPapa 20";

	// What the last look printed: from its last line that starts with the marker.
	public static string Last(string output, string marker = "player ")
	{
		return output.Substring(output.LastIndexOf(marker));
	}

	public static string Run(string commands, string scene = null)
	{
		string dll = Path.Combine(Path.GetDirectoryName(typeof(Host).Assembly.Location), "host.dll");
		ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + dll + "\"" + (scene == null ? "" : " " + scene));
		start.RedirectStandardInput = true;
		start.RedirectStandardOutput = true;
		using (Process process = Process.Start(start))
		{
			process.StandardInput.Write(commands.Replace(";", "\n") + "\n");
			process.StandardInput.Close();
			string output = process.StandardOutput.ReadToEnd();
			process.WaitForExit();
			Assert.Equal(0, process.ExitCode);
			return output;
		}
	}
}
