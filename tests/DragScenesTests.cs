/*
 * Checks the drag-driven scenes (covering, packing, boxing, delivery) end to end through the
 * player's commands. Each test starts a scene by build index and feeds it tap, drag and wait
 * lines. It then asserts on positions, scales and sprites, and on printed lines such as the next
 * scene's load message.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class DragScenesTests
{
	[Fact]
	public void CoveringPressesTenBallsIntoTheBasketThenGoesToPacking ()
	{
		// These are the taps and waits that come before each numbered ball is dragged to the
		// origin; the waits let the scene's timed steps run.
		string[] ball = { "tap wheel wheel", "wait 2.6", "tap btn1 btn1", "wait 1.2", "tap btn2 btn2", "wait 4.2" };
		string[] rows = { "tap btn3 btn3", "wait 6.2", "tap btn4 btn4", "wait 6.2", "tap btn5 btn5", "wait 6.2", "tap btn6 btn6", "wait 6.2" };
		Game.Play (10, rows);
		for (int i = 1; i <= 10; i++)
			Game.Go ([.. ball, "drag " + i + " 0 0"]);
		Game.Go ("wait 3.6");
		Assert.Equal ("final_ball", GameObject.Find ("10").GetComponent<tk2dSprite> ().spriteName);
		Game.Near (3.8f, Game.At ("10").position.x);
		Game.Near (-1.2f, Game.At ("10").position.y);
		Assert.Contains ("scene 11 packing loaded", Game.Go ("tap next next"));
	}

	[Fact]
	public void PackingFillsThreeToysThenGoesToLoading ()
	{
		// One round drags three numbered items in a row (first 11 gives 11, 12, 13), then taps the
		// wheel and waits.
		string[] round (int first) => ["drag " + first + " 0 0", "drag " + (first + 1) + " 0 0", "drag " + (first + 2) + " 0 0", "tap wheel wheel", "wait 5.2"];
		Game.Play (11, [.. round (11), .. round (14), .. round (17), "wait 2.6"]);
		foreach (string toy in new[] { "b1", "b2", "b3" })
			Game.Near (6, Game.At (toy).position.x);
		Game.Near (0, Game.At ("bottle3").localScale.x);
		Assert.Contains ("scene 1 loading loaded", Game.Go ("tap next next"));
	}

	[Fact]
	public void BoxingClosesThreeBoxesThenGoesToDelivery ()
	{
		string[] box (int first) => ["drag b" + first + " 0 0", "drag b" + (first + 1) + " 0 0", "drag b" + (first + 2) + " 0 0", "wait 6.1"];
		Game.Play (12, ["wait 3.2", .. box (1), .. box (4), .. box (7)]);
		foreach (string closed in new[] { "close_box1", "close_box2", "close_box3" }) {
			Game.Near (7, Game.At (closed).position.x);
			Game.Near (1, Game.At (closed).localScale.x);
		}
		Assert.Contains ("scene 13 delivery loaded", Game.Go ("tap next next"));
	}

	[Fact]
	public void DeliveryLoadsTheThreeBoxesThenGoesToTheEnd ()
	{
		Game.Play (13, "drag box3 0 0", "drag box2 0 0", "drag box1 0 0", "wait 3.7");
		Game.Near (1.85f, Game.At ("box1").position.x);
		Assert.Contains ("scene 14 end loaded", Game.Go ("tap next next"));
	}

	[Fact]
	public void AnItemReleasedOffTheTargetGoesBackAndPulsesAgainUnhandled ()
	{
		Game.Play (13, "wait 0.1");
		Transform box3 = Game.At ("box3");
		// Setting box3 at (-3, 1) before the drag gives a known spot to check it returns to after
		// the release at (3, 3).
		box3.position = new Vector3 (-3, 1);
		string printed = Game.Go ("drag box3 3 3");
		Assert.Contains ("sound pick_sound started", printed);
		Game.Near (-3, box3.position.x);
		Game.Near (1, box3.position.y);
		Assert.Equal (2, box3.GetComponent<tk2dSprite> ().SortingOrder);
		// The scale is read just after release, so the 0.2 s wait can show it moving again.
		float released = box3.localScale.x;
		Game.Go ("wait 0.2");
		Assert.NotEqual (released, box3.localScale.x);
		// DragTo prints this when the object is hidden or has no collider.
		Assert.Contains ("box2 cannot be picked up", Game.Go ("drag box2 0 0"));
	}

	[Fact]
	public void OnlyTheArmedItemMovesAndOnceDroppedItIsHandedOnAndStays ()
	{
		string printed = Game.Play (13, "drag box2 3 3", "drag box3 0 0", "wait 1", "drag box3 -3 -3");
		Assert.Contains ("box2 cannot be picked up", printed);
		Game.Near (0, Game.At ("box2").position.x);
		Game.Near (1.85f, Game.At ("box3").position.x);
		Game.Near (0.0911f, Game.At ("box3").position.y);
		// GetComponent never adds a missing script, so null here means box3 no longer has its
		// Drag.
		Assert.Null (GameObject.Find ("box3").GetComponent<Drag> ());
		Assert.Single (Regex.Matches (Game.Go ("drag box2 0 0"), "box2 cannot be picked up"));
	}
}
