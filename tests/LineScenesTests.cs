/*
 * Plays scenes 6 to 9 with timed waits and taps, then checks where named objects ended, their
 * scale or angle, and what was printed; most tests end by tapping next and finding the next
 * scene's load line.
 */
using UnityEngine;
using Xunit;

public class LineScenesTests
{
	[Fact]
	public void CappingShowsTheAdPressesTheCapAndCarriesItOffThenGoesToPasting ()
	{
		// Taps turns 1 to 15 into commands such as "tap 3 roll3", placed between the two waits.
		string printed = Game.Play (6, ["wait 0.2", .. Game.Taps ("tap {0} roll{0}", 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15), "wait 11"]);
		Assert.Contains ("ad: Unity video ad shown", printed);
		Game.Near (8.06f, Game.At ("cap1").position.x);
		Game.Near (8.06f, Game.At ("springs1").position.x);
		// Go returns everything printed since Play, so this search also covers the earlier steps.
		Assert.Contains ("scene 7 pasting loaded", Game.Go ("tap next next"));
	}

	[Fact]
	public void PastingCoatsTheBallsInOrderThenGoesToBallMaking ()
	{
		// Balls 3 to 8 and 13 to 15 are tapped first, then 1, 2 and 9 to 12 after 3.7 more
		// seconds.
		Game.Play (7, ["tap btn btn", "wait 6.3", .. Game.Taps ("tap ball{0} ball{0}", 3, 4, 5, 6, 7, 8, 13, 14, 15),
			"wait 3.7", .. Game.Taps ("tap ball{0} ball{0}", 1, 2, 9, 10, 11, 12), "wait 3.8", "tap btn1 btn1", "wait 7.8"]);
		Game.Near (4.93f, Game.At ("ball3").position.x);
		Game.Near (0, Game.At ("ball3").localScale.x);
		Game.Near (1, Game.At ("balls_layer").localScale.x);
		Assert.Contains ("scene 8 ball_making loaded", Game.Go ("tap next next"));
	}

	[Fact]
	public void BallMakingRollsTheBallsIntoTheCartThatCarriesThemOffThenGoesToMixing ()
	{
		Game.Play (8, "tap handle handle", "wait 24.2");
		Game.Near (8, Game.At ("basket").position.x);
		// b1 should end 1.208 to the right of the basket at 8, so at 9.208.
		Game.Near (8 + 1.208f, Game.At ("b1").position.x);
		Game.Near (-0.95f - 0.916f, Game.At ("b15").position.y);
		Assert.Contains ("scene 9 mixing loaded", Game.Go ("tap next next"));
	}

	[Fact]
	public void APausedLoopingTweenStaysWhereItStoppedWhileTimeRunsOn ()
	{
		Game.Play (8, "tap handle handle", "wait 2.5");
		float stopped = Game.At ("handle").localEulerAngles.z;
		Game.Go ("wait 2");
		// The angle read after 2.5 seconds must have moved below zero, and still be the same two
		// seconds later.
		Assert.InRange (stopped, -1499, -1);
		Assert.Equal (stopped, Game.At ("handle").localEulerAngles.z);
	}

	[Fact]
	public void MixingPoursTheBallsRunsTheDrumThenGoesToCovering ()
	{
		Game.Play (9, "wait 14.6", "tap btn btn", "wait 7.2", "tap wheel wheel", "wait 5.7");
		foreach (string ball in new[] { "12", "13", "14", "15" })
			Game.Near (0, Game.At (ball).localScale.x);
		Game.Near (7.5f, Game.At ("basket").position.x);
		Assert.Contains ("scene 10 covering loaded", Game.Go ("tap next next"));
	}
}
