/*
 * Runs a tap-in-order sequence over scene objects named "1" to "15", each carrying a tk2dButton
 * and a tk2dSprite. Each roll step disables its own object, slides it to a fixed local spot in one
 * second and enables the next numbered object. After object 15, a timed coroutine animates other
 * named objects and then enables "btn". btn replays a short setup and re-enables "1"; a second set
 * of steps (roll110 to roll151) uses the same objects with 0.7 scale and different targets, and
 * ends by enabling "next". Almost all state lives in the scene and is reached through
 * GameObject.Find by name, so renaming, deactivating or duplicating those objects breaks the
 * chain.
 */
using UnityEngine;
using System.Collections;

public class shapping : MonoBehaviour
{
	/// <summary>
	/// Must be assigned in the Inspector, because the code switches this object off and back on
	/// through this reference rather than by name.
	/// </summary>
	public GameObject springs1;
	/// <summary>
	/// Assigned in the Inspector; only btn_action uses it, switching it on, and nothing in this
	/// class switches it off again.
	/// </summary>
	public GameObject ball_cover;
	public int count ;
	/// <summary>
	/// Button "1" is not enabled here but from a coroutine a tenth of a second later, so the first
	/// tap can only land after that delay.
	/// </summary>
	void Start()
	{
		StartCoroutine("strt");
	}
	IEnumerator strt()
	{
		yield return new WaitForSeconds(0.1f); 
		// This pair of lines, enabling the button and then adding ScaleBtnEffect, is the hand-off
		// that ends every step of the chain.
		GameObject.Find("1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("1").AddComponent<ScaleBtnEffect>();

	}
	/// <summary>
	/// The pattern for each step through roll14: disable its own button, pause iTween on it so an
	/// earlier tween stops, raise its sorting order to 8 so it draws above lower-ordered sprites,
	/// tween it in 1s at constant speed to a fixed spot, and pass control to the next number. None
	/// of the roll methods, btn or next is called inside this class.
	/// </summary>
	void roll1()
	{
		GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("1"));
		GameObject.Find("1").GetComponent<tk2dSprite>().SortingOrder = 8;
		// islocal makes x and y relative to the parent. The first-pass targets form three rows of
		// five, at y near -0.52, -0.17 and 0.17, with x stepping by about 1.2 from -2.67 to 2.2.
		iTween.MoveTo(GameObject.Find("1"), iTween.Hash("x",-2.67f,"y",-0.52f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("2").AddComponent<ScaleBtnEffect>();

	}
	#region first row
	/// <summary>
	/// Same steps as roll1 for object 2, which takes the second slot of the bottom row at x -1.45.
	/// </summary>
	void roll2()
	{
		GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("2"));
		GameObject.Find("2").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.MoveTo(GameObject.Find("2"), iTween.Hash("x",-1.45f,"y",-0.52f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("3").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("3").AddComponent<ScaleBtnEffect>();
	}
	void roll3()
	{
		GameObject.Find("3").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("3"));
		GameObject.Find("3").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.MoveTo(GameObject.Find("3"), iTween.Hash("x",-0.29f,"y",-0.51f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("4").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("4").AddComponent<ScaleBtnEffect>();
	}
	void roll4()
	{
		GameObject.Find("4").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("4"));
		GameObject.Find("4").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.MoveTo(GameObject.Find("4"), iTween.Hash("x",0.91f,"y",-0.51f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("5").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("5").AddComponent<ScaleBtnEffect>();

	}
	void roll5()
	{
		GameObject.Find("5").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("5"));
		GameObject.Find("5").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.MoveTo(GameObject.Find("5"), iTween.Hash("x",2.18f,"y",-0.53f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("6").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("6").AddComponent<ScaleBtnEffect>();

	}
	#endregion


	#region second row
	/// <summary>
	/// Starts the middle row at y about -0.17, which is again filled left to right.
	/// </summary>
	void roll6()
	{
		GameObject.Find("6").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("6"));
		GameObject.Find("6").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.MoveTo(GameObject.Find("6"), iTween.Hash("x",-2.65f,"y",-0.17f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("7").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("7").AddComponent<ScaleBtnEffect>();
	}
	void roll7()
	{
		GameObject.Find("7").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("7"));
		GameObject.Find("7").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.MoveTo(GameObject.Find("7"), iTween.Hash("x",-1.42f,"y",-0.181f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("8").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("8").AddComponent<ScaleBtnEffect>();
	}
	void roll8()
	{
		GameObject.Find("8").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("8"));
		GameObject.Find("8").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.MoveTo(GameObject.Find("8"), iTween.Hash("x",-0.28f,"y",-0.17f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("9").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("9").AddComponent<ScaleBtnEffect>();
	}
	void roll9()
	{
		GameObject.Find("9").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("9"));
		GameObject.Find("9").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.MoveTo(GameObject.Find("9"), iTween.Hash("x",0.9f,"y",-0.181f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("10").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("10").AddComponent<ScaleBtnEffect>();

	}
	void roll10()
	{
		GameObject.Find("10").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("10"));
		GameObject.Find("10").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.MoveTo(GameObject.Find("10"), iTween.Hash("x",2.22,"y",-0.176f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("11").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("11").AddComponent<ScaleBtnEffect>();

	}
	#endregion

	#region thrird row
	/// <summary>
	/// The top row fills right to left. Object 11 lands at x 2.16, and each later step lands about
	/// 1.2 further left, ending with 15 at -2.68.
	/// </summary>
	void roll11()
	{
		GameObject.Find("11").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("11"));
		GameObject.Find("11").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.MoveTo(GameObject.Find("11"), iTween.Hash("x",2.16f,"y",0.176f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("12").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("12").AddComponent<ScaleBtnEffect>();

	}
	void roll12()
	{
		GameObject.Find("12").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("12"));
		GameObject.Find("12").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.MoveTo(GameObject.Find("12"), iTween.Hash("x",0.906f,"y",0.161f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("13").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("13").AddComponent<ScaleBtnEffect>();
	}
	void roll13()
	{
		GameObject.Find("13").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("13"));
		GameObject.Find("13").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.MoveTo(GameObject.Find("13"), iTween.Hash("x",-0.277f,"y",0.17f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("14").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("14").AddComponent<ScaleBtnEffect>();

	}
	/// <summary>
	/// The sorting order is set before Pause here, unlike the other steps. The two calls touch the
	/// sprite and the tweens separately, so their order does not change the result.
	/// </summary>
	void roll14()
	{
		GameObject.Find("14").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("14").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.Pause(GameObject.Find("14"));
		iTween.MoveTo(GameObject.Find("14"), iTween.Hash("x",-1.44f,"y",0.144f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("15").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("15").AddComponent<ScaleBtnEffect>();
	}
	/// <summary>
	/// Ends the first pass. Instead of enabling a sixteenth button, it hands off to roll15_action,
	/// so no chain button is enabled until that coroutine turns on "btn". Because the coroutine is
	/// started by its string name, StopCoroutine("roll15_action") can cancel it.
	/// </summary>
	void roll15()
	{
		GameObject.Find("15").GetComponent<tk2dSprite>().SortingOrder = 8;
		GameObject.Find("15").GetComponent<tk2dButton>().enabled = false;
		
		StartCoroutine("roll15_action");
		
	}
	/// <summary>
	/// Times below are counted from the call, with each wait added up. At 0.1s object 15 starts
	/// moving. At 1.1s it is paused and springs1 is reparented. At 1.2s the basket slides to x 8.
	/// At 2.2s the machine starts a 2s descent. At 4.1s modler and machine move together. At 6.1s
	/// springs1 is hidden and frnt11 is shown. At 7.1s the machine rises to y 4.91. At 9.1s btn is
	/// enabled. Changing any wait shifts every later step.
	/// </summary>
	IEnumerator roll15_action()
	{
		yield return new WaitForSeconds(0.1f);

		iTween.MoveTo(GameObject.Find("15"), iTween.Hash("x",-2.68f,"y",0.166f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		
		yield return new WaitForSeconds(1f);
		
		// Issued when the 1s move is due to end, so it halts what is left of any tween on 15
		// rather than cutting the move short.
		iTween.Pause(GameObject.Find("15"));
		
		// Uses the object found by the name springs1, not the field. From here on, that object's
		// transform follows the object named "shapping".
		GameObject.Find("springs1").transform.parent = GameObject.Find("shapping").transform;

		yield return new WaitForSeconds(0.1f);
		
		iTween.MoveTo(GameObject.Find("basket"), iTween.Hash("x",8f,"y",0f,"time",1f,"islocal",true,"easetype",iTween.EaseType.easeInBack));

		yield return new WaitForSeconds(1f);
		
		iTween.MoveTo(GameObject.Find("machine"), iTween.Hash("x",0.01f,"y",-1.043f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		
		// The 1.9s wait is shorter than the 2s descent, so the next machine move is issued about
		// 0.1s before the first one's time is up.
		yield return new WaitForSeconds(1.9f);
		
		iTween.MoveTo(GameObject.Find("modler"), iTween.Hash("x",0.029f,"y",-0.4f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("machine"), iTween.Hash("x",0.01f,"y",-1.65f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));

		yield return new WaitForSeconds(2f);
		// Hidden through the field reference. Any Find by that name returns null until btn_action
		// turns the object back on.
		springs1.SetActive(false);

		// Assigning a Vector2 to localScale sets z to 0. A scale of 1,1 shows frnt11 and 0,0 in
		// btn_action hides it; ind_btn is shown and hidden the same way.
		GameObject.Find("frnt11").transform.localScale = new Vector2(1,1);
		yield return new WaitForSeconds(1f);
		

		iTween.MoveTo(GameObject.Find("machine"), iTween.Hash("x",0.01f,"y",4.91f,"time",2f,"islocal",true,"easetype",iTween.EaseType.linear));




		yield return new WaitForSeconds(2f);
		// The second stage becomes tappable only after the machine's final 2s rise, and ind_btn
		// appears at the same moment.
		GameObject.Find("btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("ind_btn").transform.localScale = new Vector2(1,1);

	}

	/// <summary>
	/// Disables btn and hides ind_btn before starting btn_action, and btn_action never turns btn
	/// back on, so btn stays off from here on.
	/// </summary>
	void btn()
	{
		GameObject.Find("btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ind_btn").transform.localScale = new Vector2(0,0);
		StartCoroutine("btn_action");
	}
	IEnumerator btn_action()
	{

		// Shown before the first wait, so the cover appears at the moment of the call.
		ball_cover.SetActive(true);
		yield return new WaitForSeconds(0.1f);


		GameObject.Find("frnt11").transform.localScale = new Vector2(0,0);
		// springs1 was hidden at the end of round one; Find sees only active objects.
		springs1.SetActive(true);
		iTween.ScaleTo(GameObject.Find("springs1"), iTween.Hash("x",1f,"y",1f,"time",0.2f,"islocal",true,"easetype",iTween.EaseType.easeOutBounce));
		yield return new WaitForSeconds(1f);
		// Runs after a 1s wait, so the 0.2s bounce on springs1 has long finished before basket1
		// moves.
		iTween.MoveTo(GameObject.Find("basket1"), iTween.Hash("x",0.21f,"y",0.95f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));

		yield return new WaitForSeconds(1f);


		// Restarts the chain at "1". Objects 1 to 15 are still at their first-pass positions and
		// sorting order 8 when this runs.
		GameObject.Find("1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("1").AddComponent<ScaleBtnEffect>();


	}

	#endregion
	#region fourth row
	/// <summary>
	/// Second-pass counterpart of roll1: the same steps, plus an instant 0.7 scale before the move.
	/// Its targets cluster between x -0.7 and 1 and y 2 and 3 instead of forming rows.
	/// </summary>
	void roll110()
	{
		GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("1"));
		GameObject.Find("1").GetComponent<tk2dSprite>().SortingOrder = 8;
		// Scale is set directly rather than tweened, so the object shrinks at once and then
		// travels at its new size.
		GameObject.Find("1").transform.localScale = new Vector2(0.7f,0.7f);

		iTween.MoveTo(GameObject.Find("1"), iTween.Hash("x",-0.66,"y",2.904f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("2").AddComponent<ScaleBtnEffect>();

	}
	void roll220()
	{
		GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("2"));
		GameObject.Find("2").GetComponent<tk2dSprite>().SortingOrder = 8;
		GameObject.Find("2").transform.localScale = new Vector2(0.7f,0.7f);
		iTween.MoveTo(GameObject.Find("2"), iTween.Hash("x",0.05f,"y",2.7f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("3").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("3").AddComponent<ScaleBtnEffect>();
	}
	void roll330()
	{
		GameObject.Find("3").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("3"));
		GameObject.Find("3").GetComponent<tk2dSprite>().SortingOrder = 8;
		GameObject.Find("3").transform.localScale = new Vector2(0.7f,0.7f);
		iTween.MoveTo(GameObject.Find("3"), iTween.Hash("x",0.7f,"y",2.7f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("4").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("4").AddComponent<ScaleBtnEffect>();
	}
	void roll440()
	{
		GameObject.Find("4").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("4"));
		GameObject.Find("4").GetComponent<tk2dSprite>().SortingOrder = 8;
		GameObject.Find("4").transform.localScale = new Vector2(0.7f,0.7f);
		iTween.MoveTo(GameObject.Find("4"), iTween.Hash("x",-0.6f,"y",2.3f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("5").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("5").AddComponent<ScaleBtnEffect>();
		
	}
	void roll550()
	{
		GameObject.Find("5").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("5"));
		GameObject.Find("5").GetComponent<tk2dSprite>().SortingOrder = 8;
		GameObject.Find("5").transform.localScale = new Vector2(0.7f,0.7f);
		iTween.MoveTo(GameObject.Find("5"), iTween.Hash("x",0.2f,"y",2.3f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("6").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("6").AddComponent<ScaleBtnEffect>();
		
	}
	#endregion

	#region fivth row

	/// <summary>
	/// Same second-pass steps for object 6, which lands at x 0.95, y 2.5 and hands off to 7.
	/// </summary>
	void roll66()
	{
		GameObject.Find("6").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("6"));
		GameObject.Find("6").GetComponent<tk2dSprite>().SortingOrder = 8;
		GameObject.Find("6").transform.localScale = new Vector2(0.7f,0.7f);
		iTween.MoveTo(GameObject.Find("6"), iTween.Hash("x",0.95f,"y",2.5f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("7").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("7").AddComponent<ScaleBtnEffect>();
		
	}
	void roll77()
	{
		GameObject.Find("7").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("7"));
		GameObject.Find("7").GetComponent<tk2dSprite>().SortingOrder = 8;
		GameObject.Find("7").transform.localScale = new Vector2(0.7f,0.7f);
		iTween.MoveTo(GameObject.Find("7"), iTween.Hash("x",-0.6f,"y",2.1f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("8").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("8").AddComponent<ScaleBtnEffect>();
		
	}
	void roll88()
	{
		GameObject.Find("8").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("8"));
		GameObject.Find("8").transform.localScale = new Vector2(0.7f,0.7f);
		GameObject.Find("8").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.MoveTo(GameObject.Find("8"), iTween.Hash("x",0.083f,"y",2.1f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("9").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("9").AddComponent<ScaleBtnEffect>();
		
	}
	void roll99()
	{
		GameObject.Find("9").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("9"));
		GameObject.Find("9").GetComponent<tk2dSprite>().SortingOrder = 8;
		GameObject.Find("9").transform.localScale = new Vector2(0.7f,0.7f);
		iTween.MoveTo(GameObject.Find("9"), iTween.Hash("x",0.9f,"y",2.3f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("10").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("10").AddComponent<ScaleBtnEffect>();
		
	}
	/// <summary>
	/// Moves object 10 to x 0.1, y 3 and hands off to 11, continuing the second pass.
	/// </summary>
	void roll100()
	{
		GameObject.Find("10").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("10"));
		GameObject.Find("10").GetComponent<tk2dSprite>().SortingOrder = 8;
		GameObject.Find("10").transform.localScale = new Vector2(0.7f,0.7f);
		iTween.MoveTo(GameObject.Find("10"), iTween.Hash("x",0.1f,"y",3f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("11").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("11").AddComponent<ScaleBtnEffect>();
		
	}
	#endregion

	#region 6th row
	/// <summary>
	/// Second-pass step for object 11, which lands at x 1, y 2.9 at 0.7 scale.
	/// </summary>
	void roll111()
	{
		GameObject.Find("11").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("11"));
		GameObject.Find("11").GetComponent<tk2dSprite>().SortingOrder = 8;
		GameObject.Find("11").transform.localScale = new Vector2(0.7f,0.7f);
		iTween.MoveTo(GameObject.Find("11"), iTween.Hash("x",1f,"y",2.9f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("12").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("12").AddComponent<ScaleBtnEffect>();
		
	}
	void roll121()
	{
		GameObject.Find("12").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("12"));
		GameObject.Find("12").GetComponent<tk2dSprite>().SortingOrder = 8;
		GameObject.Find("12").transform.localScale = new Vector2(0.7f,0.7f);
		iTween.MoveTo(GameObject.Find("12"), iTween.Hash("x",-0.5f,"y",3f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("13").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("13").AddComponent<ScaleBtnEffect>();
		
	}
	void roll131()
	{
		GameObject.Find("13").GetComponent<tk2dButton>().enabled = false;
		iTween.Pause(GameObject.Find("13"));
		GameObject.Find("13").GetComponent<tk2dSprite>().SortingOrder = 8;
		GameObject.Find("13").transform.localScale = new Vector2(0.7f,0.7f);
		iTween.MoveTo(GameObject.Find("13"), iTween.Hash("x",1f,"y",2f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("14").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("14").AddComponent<ScaleBtnEffect>();
		
	}
	void roll141()
	{
		GameObject.Find("14").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("14").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.Pause(GameObject.Find("14"));
		GameObject.Find("14").transform.localScale = new Vector2(0.7f,0.7f);
		iTween.MoveTo(GameObject.Find("14"), iTween.Hash("x",-0.7f,"y",2f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		GameObject.Find("15").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("15").AddComponent<ScaleBtnEffect>();
	}
	/// <summary>
	/// Unlike roll15, the sorting order and scale are set inside the coroutine after its 0.1s wait,
	/// so object 15 keeps its old order and size for that tenth of a second.
	/// </summary>
	void roll151()
	{
		GameObject.Find("15").GetComponent<tk2dButton>().enabled = false;

		StartCoroutine("roll15_action2");
		
	}
	/// <summary>
	/// Times are counted from the call. At 0.1s object 15 is shrunk and moved. At 1.1s it is paused
	/// and celebrations fire. At 3.6s next is enabled and shown opaque white.
	/// </summary>
	IEnumerator roll15_action2()
	{

		yield return new WaitForSeconds(0.1f);
		GameObject.Find("15").GetComponent<tk2dSprite>().SortingOrder = 8;
		GameObject.Find("15").transform.localScale = new Vector2(0.7f,0.7f);
		iTween.MoveTo(GameObject.Find("15"), iTween.Hash("x",0.16f,"y",2.5f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		iTween.Pause(GameObject.Find("15"));
		celebrations();
		yield return new WaitForSeconds(2.5f);
		// The next button becomes usable 2.5s after the celebration starts, and its sprite tint is
		// set to fully opaque white at the same time, so it looks active only once it is.
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
		
	}

	/// <summary>
	/// Plays the particle system on "taskparticles" and the audio on "task_s". Both objects must be
	/// active and carry those components; otherwise Find or GetComponent returns null and the call
	/// throws.
	/// </summary>
	void celebrations()
	{
		GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("task_s").GetComponent<AudioSource>().Play();
		
	}
	/// <summary>
	/// Loads the scene by build index, so the result depends on the scene order in the build
	/// settings. By default the new scene replaces the current one, destroying this object.
	/// </summary>
	void next()
	{

		UnityEngine.SceneManagement.SceneManager.LoadScene (6);
	}

	#endregion
	void Update () {

	}
}
