/*
 * Plays the press scenes 2 to 5, repeating one tap-and-wait cycle per sheet, block or round, then
 * checks final positions, scales and printed lines; two tests check that an out-of-turn spring tap
 * is refused and that a child keeps its place after its parent leaves.
 */
using UnityEngine;
using Xunit;

public class PressScenesTests
{
	/// <summary>
	/// Ten commands, "tap 1 roll1" to "tap 10 roll10", reused for each of scene 4's three blocks.
	/// </summary>
	static readonly string[] Springs = Game.Taps ("tap {0} roll{0}", 1, 2, 3, 4, 5, 6, 7, 8, 9, 10);

	[Fact]
	public void MakingSheetsCutsThreeSheetsThenNextGoesToLoadingAndBackToTheMenu ()
	{
		// Each sheet takes twelve seconds of waits: press btn, then cutter.
		string[] sheet = { "tap btn btn", "wait 6", "tap cutter cutter", "wait 6" };
		string printed = Game.Play (2, ["tap wheel wheel", "wait 3.5", .. sheet, .. sheet, .. sheet]);
		Assert.Contains ("particles taskparticles played", printed);
		Assert.Contains ("sound task_s started", printed);
		Game.Near (-3.48f, Game.At ("sheet3").position.y);
		Assert.Equal (1, GameObject.Find ("next").GetComponent<tk2dSprite> ().color.a);
		Assert.Contains ("scene 1 loading loaded", Game.Go ("tap next next"));
		// A fresh Play checks the back button on its own.
		Assert.Contains ("scene 0 main_menu loaded", Game.Play (2, "tap back back"));
	}

	[Fact]
	public void ModelingOnePressesThreeSheetsThenGoesToModelingTwo ()
	{
		string[] round = { "tap machine machine", "wait 4.2", "tap btn btn", "wait 3.2" };
		Game.Play (3, ["wait 1.2", .. round, .. round, .. round, "wait 1.5"]);
		Game.Near (8.52f, Game.At ("sheet3").position.x);
		Game.Near (1.1f, Game.At ("machine").position.y);
		Assert.Contains ("scene 4 modeling2 loaded", Game.Go ("tap next next"));
	}

	[Fact]
	public void ModelingTwoBuildsThreeBlocksThenGoesToShapping ()
	{
		Game.Play (4, ["wait 2.1", .. Springs, "wait 6.5", .. Springs, "wait 6.5", .. Springs, "wait 6"]);
		Game.Near (7, Game.At ("springs3").position.x);
		Game.Near (8, Game.At ("sheet3").position.x);
		Assert.Contains ("scene 5 shapping loaded", Game.Go ("tap next next"));
	}

	[Fact]
	public void ASpringTappedBeforeItsTurnChangesNothing ()
	{
		// Spring 2 is tapped before spring 1, so it stays at x 0 until 1 has been tapped first.
		string printed = Game.Play (4, "wait 2.1", "tap 2 roll2", "wait 1");
		Assert.Contains ("tap on 2 ignored: its button is off", printed);
		Game.Near (0, Game.At ("2").position.x);
		Game.Go ("tap 1 roll1", "tap 2 roll2", "wait 1");
		Game.Near (-0.643f, Game.At ("2").localPosition.x);
	}

	[Fact]
	public void AChildMovesWithItsParentAndStaysWhereItIsLeft ()
	{
		Game.Play (4, ["wait 2.1", .. Springs, "wait 2.25"]);
		Game.Near (7, Game.At ("springs1").position.x);
		// After 1.2 more seconds the basket is back at 0 while springs1 keeps x 7.
		Game.Go ("wait 1.2");
		Game.Near (0, Game.At ("basket").position.x);
		Game.Near (7, Game.At ("springs1").position.x);
	}

	[Fact]
	public void ShappingPlacesTwoRoundsThenGoesToCapping ()
	{
		// The second words follow no single pattern, so this round is written out instead of built
		// with Taps.
		string[] round2 = { "tap 1 roll110", "tap 2 roll220", "tap 3 roll330", "tap 4 roll440", "tap 5 roll550",
			"tap 6 roll66", "tap 7 roll77", "tap 8 roll88", "tap 9 roll99", "tap 10 roll100",
			"tap 11 roll111", "tap 12 roll121", "tap 13 roll131", "tap 14 roll141", "tap 15 roll151" };
		Game.Play (5, ["wait 0.2", .. Game.Taps ("tap {0} roll{0}", 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15),
			"wait 9.3", "tap btn btn", "wait 2.2", .. round2, "wait 3.7"]);
		Game.Near (1, Game.At ("springs1").localScale.x);
		Game.Near (0.21f, Game.At ("basket1").position.x);
		Game.Near (2.5f, Game.At ("15").position.y);
		Assert.Contains ("scene 6 capping loaded", Game.Go ("tap next next"));
	}
}
