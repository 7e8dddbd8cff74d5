/*
 * Drives a sheet-making step: the player spins the wheel, then presses the machine button three
 * times, cutting each new sheet with the cutter. count picks which sheet the button produces and
 * count1 picks which sheet the cutter cuts, so the two handlers must alternate. Each button action
 * ends by enabling the cutter, and each cutter action except the third ends by enabling the button
 * again. After the third cut the scene celebrates and enables next, which loads scene 1; back
 * loads scene 0.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
public class making_sheets : MonoBehaviour {
	/// <summary>
	/// Number of button presses handled so far. Values 1 to 3 select sheet1 to sheet3, and presses
	/// past 3 do nothing.
	/// </summary>
	int count =0;
	/// <summary>
	/// Number of cutter presses handled so far, used the same way for the three cuts.
	/// </summary>
	int count1 =0;
	// Use this for initialization
	void Start () {
        // Resets the shared ad counter, so the next loading pass goes to scene 3.
        GameManager.Instance.adCount = 0;
        // The machine button is disabled 0.3 s in, so the wheel has to be used first.
        Invoke ("dissableBTN", 0.3f);
	}
	
	void dissableBTN() {
		GameObject.Find ("btn").GetComponent<tk2dButton>().enabled = false;

	}
	
	void wheel() {
		GameObject.Find ("wheel").GetComponent<tk2dButton>().enabled = false;
		// Scaling an indicator to zero hides it; a scale of 1 shows it again.
		GameObject.Find ("ind_wheel").transform.localScale = new Vector2 (0f,0f);
		StartCoroutine ("wheel_action");
	}
	
	IEnumerator wheel_action() {
		yield return new WaitForSeconds(0.1f);
		// The wheel spin is set to last 4 s but is paused 3 s after it starts, so it stops before
		// its easing finishes.
		iTween.RotateTo (GameObject.Find ("wheel"), iTween.Hash("z",-1500f,"time",4f,"easetype",iTween.EaseType.easeInOutQuart));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo (GameObject.Find ("1"), iTween.Hash("x",0f,"y",.18f,"time",2f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		yield return new WaitForSeconds(2f);
		iTween.Pause (GameObject.Find ("wheel"));
		GameObject.Find ("btn").GetComponent<tk2dButton>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		// The button's collider is set to 0.7 by 0.7 a tenth of a second after the button is
		// enabled, and then its indicator is shown.
		GameObject.Find ("btn").GetComponent<BoxCollider>().size = new Vector3 (0.7f, 0.7f);
		GameObject.Find ("ind_btn").transform.localScale = new Vector2 (1f,1f);

	}
	
	void btn() {
		// Each branch disables the button and hides its indicator first, so a second press cannot
		// start another action before the current one re-enables it.
		count++;
		if (count == 1) {
			GameObject.Find ("btn").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("ind_btn").transform.localScale = new Vector2 (0f,0f);
			StartCoroutine("btn_action1");
		}
		if (count == 2) {
			GameObject.Find ("btn").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("ind_btn").transform.localScale = new Vector2 (0f,0f);
			StartCoroutine("btn_action2");
		}
		if (count == 3) {
			GameObject.Find ("btn").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("ind_btn").transform.localScale = new Vector2 (0f,0f);
			StartCoroutine("btn_action3");
		}
	}
	
	IEnumerator btn_action1() {
		yield return new WaitForSeconds(0.1f);
		// The machine sound and the roller flip run while the sheet grows, and both stop once its
		// 3 s scale finishes.
		GameObject.Find ("machine_s").GetComponent<AudioSource>().Play();
		StartCoroutine ("loop");
		yield return new WaitForSeconds(1f);
		// Only the y scale is animated, so the sheet grows to full height from whatever height it
		// starts at.
		iTween.ScaleTo (GameObject.Find ("sheet1"), iTween.Hash("y",1f,"time",3f,"easetype",iTween.EaseType.easeInOutQuart));

		yield return new WaitForSeconds(3f);
		StopCoroutine("loop");
		GameObject.Find ("machine_s").GetComponent<AudioSource>().Stop();
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash("x",3.7f,"y",-.073f,"time",1f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));

		yield return new WaitForSeconds(1f);
		GameObject.Find ("cutter").GetComponent<tk2dButton>().enabled = true;
		// Starts the cutter's endless ping-pong pulse toward 0.7. cutter() pauses it, and the
		// later button actions resume it instead of starting a new one.
		iTween.ScaleTo (GameObject.Find ("cutter"), iTween.Hash("x",.7f,"y",.7f,"time",.8f,"easetype",iTween.EaseType.easeInOutBack,"loopType",iTween.LoopType.pingPong));
	}
	
	IEnumerator btn_action2() {
		yield return new WaitForSeconds(0.1f);
		GameObject.Find ("machine_s").GetComponent<AudioSource>().Play();
		StartCoroutine ("loop");
		yield return new WaitForSeconds(1f);
		iTween.ScaleTo (GameObject.Find ("sheet2"), iTween.Hash("y",1f,"time",3f,"easetype",iTween.EaseType.easeInOutQuart));
		
		yield return new WaitForSeconds(3f);
		StopCoroutine("loop");
		GameObject.Find ("machine_s").GetComponent<AudioSource>().Stop();
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash("x",3.7f,"y",-.073f,"time",1f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		
		yield return new WaitForSeconds(1f);
		GameObject.Find ("cutter").GetComponent<tk2dButton>().enabled = true;
		// Resumes the pulse paused by the previous cut rather than adding another scale tween.
		iTween.Resume (GameObject.Find ("cutter"));
	}
	IEnumerator btn_action3() {
		yield return new WaitForSeconds(0.1f);
		GameObject.Find ("machine_s").GetComponent<AudioSource>().Play();
		StartCoroutine ("loop");
		yield return new WaitForSeconds(1f);
		iTween.ScaleTo (GameObject.Find ("sheet3"), iTween.Hash("y",1f,"time",3f,"easetype",iTween.EaseType.easeInOutQuart));
		
		yield return new WaitForSeconds(3f);
		StopCoroutine("loop");
		GameObject.Find ("machine_s").GetComponent<AudioSource>().Stop();
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash("x",3.7f,"y",-.073f,"time",1f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		
		yield return new WaitForSeconds(1f);
		GameObject.Find ("cutter").GetComponent<tk2dButton>().enabled = true;
		iTween.Resume (GameObject.Find ("cutter"));
	}
	
	IEnumerator loop() {
		// Mirrors the roller every 0.1 s by flipping its x scale and then starting a fresh copy of
		// itself. StopCoroutine with the same name ends the chain.
		GameObject.Find ("roller").transform.localScale = new Vector2(-1f,1f);
		yield return new WaitForSeconds(0.1f);
		GameObject.Find ("roller").transform.localScale = new Vector2(1f,1f);
		StartCoroutine("loop");
	}
	
	void cutter() {
		count1++;
		if (count1 == 1) {
			GameObject.Find ("cutter").GetComponent<tk2dButton>().enabled = false;
			iTween.Pause (GameObject.Find ("cutter"));
			StartCoroutine ("cutter_action1");
		}
		if (count1 == 2) {
			GameObject.Find ("cutter").GetComponent<tk2dButton>().enabled = false;
			iTween.Pause (GameObject.Find ("cutter"));
			StartCoroutine ("cutter_action2");
		}
		if (count1 == 3) {
			GameObject.Find ("cutter").GetComponent<tk2dButton>().enabled = false;
			iTween.Pause (GameObject.Find ("cutter"));
			StartCoroutine ("cutter_action3");
		}
		// Runs on every press, including presses past the third, and fixes the cutter at 0.6 while
		// its pulse is paused.
		GameObject.Find ("cutter").transform.localScale = new Vector3 (0.6f,0.6f,0f);
	}
	
	
	IEnumerator cutter_action1() {
		yield return new WaitForSeconds(0.1f);
		// The cutter moves to the start of the cut, goes up to sorting order 15, and sweeps across
		// for 3 s. It then returns to its resting spot while the cut sheet moves down.
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash("x",.3320581f,"y",1.272185f,"time",1f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		
		yield return new WaitForSeconds (1f);
		GameObject.Find ("cutter").GetComponent<tk2dSprite>().SortingOrder = 15;
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash("x",3.68f,"y",1.272185f,"time",3f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		
		yield return new WaitForSeconds (3f);
		iTween.MoveTo (GameObject.Find ("sheet1"), iTween.Hash("x",1.234f,"y",-3.48f,"time",1f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash("x",3.7f,"y",-.073f,"time",1f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		
		yield return new WaitForSeconds (1f);
		GameObject.Find ("cutter").GetComponent<tk2dSprite>().SortingOrder = 15;
		
		
		// Re-enables the button for the next sheet, restoring its collider size and indicator as
		// after the wheel spin.
		GameObject.Find ("btn").GetComponent<tk2dButton>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find ("btn").GetComponent<BoxCollider>().size = new Vector3 (0.7f, 0.7f);
		GameObject.Find ("ind_btn").transform.localScale = new Vector2 (1f,1f);
		
	}
	
	IEnumerator cutter_action2() {
		yield return new WaitForSeconds(0.1f);
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash("x",.3320581f,"y",1.272185f,"time",1f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		
		yield return new WaitForSeconds (1f);
		GameObject.Find ("cutter").GetComponent<tk2dSprite>().SortingOrder = 15;
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash("x",3.68f,"y",1.272185f,"time",3f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		
		yield return new WaitForSeconds (3f);
		iTween.MoveTo (GameObject.Find ("sheet2"), iTween.Hash("x",1.234f,"y",-3.48f,"time",1f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash("x",3.7f,"y",-.073f,"time",1f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		
		yield return new WaitForSeconds (1f);
		GameObject.Find ("cutter").GetComponent<tk2dSprite>().SortingOrder = 15;
		
		GameObject.Find ("btn").GetComponent<tk2dButton>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find ("btn").GetComponent<BoxCollider>().size = new Vector3 (0.7f, 0.7f);
		GameObject.Find ("ind_btn").transform.localScale = new Vector2 (1f,1f);
	}
	
	IEnumerator cutter_action3() {
		yield return new WaitForSeconds(0.1f);
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash("x",.3320581f,"y",1.272185f,"time",1f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		
		yield return new WaitForSeconds (1f);
		GameObject.Find ("cutter").GetComponent<tk2dSprite>().SortingOrder = 15;
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash("x",3.68f,"y",1.272185f,"time",3f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		
		yield return new WaitForSeconds (3f);
		iTween.MoveTo (GameObject.Find ("sheet3"), iTween.Hash("x",1.234f,"y",-3.48f,"time",1f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		iTween.MoveTo (GameObject.Find ("cutter"), iTween.Hash("x",3.7f,"y",-.073f,"time",1f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		
		// The third cut ends the sequence, so the button stays disabled and the next button is
		// enabled and made fully opaque instead.
		yield return new WaitForSeconds (1f);
		
		celebrations ();
		GameObject.Find ("next").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("next").GetComponent<tk2dSprite>().color = new Color (1f,1f,1f,1f);
		
	}
	
	void celebrations() {
		GameObject.Find ("taskparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("task_s").GetComponent<AudioSource> ().Play ();
	}
	
	void next() {
        // Moves on to scene 1; back returns to scene 0.
        SceneManager.LoadScene(1);
	}
	
	void back() {
        SceneManager.LoadScene(0);
	}
	// Update is called once per frame
	void Update () {
		
	}
}
