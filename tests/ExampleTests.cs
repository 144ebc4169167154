/*
 * Runs Example.Main end to end with a chosen PLAY_ACCOUNT and command-line arguments, captures its
 * console output, and checks the text of the share links and which sign-in event is logged after a
 * click.
 */
using System;
using System.IO;
using Xunit;

// Console.SetOut is process-wide, so every test stays in this one class.
public class ExampleTests {
	static string Run (string account, params string[] args) {
		// A null account deletes the variable, so PlayService.ConnectToPlaySertivce sends
		// PlayerDisconected instead of PlayerConnectd.
		Environment.SetEnvironmentVariable("PLAY_ACCOUNT", account);
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Example.Main(args);
		return output.ToString();
	}

	[Fact]
	public void ShareBouncesThenPostsScoreInPlayAndBestElsewhere () {
		string play = Run(null, "play", "42", "100", "0", "0");
		Assert.StartsWith("PunchScale share x=0.1 y=0.1\nOpenURL ", play);
		Assert.Contains("description=Hey%20i%20have%20scored%2042%20in", play);
		Assert.Contains("description=Hey%20my%20highscore%20is%20100%20in", Run(null, "menu", "42", "100", "0", "0"));
	}

	[Fact]
	public void ConnectClickLogsWhatTheSignInAnswers () {
		Assert.EndsWith("Player Connected Event received\n", Run("player", "menu", "0", "0", "50", "100"));
		Assert.DoesNotContain("Event received", Run("player", "menu", "0", "0", "300", "100"));
		Assert.EndsWith("Player Disconected Event received\n", Run(null, "menu", "0", "0", "50", "100"));
	}
}
