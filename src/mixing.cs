/*
 * Plays a scripted sequence: a basket slides in and tips, fifteen numbered objects travel the
 * "ball_path" path into place, then the player presses "btn" to run the drum, "wheel" to spin the
 * wheel, and "next" to load another scene. Control passes as a chain: each coroutine ends by
 * enabling the tk2dButton of the next step and scaling its indicator to 1, and each handler
 * disables its own button and hides its indicator before starting its coroutine. Every object is
 * looked up by name through GameObject.Find when it is used, so each named object must exist and
 * be active at that moment.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class mixing : MonoBehaviour {

	//---------------- Start funtion-------------------------------------------------------------

	void Start () {

		// Started by name so the sequence runs over many frames while Start returns at once.
		StartCoroutine("strt");
	}

	/// <summary>
	/// Each wait matches the tween before it, so one motion finishes before the next begins; from
	/// scene start the first ball leaves after 0.2 + 1 + 1 = 2.2 s.
	/// </summary>
	IEnumerator strt(){

		yield return new WaitForSeconds(0.2f);
		// With "islocal" the x and y are positions relative to the basket's parent, not world
		// positions.
		iTween.MoveTo(GameObject.Find("basket"),iTween.Hash("x",0.981f,"y",0.75f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		iTween.RotateTo(GameObject.Find("basket"),iTween.Hash("z",0f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		// Balls 1 to 11 start 0.5 s apart but each takes 0.7 s, so neighbouring balls share the
		// path for 0.2 s.
		iTween.MoveTo(GameObject.Find("1"),iTween.Hash("path", iTweenPath.GetPath("ball_path"),"time",0.7f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("2"),iTween.Hash("path", iTweenPath.GetPath("ball_path"),"time",0.7f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("3"),iTween.Hash("path", iTweenPath.GetPath("ball_path"),"time",0.7f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("4"),iTween.Hash("path", iTweenPath.GetPath("ball_path"),"time",0.7f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("5"),iTween.Hash("path", iTweenPath.GetPath("ball_path"),"time",0.7f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("6"),iTween.Hash("path", iTweenPath.GetPath("ball_path"),"time",0.7f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("7"),iTween.Hash("path", iTweenPath.GetPath("ball_path"),"time",0.7f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("8"),iTween.Hash("path", iTweenPath.GetPath("ball_path"),"time",0.7f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("9"),iTween.Hash("path", iTweenPath.GetPath("ball_path"),"time",0.7f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("10"),iTween.Hash("path", iTweenPath.GetPath("ball_path"),"time",0.7f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("11"),iTween.Hash("path", iTweenPath.GetPath("ball_path"),"time",0.7f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		// From here balls 13, 15, 14 and 12 each get the full 0.7 s to reach the path end, then a
		// 0.1 s move places each at its own local resting point.
		iTween.MoveTo(GameObject.Find("13"),iTween.Hash("path", iTweenPath.GetPath("ball_path"),"time",0.7f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.7f);
		// Ball 13's resting point (-2.49, -1.17) is the same point balls 12 to 15 are later drawn
		// toward in btn_action.
		iTween.MoveTo(GameObject.Find("13"),iTween.Hash("x",-2.49f,"y",-1.17f,"time",0.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("15"),iTween.Hash("path", iTweenPath.GetPath("ball_path"),"time",0.7f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.7f);
		iTween.MoveTo(GameObject.Find("15"),iTween.Hash("x",-1.96f,"y",-1.2f,"time",0.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.7f);
		iTween.MoveTo(GameObject.Find("14"),iTween.Hash("path", iTweenPath.GetPath("ball_path"),"time",0.7f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.7f);
		iTween.MoveTo(GameObject.Find("14"),iTween.Hash("x",-2.606f,"y",-0.592f,"time",0.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.7f);
		iTween.MoveTo(GameObject.Find("12"),iTween.Hash("path", iTweenPath.GetPath("ball_path"),"time",0.7f,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(0.7f);
		iTween.MoveTo(GameObject.Find("12"),iTween.Hash("x",-2.197f,"y",-0.662f,"time",0.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);

		// After this, local positions of the balls are measured in the space of "mixing", so the
		// local targets used in btn_action depend on this reparenting happening first; it also
		// comes after ball 12's last 0.1 s move, which the 1 s wait covers.
		GameObject.Find("1").transform.parent = GameObject.Find("mixing").transform;
		GameObject.Find("2").transform.parent = GameObject.Find("mixing").transform;
		GameObject.Find("3").transform.parent = GameObject.Find("mixing").transform;
		GameObject.Find("4").transform.parent = GameObject.Find("mixing").transform;
		GameObject.Find("5").transform.parent = GameObject.Find("mixing").transform;
		GameObject.Find("6").transform.parent = GameObject.Find("mixing").transform;
		GameObject.Find("7").transform.parent = GameObject.Find("mixing").transform;
		GameObject.Find("8").transform.parent = GameObject.Find("mixing").transform;
		GameObject.Find("9").transform.parent = GameObject.Find("mixing").transform;
		GameObject.Find("10").transform.parent = GameObject.Find("mixing").transform;
		GameObject.Find("11").transform.parent = GameObject.Find("mixing").transform;
		GameObject.Find("12").transform.parent = GameObject.Find("mixing").transform;
		GameObject.Find("13").transform.parent = GameObject.Find("mixing").transform;
		GameObject.Find("14").transform.parent = GameObject.Find("mixing").transform;
		GameObject.Find("15").transform.parent = GameObject.Find("mixing").transform;

		yield return new WaitForSeconds(0.1f);
		// Sends the basket out to local x 7.5 in 0.4 s; the 1 s wait leaves it gone before the
		// button is offered.
		iTween.MoveTo(GameObject.Find("basket"),iTween.Hash("x",7.5f,"time",0.4f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		// Enabling the button component and scaling its indicator from 0 to 1 unlocks a step;
		// indicators are hidden by scale 0, not by deactivation.
		GameObject.Find("btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("ind_btn").transform.localScale = new Vector2(1,1);
	}

	//--------------------------------------------------------------------------------------------

	//------------------------btn function----------------------------------------------------------

	void btn(){

		// Nothing in this class enables "btn" again, so the drum step runs once.
		GameObject.Find("btn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ind_btn").transform.localScale = new Vector2(0,0);
		StartCoroutine("btn_action");
	}

	IEnumerator btn_action(){

		yield return new WaitForSeconds(0.1f);
        GameObject.Find("machine_s").GetComponent<AudioSource>().Play();
        // The shake loops every 0.15 s with no end of its own; it continues until iTween.Pause on
        // the drum after the 7 s wait.
        iTween.ShakeScale(GameObject.Find("drum"),iTween.Hash("x",0.015f,"y",0.015f,"time",0.15f,"islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		// Balls 12 to 15 move to one local point while shrinking to zero scale over the same 7 s,
		// so they appear to vanish into that spot.
		iTween.MoveTo(GameObject.Find("12"),iTween.Hash("x",-2.49f,"y",-1.17f,"time",7f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo(GameObject.Find("12"),iTween.Hash("x",0f,"y",0f,"time",7f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("13"),iTween.Hash("x",-2.49f,"y",-1.17f,"time",7f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo(GameObject.Find("13"),iTween.Hash("x",0f,"y",0f,"time",7f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("14"),iTween.Hash("x",-2.49f,"y",-1.17f,"time",7f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo(GameObject.Find("14"),iTween.Hash("x",0f,"y",0f,"time",7f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("15"),iTween.Hash("x",-2.49f,"y",-1.17f,"time",7f,"islocal",true,"easetype",iTween.EaseType.linear));
		iTween.ScaleTo(GameObject.Find("15"),iTween.Hash("x",0f,"y",0f,"time",7f,"islocal",true,"easetype",iTween.EaseType.linear));
		// Waits exactly the 7 s of the move and scale tweens, so the sound and shake stop as the
		// balls reach zero size.
		yield return new WaitForSeconds(7);
        GameObject.Find("machine_s").GetComponent<AudioSource>().Stop();
        // Pausing rather than stopping leaves the drum at whatever scale the shake had reached.
        iTween.Pause(GameObject.Find("drum"));
		GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("ind_wheel").transform.localScale = new Vector2(1,1);
	}

	//------------------------wheel function----------------------------------------------------

	void wheel(){

		GameObject.Find("wheel").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("ind_wheel").transform.localScale = new Vector2(0,0);
		StartCoroutine("wheel_action");
	}

	IEnumerator wheel_action(){

		yield return new WaitForSeconds(0.1f);
		// Aims for local z -1500 degrees over 5 s, linear and looping, about 300 degrees per
		// second, but the 3 s wait pauses it roughly three fifths of the way through the first
		// cycle.
		iTween.RotateTo(GameObject.Find("wheel"),iTween.Hash("z",-1500f,"time",5f,"islocal",true,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));
		yield return new WaitForSeconds(3);
		iTween.Pause(GameObject.Find("wheel"));
		// The particles and sound start while the wheel is held, and the 2.5 s wait lets them play
		// before "next" becomes usable.
		celebrations();
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
		// Setting the sprite color to opaque white is done together with enabling its button to
		// show "next" as available.
		GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
	}

	//----------------------------------------------------------------------------------------------

	
	// Update is called once per frame
	void Update () {
	
	}

	void celebrations(){

		// Needs an object named "taskparticles" with a ParticleSystem and one named "task_s" with
		// an AudioSource.
		GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("task_s").GetComponent<AudioSource>().Play();
	}

	//-------------------------------------------------------------------------------------
		
	void next(){

		// Loads the scene at build index 10 in the build settings, replacing the current scene.
		SceneManager.LoadScene(10);
	}
}
