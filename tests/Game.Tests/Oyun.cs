using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Runs the game as examples/Play does, in a folder of its own (so a fresh PlayerPrefs file),
/// from typed commands, and reads what it prints. Each run is a new process, so the scripts' statics
/// start fresh; running again in the same folder is a restart of the game.</summary>
public sealed class Oyun
{
	/// <summary>
	/// Each instance gets its own temp folder. Prefs must be called before Oyna to seed it.
	/// </summary>
	public readonly string Klasor = Directory.CreateTempSubdirectory ("oyun").FullName;
	public string[] Cikti { get; private set; }
	public string Hatalar { get; private set; }

	/// <summary>From the start to the given level, everything unlocked when it is past Level1.</summary>
	public static string Bolum (int n) => "wait 4\nclick onClickPlayButton\nwait 1\nclick onClickLevel" + n + "\nwait 1\n";

	public Oyun Prefs (string satirlar)
	{
		// One key=value per line, newline-terminated.
		File.WriteAllText (Path.Combine (Klasor, "PlayerPrefs.txt"), satirlar + "\n");
		return this;
	}

	public string PrefsDosyasi => File.ReadAllText (Path.Combine (Klasor, "PlayerPrefs.txt"));

	public Oyun Oyna (string komutlar)
	{
		var info = new ProcessStartInfo ("dotnet", Path.Combine (AppContext.BaseDirectory, "Play.dll")) {
			WorkingDirectory = Klasor, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
		};
		using var p = Process.Start (info);
		// Both streams are read before stdin is written, so a full output pipe cannot stall the
		// game while the test blocks on writing.
		var cikti = p.StandardOutput.ReadToEndAsync ();
		var hatalar = p.StandardError.ReadToEndAsync ();
		p.StandardInput.Write (komutlar);
		// Closing stdin ends the command list. WaitForExit then blocks until the process ends.
		p.StandardInput.Close ();
		p.WaitForExit ();
		// Each run replaces Cikti and Hatalar, so Say and Goster see only the latest run.
		Cikti = cikti.Result.Split ('\n', StringSplitOptions.RemoveEmptyEntries);
		Hatalar = hatalar.Result;
		// Any "Exception" on stderr fails the calling test.
		Assert.DoesNotContain ("Exception", Hatalar);
		return this;
	}

	/// <summary>The lines that `show NAME` printed, in order.</summary>
	public string[] Goster (string name) => Cikti.Where (l => l.StartsWith (name + " ")).ToArray ();

	/// <summary>
	/// Only whole, exact lines are counted.
	/// </summary>
	public int Say (string satir) => Cikti.Count (l => l == satir);

	public static (float x, float y) Yer (string satir)
	{
		// The first "(x, y)" pair is used. For example, "siyahPlatform (5.32, 6) active" gives
		// (5.32f, 6f). A line without a pair makes float.Parse throw.
		var m = Regex.Match (satir, @"\((-?[\d.]+), (-?[\d.]+)\)");
		return (float.Parse (m.Groups[1].Value, CultureInfo.InvariantCulture), float.Parse (m.Groups[2].Value, CultureInfo.InvariantCulture));
	}
}
