/*
 * Runs a fixed sequence of button steps in which each step plays timed iTween animations and then
 * opens the next step. Four button steps send balls b1 to b20, five at a time, along the paths
 * ball_path1 to ball_path4 onto fixed spots. After that, ten cycles of wheel, btn1, btn2 and
 * final_ball each bring one numbered object (1 to 10) to a shared spot, change its sprite, give it
 * Drag and ScaleBtnEffect components, and park it in its own slot. Each handler hides its own
 * indicator and disables its own button, then starts a coroutine by name; when that coroutine's
 * waits finish, it shows the indicator and enables the button of the following step. The counters
 * count, count1, count2 and count3 choose which numbered object a press acts on, and the tenth
 * final_ball call plays a celebration and enables a next button that loads another scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Holds no object references. Every step looks objects up by name with GameObject.Find each time
/// it needs them. If a scene object is renamed or inactive at that moment, Find returns null and
/// the next member access throws.
/// </summary>
public class covering : MonoBehaviour
{
	/// <summary>
	/// count counts wheel presses, count1 counts btn1 presses (it is raised inside btn1_action1),
	/// count2 counts btn2 presses and count3 counts final_ball calls. In each case the value 1 to
	/// 10 picks the numbered object with that name. Being public, they are serialized, so a value
	/// saved in the scene or set in the Inspector shifts which branch the first press runs.
	/// </summary>
	public int count,count1,count2,count3;
	/// <summary>
	/// Opens the first step of the chain. A scale of (1,1) shows an indicator and (0,0) hides it,
	/// here and in every handler below. The Vector2 converts implicitly to a Vector3 whose z is 0.
	/// </summary>
	void Start()
	{
		GameObject.Find("ind_btn3").transform.localScale = new Vector2(1f,1f);
		GameObject.Find("btn3").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Nothing in this class calls btn3 or the other private button handlers, so they are reached
	/// by name from outside it. Hiding the indicator and disabling the button before starting the
	/// coroutine keeps a second press from starting btn3_action again while it runs.
	/// </summary>
	void btn3()
	{
		GameObject.Find("ind_btn3").transform.localScale = new Vector2(0f,0f);
		GameObject.Find("btn3").GetComponent<tk2dButton>().enabled=false;
		// The string form of StartCoroutine finds the method by name at runtime. Renaming
		// btn3_action without changing this string compiles but fails when the button is pressed,
		// and the chain stops here.
		StartCoroutine("btn3_action");
	}
	/// <summary>
	/// Brings out b1 to b5 one after another. For each ball the 0.4 s scale tween and the 0.7 s
	/// path tween start together, and the coroutine waits 0.7 s for the path to end. A 0.3 s local
	/// move then sets the ball's resting spot, and the 0.5 s wait leaves 0.2 s of slack before the
	/// next ball. At 1.2 s per ball, btn4 opens 0.1 + 5 × 1.2 = 6.1 s after the press.
	/// </summary>
	IEnumerator btn3_action()
	{
		yield return new WaitForSeconds (0.1f);
		// Scaling to (1,1) in local space brings the ball to full size during the first 0.4 s of
		// its 0.7 s flight along the path.
		iTween.ScaleTo(GameObject.Find("b1"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		// This path tween has no islocal entry, so it follows ball_path1 with iTween's default
		// world positions. The resting moves after it set islocal true and use local coordinates
		// instead.
		iTween.MoveTo(GameObject.Find("b1"), iTween.Hash("path",iTweenPath.GetPath ("ball_path1"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		// The full 0.7 s wait above lets the path tween end before this second MoveTo on the same
		// ball begins.
		iTween.MoveTo(GameObject.Find("b1"), iTween.Hash("x", -3.971f, "y", 0.867f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		// Each block repeats the same pattern for the next ball; only the object name and the
		// resting point change. Here b1 to b5 land at x rising from -3.971 to -1.948, with y
		// between 0.77 and 0.905.
		iTween.ScaleTo(GameObject.Find("b2"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b2"), iTween.Hash("path",iTweenPath.GetPath ("ball_path1"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b2"), iTween.Hash("x", -3.476f, "y", 0.905f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		iTween.ScaleTo(GameObject.Find("b3"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b3"), iTween.Hash("path",iTweenPath.GetPath ("ball_path1"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b3"), iTween.Hash("x", -3.081f, "y", 0.77f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		iTween.ScaleTo(GameObject.Find("b4"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b4"), iTween.Hash("path",iTweenPath.GetPath ("ball_path1"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b4"), iTween.Hash("x", -2.42f, "y", 0.897f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);
		iTween.ScaleTo(GameObject.Find("b5"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b5"), iTween.Hash("path",iTweenPath.GetPath ("ball_path1"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b5"), iTween.Hash("x", -1.948f, "y", 0.904f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		// Opening btn4 only after the last ball has settled is what links this step to the next.
		// The btn4 handler itself does not check whether this coroutine has finished.
		GameObject.Find("ind_btn4").transform.localScale = new Vector2(1f,1f);
		GameObject.Find("btn4").GetComponent<tk2dButton>().enabled=true;
	}

	/// <summary>
	/// Second step of the chain, with the same guard against repeat presses as btn3.
	/// </summary>
	void btn4()
	{
		GameObject.Find("ind_btn4").transform.localScale = new Vector2(0f,0f);
		GameObject.Find("btn4").GetComponent<tk2dButton>().enabled=false;
		StartCoroutine("btn4_action");
	}
	/// <summary>
	/// Same timing as btn3_action, 6.1 s in all, for b6 to b10 on ball_path2. Their resting x
	/// values are -1.176, -0.649, -0.166, -0.552 and 0.2298, so b9 lands between b7 and b8 rather
	/// than at the end of the row.
	/// </summary>
	IEnumerator btn4_action()
	{
		yield return new WaitForSeconds (0.1f);
		iTween.ScaleTo(GameObject.Find("b6"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b6"), iTween.Hash("path",iTweenPath.GetPath ("ball_path2"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b6"), iTween.Hash("x", -1.176f, "y", 0.9533f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		iTween.ScaleTo(GameObject.Find("b7"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b7"), iTween.Hash("path",iTweenPath.GetPath ("ball_path2"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b7"), iTween.Hash("x", -0.649f, "y", 1.036f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		iTween.ScaleTo(GameObject.Find("b8"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b8"), iTween.Hash("path",iTweenPath.GetPath ("ball_path2"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b8"), iTween.Hash("x", -0.166f, "y", 0.909f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		iTween.ScaleTo(GameObject.Find("b9"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b9"), iTween.Hash("path",iTweenPath.GetPath ("ball_path2"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b9"), iTween.Hash("x", -0.552f, "y", 0.866f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		iTween.ScaleTo(GameObject.Find("b10"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b10"), iTween.Hash("path",iTweenPath.GetPath ("ball_path2"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b10"), iTween.Hash("x", 0.2298f, "y", 0.9566f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		// Finishing this batch opens btn5; nothing else in this class enables it.
		GameObject.Find("ind_btn5").transform.localScale = new Vector2(1f,1f);
		GameObject.Find("btn5").GetComponent<tk2dButton>().enabled=true;
	}
	/// <summary>
	/// Third step, started from btn5, guarded the same way as the steps before it.
	/// </summary>
	void btn5()
	{
		GameObject.Find("ind_btn5").transform.localScale = new Vector2(0f,0f);
		GameObject.Find("btn5").GetComponent<tk2dButton>().enabled=false;
		StartCoroutine("btn5_action");
	}
	/// <summary>
	/// Same 6.1 s pattern for b11 to b15 on ball_path3. Their resting x values are 0.93, 1.48,
	/// 2.08, 1.732 and 1.174, so b14 and b15 land back between balls placed earlier.
	/// </summary>
	IEnumerator btn5_action()
	{
		yield return new WaitForSeconds (0.1f);
		iTween.ScaleTo(GameObject.Find("b11"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b11"), iTween.Hash("path",iTweenPath.GetPath ("ball_path3"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b11"), iTween.Hash("x", 0.93f, "y", 0.88f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);


		iTween.ScaleTo(GameObject.Find("b12"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b12"), iTween.Hash("path",iTweenPath.GetPath ("ball_path3"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b12"), iTween.Hash("x", 1.48f, "y", 0.886f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		iTween.ScaleTo(GameObject.Find("b13"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b13"), iTween.Hash("path",iTweenPath.GetPath ("ball_path3"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b13"), iTween.Hash("x", 2.08f, "y", 0.833f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		iTween.ScaleTo(GameObject.Find("b14"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b14"), iTween.Hash("path",iTweenPath.GetPath ("ball_path3"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b14"), iTween.Hash("x", 1.732f, "y", 0.968f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		iTween.ScaleTo(GameObject.Find("b15"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b15"), iTween.Hash("path",iTweenPath.GetPath ("ball_path3"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b15"), iTween.Hash("x", 1.174f, "y", 0.912f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		// Finishing this batch opens btn6, the last of the four ball steps.
		GameObject.Find("ind_btn6").transform.localScale = new Vector2(1f,1f);
		GameObject.Find("btn6").GetComponent<tk2dButton>().enabled=true;
	}
	/// <summary>
	/// Fourth step. Its coroutine ends by opening the wheel instead of another numbered button.
	/// </summary>
	void btn6()
	{
		GameObject.Find("ind_btn6").transform.localScale = new Vector2(0f,0f);
		GameObject.Find("btn6").GetComponent<tk2dButton>().enabled=false;
		StartCoroutine("btn6_action");
	}
	/// <summary>
	/// Same 6.1 s pattern for b16 to b20 on ball_path4. They come to rest at x rising from 2.58 to
	/// 4.094, which continues the row to the right of the earlier batches.
	/// </summary>
	IEnumerator btn6_action()
	{
		yield return new WaitForSeconds (0.1f);
		iTween.ScaleTo(GameObject.Find("b16"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b16"), iTween.Hash("path",iTweenPath.GetPath ("ball_path4"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b16"), iTween.Hash("x", 2.58f, "y", 0.848f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		iTween.ScaleTo(GameObject.Find("b17"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b17"), iTween.Hash("path",iTweenPath.GetPath ("ball_path4"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b17"), iTween.Hash("x", 3.127f, "y", 0.811f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		iTween.ScaleTo(GameObject.Find("b18"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b18"), iTween.Hash("path",iTweenPath.GetPath ("ball_path4"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b18"), iTween.Hash("x", 3.32f, "y", 0.831f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		iTween.ScaleTo(GameObject.Find("b19"), iTween.Hash("x", 1f, "y", 1f,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b19"), iTween.Hash("path",iTweenPath.GetPath ("ball_path4"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b19"), iTween.Hash("x", 3.7265f, "y", 0.888f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		iTween.ScaleTo(GameObject.Find("b20"), iTween.Hash("x", 1f, "y", 1f  ,"time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("b20"), iTween.Hash("path",iTweenPath.GetPath ("ball_path4"), "time", 0.7f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (0.7f);
		iTween.MoveTo(GameObject.Find("b20"), iTween.Hash("x", 4.094f, "y", 0.8139f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);

		// Opening the wheel starts the repeated part of the scene: ten cycles of wheel, btn1, btn2
		// and final_ball.
		GameObject.Find("ind_wheel").transform.localScale = new Vector2(1f,1f);
		GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=true;
	}
	/// <summary>
	/// Each press raises count and starts the wheel_action coroutine with the same number, so the
	/// n-th press spins for object n. Only the values 1 to 10 have a branch. If the wheel is
	/// pressed an eleventh time, count becomes 11, no branch runs, and the indicator and button are
	/// left as they are.
	/// </summary>
	void wheel()
	{
		count++;
		// Every branch hides the wheel indicator and disables the wheel before the spin starts.
		// That keeps count from advancing twice within one cycle, because only final_ball enables
		// the wheel again.
		if (count==1)
		{
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("wheel_action1");
		}
		if (count==2)
		{
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("wheel_action2");
		}
		if (count==3)
		{
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("wheel_action3");
		}
		if (count==4)
		{
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("wheel_action4");
		}
		if (count==5)
		{
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("wheel_action5");
		}
		if (count==6)
		{
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("wheel_action6");
		}
		if (count==7)
		{
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("wheel_action7");
		}
		if (count==8)
		{
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("wheel_action8");
		}
		if (count==9)
		{
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("wheel_action9");
		}
		if (count==10)
		{
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("wheel_action10");
		}
	}
	/// <summary>
	/// Starts a 4 s linear turn of the wheel toward local z -1500 and pauses it after 2 s, so with
	/// linear easing the first spin stops at the tween's midpoint. The paused tween stays on the
	/// wheel for the later spins.
	/// </summary>
	IEnumerator wheel_action1()
	{
		iTween.RotateTo(GameObject.Find("wheel"), iTween.Hash("z", -1500f, "time", 4f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (2f);
		iTween.Pause(GameObject.Find("wheel"));
		// Every wheel_action moves its object to this same local point, (-1.87, -1.3). final_ball
		// later moves each object to its own slot, which frees the point for the next one.
		iTween.MoveTo(GameObject.Find("1"), iTween.Hash("x", -1.87f, "y",-1.3f, "time", 0.5, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);
		// The 0.5 s wait matches the slide, so btn1 opens only once the object has arrived.
		GameObject.Find("ind_btn1").transform.localScale = new Vector2(1f,1f);
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled=true;
	}
	IEnumerator wheel_action2()
	{
		iTween.RotateTo(GameObject.Find("wheel"), iTween.Hash("z", -1500f, "time", 4f, "islocal", true, "easetype", iTween.EaseType.linear));
		// iTween.Resume restarts the paused iTweens on the wheel, such as the one paused at the
		// end of the previous spin. The 2 s wait and the Pause that follow then stop it again.
		iTween.Resume (GameObject.Find ("wheel"));
		yield return new WaitForSeconds (2f);
		iTween.Pause(GameObject.Find("wheel"));
		iTween.MoveTo(GameObject.Find("2"), iTween.Hash("x", -1.87f, "y",-1.3f, "time", 0.5, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);
		GameObject.Find("ind_btn1").transform.localScale = new Vector2(1f,1f);
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled=true;
	}
	IEnumerator wheel_action3()
	{
		// In this coroutine, as in wheel_action4 and wheel_action8, Resume is called before the
		// new RotateTo is added; the other resuming spins call it after.
		iTween.Resume (GameObject.Find ("wheel"));
		iTween.RotateTo(GameObject.Find("wheel"), iTween.Hash("z", -1500f, "time", 4f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (2f);
		iTween.Pause(GameObject.Find("wheel"));
		iTween.MoveTo(GameObject.Find("3"), iTween.Hash("x", -1.87f, "y",-1.3f, "time", 0.5, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);
		GameObject.Find("ind_btn1").transform.localScale = new Vector2(1f,1f);
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled=true;
	}
	IEnumerator wheel_action4()
	{
		iTween.Resume (GameObject.Find ("wheel"));
		iTween.RotateTo(GameObject.Find("wheel"), iTween.Hash("z", -1500f, "time", 4f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (2f);
		iTween.Pause(GameObject.Find("wheel"));
		iTween.MoveTo(GameObject.Find("4"), iTween.Hash("x", -1.87f, "y",-1.3f, "time", 0.5, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);
		GameObject.Find("ind_btn1").transform.localScale = new Vector2(1f,1f);
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled=true;
	}
	/// <summary>
	/// Fifth cycle, with the same 2.5 s run as the other spins: 2 s of turning, then a 0.5 s slide
	/// of object 5 to the shared point.
	/// </summary>
	IEnumerator wheel_action5()
	{
		iTween.RotateTo(GameObject.Find("wheel"), iTween.Hash("z", -1500f, "time", 4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.Resume (GameObject.Find ("wheel"));
		yield return new WaitForSeconds (2f);
		iTween.Pause(GameObject.Find("wheel"));
		iTween.MoveTo(GameObject.Find("5"), iTween.Hash("x", -1.87f, "y",-1.3f, "time", 0.5, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);
		GameObject.Find("ind_btn1").transform.localScale = new Vector2(1f,1f);
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled=true;
	}
	IEnumerator wheel_action6()
	{
		iTween.RotateTo(GameObject.Find("wheel"), iTween.Hash("z", -1500f, "time", 4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.Resume (GameObject.Find ("wheel"));
		yield return new WaitForSeconds (2f);
		iTween.Pause(GameObject.Find("wheel"));
		iTween.MoveTo(GameObject.Find("6"), iTween.Hash("x", -1.87f, "y",-1.3f, "time", 0.5, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);
		GameObject.Find("ind_btn1").transform.localScale = new Vector2(1f,1f);
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled=true;
	}
	IEnumerator wheel_action7()
	{
		iTween.RotateTo(GameObject.Find("wheel"), iTween.Hash("z", -1500f, "time", 4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.Resume (GameObject.Find ("wheel"));
		yield return new WaitForSeconds (2f);
		iTween.Pause(GameObject.Find("wheel"));
		iTween.MoveTo(GameObject.Find("7"), iTween.Hash("x", -1.87f, "y",-1.3f, "time", 0.5, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);
		GameObject.Find("ind_btn1").transform.localScale = new Vector2(1f,1f);
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled=true;
	}
	IEnumerator wheel_action8()
	{
		iTween.Resume (GameObject.Find ("wheel"));
		iTween.RotateTo(GameObject.Find("wheel"), iTween.Hash("z", -1500f, "time", 4f, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (2f);
		iTween.Pause(GameObject.Find("wheel"));
		iTween.MoveTo(GameObject.Find("8"), iTween.Hash("x", -1.87f, "y",-1.3f, "time", 0.5, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);
		GameObject.Find("ind_btn1").transform.localScale = new Vector2(1f,1f);
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled=true;
	}
	IEnumerator wheel_action9()
	{
		iTween.RotateTo(GameObject.Find("wheel"), iTween.Hash("z", -1500f, "time", 4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.Resume (GameObject.Find ("wheel"));
		yield return new WaitForSeconds (2f);
		iTween.Pause(GameObject.Find("wheel"));
		iTween.MoveTo(GameObject.Find("9"), iTween.Hash("x", -1.87f, "y",-1.3f, "time", 0.5, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);
		GameObject.Find("ind_btn1").transform.localScale = new Vector2(1f,1f);
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled=true;
	}
	/// <summary>
	/// Last spin. After object 10 reaches the shared point, btn1 opens once more. The wheel then
	/// stays disabled, because final_ball does not enable it on its tenth call.
	/// </summary>
	IEnumerator wheel_action10()
	{
		iTween.RotateTo(GameObject.Find("wheel"), iTween.Hash("z", -1500f, "time", 4f, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.Resume (GameObject.Find ("wheel"));
		yield return new WaitForSeconds (2f);
		iTween.Pause(GameObject.Find("wheel"));
		iTween.MoveTo(GameObject.Find("10"), iTween.Hash("x", -1.87f, "y",-1.3f, "time", 0.5, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.5f);
		GameObject.Find("ind_btn1").transform.localScale = new Vector2(1f,1f);
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled=true;
	}
	/// <summary>
	/// Unlike wheel and btn2, btn1 chooses no branch itself; the counter is raised inside
	/// btn1_action1.
	/// </summary>
	void btn1()
	{
		GameObject.Find("ind_btn1").transform.localScale = new Vector2(0f,0f);
		GameObject.Find("btn1").GetComponent<tk2dButton>().enabled=false;
		StartCoroutine("btn1_action1");
	}
	/// <summary>
	/// Each press raises count2 and starts the btn2_action coroutine with the same number, so the
	/// n-th press works on object n. A press after the tenth only raises count2: no branch runs,
	/// and the indicator and button are left unchanged.
	/// </summary>
	void btn2()
	{
		count2++;
		if (count2==1)
		{
			// Hiding the indicator and disabling btn2 first keeps a second press from starting
			// another btn2_action coroutine during the 4.1 s run.
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("btn2_action1");
		}
		if (count2==2)
		{
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("btn2_action2");
		}
		if (count2==3)
		{
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("btn2_action3");
		}
		if (count2==4)
		{
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("btn2_action4");
		}
		if (count2==5)
		{
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("btn2_action5");
		}
		if (count2==6)
		{
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("btn2_action6");
		}
		if (count2==7)
		{
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("btn2_action7");
		}
		if (count2==8)
		{
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("btn2_action8");
		}
		if (count2==9)
		{
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("btn2_action9");
		}
		if (count2==10)
		{
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(0f,0f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=false;
			StartCoroutine("btn2_action10");
		}
	}
	/// <summary>
	/// StartCoroutine runs this body up to its first yield at once, so count1 has already been
	/// raised when btn1 returns. All ten branches do the same thing. handle1 moves over 0.7 s to
	/// local (-2.216, -1.152), the 1 s wait covers that move with 0.3 s to spare, and then btn2
	/// opens. If count1 is above 10, every branch is skipped and btn2 stays closed.
	/// </summary>
	IEnumerator btn1_action1()
	{
		count1++;
		if (count1==1)
		{
			yield return new WaitForSeconds (0.1f);
			iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -2.216f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=true;
		}
		if (count1==2)
		{
			yield return new WaitForSeconds (0.1f);
			iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -2.216f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=true;
		}
		if (count1==3)
		{
			yield return new WaitForSeconds (0.1f);
			iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -2.216f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=true;
		}
		if (count1==4)
		{
			yield return new WaitForSeconds (0.1f);
			iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -2.216f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=true;
		}
		if (count1==5)
		{
			yield return new WaitForSeconds (0.1f);
			iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -2.216f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=true;
		}
		if (count1==6)
		{
			yield return new WaitForSeconds (0.1f);
			iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -2.216f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=true;
		}
		if (count1==7)
		{
			yield return new WaitForSeconds (0.1f);
			iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -2.216f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=true;
		}
		if (count1==8)
		{
			yield return new WaitForSeconds (0.1f);
			iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -2.216f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=true;
		}
		if (count1==9)
		{
			yield return new WaitForSeconds (0.1f);
			iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -2.216f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=true;
		}
		if (count1==10)
		{
			yield return new WaitForSeconds (0.1f);
			iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -2.216f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find("ind_btn2").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("btn2").GetComponent<tk2dButton>().enabled=true;
		}
		
	}
	/// <summary>
	/// Works on object 1, which the first spin left at the shared point. handle2 moves in over 0.7
	/// s. After 1 s the patch_s sound plays and object 1's sprite is switched. Another 1 s later
	/// both handles move back together, then the basket moves, and after one more second object 1
	/// gets its components. The whole run takes 0.1 + 4 × 1 = 4.1 s.
	/// </summary>
	IEnumerator btn2_action1()
	{
		yield return new WaitForSeconds (0.1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -1.516f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("patch_s").GetComponent<AudioSource> ().Play ();
		// GetSpriteIdByName turns the name final_ball into an id within that sprite's collection,
		// and SetSprite switches the sprite to it.
		GameObject.Find("1").GetComponent<tk2dSprite>().SetSprite (GameObject.Find ("1").GetComponent<tk2dSprite> ().GetSpriteIdByName ("final_ball"));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -0.47f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		// handle1 returns to x -3.063, left of the -2.216 it reaches in btn1_action1, so each btn1
		// press starts handle1 from the same place.
		iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -3.063f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		// Every btn2_action moves the basket to the same target, so on later cycles it is already
		// there unless other code has moved it.
		iTween.MoveTo(GameObject.Find("basket"), iTween.Hash("x",2.89f, "y", -1.48f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		// Drag and ScaleBtnEffect are attached only after the basket's 1 s wait, so the object
		// carries neither component while the handles and basket are still moving. AddComponent
		// adds a new instance on each call; each object gets them once, because each value of
		// count2 runs only one coroutine.
		GameObject.Find("1").AddComponent<Drag>();
		GameObject.Find("1").AddComponent<ScaleBtnEffect>();
	}
	/// <summary>
	/// Same 4.1 s sequence as btn2_action1, applied to object 2. btn2_action3 to btn2_action9
	/// follow the same pattern for objects 3 to 9.
	/// </summary>
	IEnumerator btn2_action2()
	{
		yield return new WaitForSeconds (0.1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -1.516f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("patch_s").GetComponent<AudioSource> ().Play ();
		GameObject.Find("2").GetComponent<tk2dSprite>().SetSprite (GameObject.Find ("2").GetComponent<tk2dSprite> ().GetSpriteIdByName ("final_ball"));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -0.47f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -3.063f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("basket"), iTween.Hash("x",2.89f, "y", -1.48f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find("2").AddComponent<Drag>();
		GameObject.Find("2").AddComponent<ScaleBtnEffect>();
	}
	IEnumerator btn2_action3()
	{
		yield return new WaitForSeconds (0.1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -1.516f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("patch_s").GetComponent<AudioSource> ().Play ();
		GameObject.Find("3").GetComponent<tk2dSprite>().SetSprite (GameObject.Find ("3").GetComponent<tk2dSprite> ().GetSpriteIdByName ("final_ball"));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -0.47f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -3.063f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("basket"), iTween.Hash("x",2.89f, "y", -1.48f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find("3").AddComponent<Drag>();
		GameObject.Find("3").AddComponent<ScaleBtnEffect>();
	}
	IEnumerator btn2_action4()
	{
		yield return new WaitForSeconds (0.1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -1.516f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("patch_s").GetComponent<AudioSource> ().Play ();
		GameObject.Find("4").GetComponent<tk2dSprite>().SetSprite (GameObject.Find ("4").GetComponent<tk2dSprite> ().GetSpriteIdByName ("final_ball"));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -0.47f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -3.063f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("basket"), iTween.Hash("x",2.89f, "y", -1.48f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find("4").AddComponent<Drag>();
		GameObject.Find("4").AddComponent<ScaleBtnEffect>();
	}
	IEnumerator btn2_action5()
	{
		yield return new WaitForSeconds (0.1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -1.516f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("patch_s").GetComponent<AudioSource> ().Play ();
		GameObject.Find("5").GetComponent<tk2dSprite>().SetSprite (GameObject.Find ("5").GetComponent<tk2dSprite> ().GetSpriteIdByName ("final_ball"));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -0.47f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -3.063f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("basket"), iTween.Hash("x",2.89f, "y", -1.48f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find("5").AddComponent<Drag>();
		GameObject.Find("5").AddComponent<ScaleBtnEffect>();
	}
	IEnumerator btn2_action6()
	{
		yield return new WaitForSeconds (0.1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -1.516f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("patch_s").GetComponent<AudioSource> ().Play ();
		GameObject.Find("6").GetComponent<tk2dSprite>().SetSprite (GameObject.Find ("6").GetComponent<tk2dSprite> ().GetSpriteIdByName ("final_ball"));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -0.47f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -3.063f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("basket"), iTween.Hash("x",2.89f, "y", -1.48f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find("6").AddComponent<Drag>();
		GameObject.Find("6").AddComponent<ScaleBtnEffect>();
	}
	IEnumerator btn2_action7()
	{
		yield return new WaitForSeconds (0.1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -1.516f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("patch_s").GetComponent<AudioSource> ().Play ();
		GameObject.Find("7").GetComponent<tk2dSprite>().SetSprite (GameObject.Find ("7").GetComponent<tk2dSprite> ().GetSpriteIdByName ("final_ball"));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -0.47f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -3.063f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("basket"), iTween.Hash("x",2.89f, "y", -1.48f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find("7").AddComponent<Drag>();
		GameObject.Find("7").AddComponent<ScaleBtnEffect>();
	}
	IEnumerator btn2_action8()
	{
		yield return new WaitForSeconds (0.1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -1.516f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("patch_s").GetComponent<AudioSource> ().Play ();
		GameObject.Find("8").GetComponent<tk2dSprite>().SetSprite (GameObject.Find ("8").GetComponent<tk2dSprite> ().GetSpriteIdByName ("final_ball"));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -0.47f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -3.063f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("basket"), iTween.Hash("x",2.89f, "y", -1.48f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find("8").AddComponent<Drag>();
		GameObject.Find("8").AddComponent<ScaleBtnEffect>();
	}
	IEnumerator btn2_action9()
	{
		yield return new WaitForSeconds (0.1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -1.516f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("patch_s").GetComponent<AudioSource> ().Play ();
		GameObject.Find("9").GetComponent<tk2dSprite>().SetSprite (GameObject.Find ("9").GetComponent<tk2dSprite> ().GetSpriteIdByName ("final_ball"));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -0.47f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -3.063f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("basket"), iTween.Hash("x",2.89f, "y", -1.48f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find("9").AddComponent<Drag>();
		GameObject.Find("9").AddComponent<ScaleBtnEffect>();
	}
	/// <summary>
	/// Last cycle, for object 10. The tenth final_ball call after it ends the scene instead of
	/// reopening the wheel.
	/// </summary>
	IEnumerator btn2_action10()
	{
		yield return new WaitForSeconds (0.1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -1.516f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("patch_s").GetComponent<AudioSource> ().Play ();
		GameObject.Find("10").GetComponent<tk2dSprite>().SetSprite (GameObject.Find ("1").GetComponent<tk2dSprite> ().GetSpriteIdByName ("final_ball"));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("handle2"), iTween.Hash("x", -0.47f, "y", -1.007f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("handle1"), iTween.Hash("x", -3.063f, "y", -1.152f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo(GameObject.Find("basket"), iTween.Hash("x",2.89f, "y", -1.48f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (1f);
		GameObject.Find("10").AddComponent<Drag>();
		GameObject.Find("10").AddComponent<ScaleBtnEffect>();
	}
	/// <summary>
	/// Public and never called inside this class. Each call raises count3 and acts on the object
	/// numbered count3, whatever triggered the call, so the n-th call always moves object n. For
	/// calls 1 to 9, the object's SortingOrder is set to 1, it moves over 0.7 s to its own slot,
	/// and the wheel is enabled for the next cycle. Calls after the tenth do nothing.
	/// </summary>
	public void final_ball()
	{
		count3++;
		if (count3==1)
		{
			GameObject.Find("1").GetComponent<tk2dSprite>().SortingOrder=1;
			// Slots 2 to 6 lie near y -1.6, with x rising from 2.08 to 4.2. Slots 1 and 7 to 10
			// lie near y -1.2, with x from 1.56 to 3.8.
			iTween.MoveTo(GameObject.Find("1"), iTween.Hash("x",1.56f, "y",-1.157f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			// The wheel is enabled at once, while this 0.7 s move is still running; nothing waits
			// for the object to reach its slot.
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=true;
		}
		if (count3==2)
		{
			GameObject.Find("2").GetComponent<tk2dSprite>().SortingOrder=1;
			iTween.MoveTo(GameObject.Find("2"), iTween.Hash("x",2.08f, "y", -1.57f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=true;
		}
		if (count3==3)
		{
			GameObject.Find("3").GetComponent<tk2dSprite>().SortingOrder=1;
			iTween.MoveTo(GameObject.Find("3"), iTween.Hash("x",2.68f, "y", -1.6f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=true;
		}
		if (count3==4)
		{
			GameObject.Find("4").GetComponent<tk2dSprite>().SortingOrder=1;
			iTween.MoveTo(GameObject.Find("4"), iTween.Hash("x",3.2f, "y", -1.62f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=true;
		}
		if (count3==5)
		{
			GameObject.Find("5").GetComponent<tk2dSprite>().SortingOrder=1;
			iTween.MoveTo(GameObject.Find("5"), iTween.Hash("x",3.94f, "y", -1.666f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=true;
		}
		if (count3==6)
		{
			GameObject.Find("6").GetComponent<tk2dSprite>().SortingOrder=1;
			iTween.MoveTo(GameObject.Find("6"), iTween.Hash("x",4.2f, "y", -1.7f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=true;
		}
		if (count3==7)
		{
			GameObject.Find("7").GetComponent<tk2dSprite>().SortingOrder=1;
			iTween.MoveTo(GameObject.Find("7"), iTween.Hash("x",1.7f, "y", -1.2f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=true;
		}
		if (count3==8)
		{
			GameObject.Find("8").GetComponent<tk2dSprite>().SortingOrder=1;
			iTween.MoveTo(GameObject.Find("8"), iTween.Hash("x",2.4f, "y", -1.2f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=true;
		}
		if (count3==9)
		{
			GameObject.Find("9").GetComponent<tk2dSprite>().SortingOrder=1;
			iTween.MoveTo(GameObject.Find("9"), iTween.Hash("x",3.16f, "y", -1.3f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			GameObject.Find("ind_wheel").transform.localScale = new Vector2(1f,1f);
			GameObject.Find("wheel").GetComponent<tk2dButton>().enabled=true;
		}
		if (count3==10)
		{
			GameObject.Find("10").GetComponent<tk2dSprite>().SortingOrder=1;
			iTween.MoveTo(GameObject.Find("10"), iTween.Hash("x",3.8f, "y", -1.2f, "time", 0.7, "islocal", true, "easetype", iTween.EaseType.linear));
			// On the tenth call the wheel is not enabled. ball10_action runs the ending instead.
			StartCoroutine("ball10_action");
		}
	}
	/// <summary>
	/// The 1 s wait outlasts object 10's 0.7 s move before the celebration starts. The button named
	/// next then opens 2.5 s later, 3.5 s after the tenth final_ball call.
	/// </summary>
	IEnumerator ball10_action()
	{
		yield return new WaitForSeconds (1f);
		celebrations ();
		yield return new WaitForSeconds (2.5f);
		GameObject.Find ("next").GetComponent<tk2dButton>().enabled=true;
		// Setting the sprite's tint to opaque white shows the next button at full colour and alpha
		// once it is enabled.
		GameObject.Find ("next").GetComponent<tk2dSprite>().color=new Color(1f,1f,1f,1f);
	}

	/// <summary>
	/// Left empty: all movement in this class comes from iTween tweens and coroutines rather than
	/// per-frame code.
	/// </summary>
	void Update()
	{
	}
	/// <summary>
	/// Plays the particle system on taskparticles and the task_s sound. Within this class it is
	/// called only from ball10_action.
	/// </summary>
	void celebrations()
	{
		GameObject.Find ("taskparticles").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("task_s").GetComponent<AudioSource>().Play ();
	}
	/// <summary>
	/// LoadScene with an int loads by build index, so the target depends on the scene order in the
	/// build settings. Loading in the default single mode unloads the current scene, which stops
	/// any coroutine of this component that is still running.
	/// </summary>
	void next()
	{
		SceneManager.LoadScene (11);
	}
}
