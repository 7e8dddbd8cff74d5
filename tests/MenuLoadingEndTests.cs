/*
 * Plays the menu, loading and end scenes, checking the ad counter on GameManager, the ad and store
 * lines, and which scene each button or timer loads.
 */
using System.Text.RegularExpressions;
using Xunit;

public class MenuLoadingEndTests
{
	/// <summary>
	/// Only this prefix is checked, so any app id after it passes.
	/// </summary>
	const string Store = "URL opened: https://play.google.com/store/apps/details?id=";

	[Fact]
	public void MainMenuResetsTheCountAndSwitchesPlayOnOnlyAfterTheIntro ()
	{
		// Set to 5 so that reading 0 afterwards shows that scene 0 reset it.
		GameManager.Instance.adCount = 5;
		string printed = Game.Play (0, "wait 2.4", "tap play play");
		Assert.Equal (0, GameManager.Instance.adCount);
		Assert.Contains ("tap on play ignored: its button is off", printed);
		Assert.DoesNotContain ("scene 2", printed);
		Game.Near (0.61f, Game.At ("logo").position.y);
		// The play tap at 2.4 seconds is refused, while the one at 2.6 seconds loads scene 2.
		printed = Game.Go ("wait 0.2", "tap rate ratebtnaction", "tap play play");
		Assert.Contains (Store, printed);
		Assert.Contains ("scene 2 making_sheets loaded", printed);
	}

	[Fact]
	public void LoadingShowsTheAdThenGoesToModelingFirstAndToBoxingSecond ()
	{
		GameManager.Instance.adCount = 0;
		string printed = Game.Play (1, "wait 4.9");
		Assert.Contains ("ad: AdMob interstitial shown", printed);
		Assert.DoesNotContain ("scene 3", printed);
		Assert.Contains ("scene 3 modeling1 loaded", Game.Go ("wait 0.2"));
		// A second Play of scene 1, with adCount not reset in between, loads boxing instead of
		// modeling.
		Assert.Contains ("scene 12 boxing loaded", Game.Play (1, "wait 5.1"));
		Assert.Single (Regex.Matches (Game.Play (1, "wait 6"), "scene .* loaded"));
	}

	[Fact]
	public void EndDrivesTheTruckInAndItsButtonsLeadBack ()
	{
		string printed = Game.Play (14, "wait 6");
		Assert.Contains ("ad: Chartboost interstitial shown", printed);
		Assert.Contains ("sound truck_s stopped", printed);
		Game.Near (1.02f, Game.At ("truck").localPosition.x);
		printed = Game.Go ("tap rate ratebtnaction", "tap replay replay");
		Assert.Contains (Store, printed);
		Assert.Contains ("scene 2 making_sheets loaded", printed);
		Assert.Contains ("scene 0 main_menu loaded", Game.Play (14, "tap home home"));
	}
}
