/*
 * Runs the program's entry point on scripted input lines and checks its printed output. Play first
 * resets the static state that a previous run leaves behind (scene list, selectScreen, WELCOME),
 * then redirects the console and returns the non-empty output lines.
 */
using UnityEngine;
using Xunit;

public class JobTests {
	static string[] Play(params string[] lines) {
		GameObject.scene.Clear();
		CarChange.selectScreen = true;
		TEXTS.WELCOME = 0;
		var output = new StringWriter();
		Console.SetIn(new StringReader(string.Join("\n", lines)));
		Console.SetOut(output);
		typeof(CarChange).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
		return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void ButtonsSwitchCameras() {
		var frames = Play("tap 750 550", "tap 400 50", "tap 750 50");
		// Character 7 of each frame line is the camera digit after "camera ".
		Assert.Equal(new[] { '2', '2', '1' }, frames.Select(f => f[7]));
	}

	[Fact]
	public void HomeLoadsSceneZeroFromCameraOne() {
		var output = Play("tap 50 550", "tap 750 550", "tap 50 550");
		Assert.Equal("load scene 0", output[0]);
		Assert.Single(output, "load scene 0");
	}

	[Fact]
	public void AdShowsEverySixtySeconds() {
		var output = Play("wait 59", "wait 2", "wait 59", "wait 2");
		// Any message printed during a frame comes before that frame's line, so indexes 1 and 4
		// are the second and fourth waits, at 61 and 122 seconds.
		Assert.Equal(new[] { 1, 4 }, Enumerable.Range(0, output.Length).Where(i => output[i] == "interstitial ad shown"));
	}

	[Fact]
	public void WelcomeShowsUntilTapped() {
		var frames = Play("tap 20 20", "tap 400 300", "drive", "select");
		Assert.Contains("Welcome", frames[0]);
		Assert.DoesNotContain("Welcome", frames[3]);
	}

	[Fact]
	public void DrivingShowsButtonsAndCounter() {
		var frames = Play("wait 1", "drive");
		Assert.StartsWith("camera 1 | BUTTON_2 LOGO LOGO2 |", frames[0]);
		Assert.Equal("camera 1 | HOME BUTTON_1 BUTTON_2 | [] Find Objects 0/50", frames[1]);
	}
}
