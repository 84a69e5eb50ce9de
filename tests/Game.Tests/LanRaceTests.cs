/*
 * Runs two copies of the play program as separate processes, one hosting a LAN drag race and one
 * joining it, and reads what each prints. Play locates play.dll beside the test build and writes
 * each player's script into its data folder. Start launches dotnet with that dll and folder and
 * pipes the script to standard input. Value pulls "name = value" pairs out of the output, so the
 * test can compare times, results and money between the two sides.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>Two host-example processes on this machine, one hosting and one joining, race each other.</summary>
public class LanRaceTests : Host
{
	/// <summary>
	/// Walks up from the test output folder until one holds play/play.csproj. It then builds the
	/// dll path from the same last two folder names as the test build, so matching build folders
	/// are used.
	/// </summary>
	static string Play(string data, string script)
	{
		var bin = new DirectoryInfo(System.AppContext.BaseDirectory.TrimEnd('/', '\\'));
		var root = bin;
		while (!File.Exists(Path.Combine(root.FullName, "play", "play.csproj"))) root = root.Parent;
		string dll = Path.Combine(root.FullName, "play", "bin", bin.Parent.Name, bin.Name, "play.dll");
		File.WriteAllText(Path.Combine(data, "script.txt"), script);
		return dll;
	}

	static Process Start(string dll, string data)
	{
		var p = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" \"" + data + "\"")
		{ RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false });
		// The whole script is written and stdin is closed at once, so the player reads the script
		// through to its end.
		p.StandardInput.Write(File.ReadAllText(Path.Combine(data, "script.txt")));
		p.StandardInput.Close();
		return p;
	}

	/// <summary>
	/// Both scripts open the garage, connect on the given port and start the race; the host presses
	/// the left button at y 250 and the client the right one. The host then hits ground and waits
	/// for the client's time, while the client rides to dragend. The get, show and prefs lines
	/// print the values, result texts and Money that the test reads back.
	/// </summary>
	static string Script(int port, bool host, int bikepower) { return string.Join("\n",
		"scene DragGarage StartGraphics DragGarage MultiPlayerLAN",
		"set MultiPlayerLAN.connectionPort " + port,
		"frames 2", "click 40 292", "click 645 37", "click 425 125", "click 425 125",
		host ? "click 250 250" : "click 550 250",
		"until Application.loadedLevelName Drag",
		"scene Drag Drag DragFinish@FinishLine DragBikeSelect Rideing@Player PlayerHit CameraDrag AIPDistance checkwheelair",
		"set Rideing.bikepower " + bikepower,
		"wait 10", "click 680 398", "until Drag.Go True", "hold UpArrow",
		// the host crashes; the client finishes, and only its time goes to the other side
		host ? "wait 2\ntrigger PlayerHit ground\nuntil MultiPlayerLAN.P2time !0" : "until Rideing.dragend True", "wait 12",
		"get Rideing.mpplayertime", "get MultiPlayerLAN.P2time", "get AIPDistance.MP_P1", "get AIPDistance.MP_P2",
		"show", "click 700 398", "wait 6", "prefs", "") + "\n"; }

	/// <summary>
	/// Returns the first run of non-space characters after "name = ", or an empty string if the
	/// name was not printed. For example, "Money = 480" gives "480".
	/// </summary>
	static string Value(string output, string name) { return Regex.Match(output, Regex.Escape(name) + " = (\\S+)").Groups[1].Value; }

	[Fact]
	public void WhenTheHostCrashesTheClientWhoFinishesWinsTheBet()
	{
		// The port comes from the process id, so separate test runs rarely share one; for example,
		// id 4321 gives port 26321.
		int port = 26000 + System.Environment.ProcessId % 1000;
		string hostData = Path.Combine(Data, "host"), clientData = Path.Combine(Data, "client");
		foreach (var d in new[] { hostData, clientData })
		{
			Directory.CreateDirectory(d);
			// Both players start with 500 money and bike type 0 in slot 1, written in the prefs
			// file format that the player reads.
			File.WriteAllText(Path.Combine(d, "PlayerPrefs.txt"), "Money float 500\nbikeslot1biketype int 0\n");
		}
		string dll = Play(hostData, Script(port, true, 3));
		Play(clientData, Script(port, false, 1));
		var host = Start(dll, hostData);
		// The host gets a half-second head start before the client is launched.
		System.Threading.Thread.Sleep(500);
		var client = Start(dll, clientData);
		// Both outputs are read asynchronously before the waits, so neither process can block on a
		// full output pipe.
		var hostRead = host.StandardOutput.ReadToEndAsync();
		var clientRead = client.StandardOutput.ReadToEndAsync();
		// A single & makes the test also wait for the client when the host has timed out.
		bool done = host.WaitForExit(120000) & client.WaitForExit(120000);
		if (!done) { try { host.Kill(); client.Kill(); } catch (System.Exception) { } }
		Assert.True(done);
		string h = hostRead.Result, c = clientRead.Result;
		// The client never received a time from the crashed host, so its P2time is 0. The host
		// received the client's own time.
		Assert.Equal("0", Value(c, "MultiPlayerLAN.P2time"));
		Assert.Equal(Value(c, "Rideing.mpplayertime"), Value(h, "MultiPlayerLAN.P2time"));
		Assert.Contains("\"lose!\"", h);
		Assert.Contains("\"win!\"", c);
		// The bet is 20: the loser goes from 500 down to 480 and the winner from 500 up to 520.
		Assert.Equal("480", Value(h, "Money"));
		Assert.Equal("520", Value(c, "Money"));
		// both bars follow both players: the client, who finished, is ahead of the host on each side
		Assert.Equal(Value(h, "AIPDistance.MP_P2"), Value(c, "AIPDistance.MP_P2"));
		foreach (string o in new[] { h, c })
			Assert.True(float.Parse(Value(o, "AIPDistance.MP_P2")) > float.Parse(Value(o, "AIPDistance.MP_P1")) && float.Parse(Value(o, "AIPDistance.MP_P1")) > 0, o);
	}
}
