/*
 * Drives a three-round press sequence: the machine is lowered onto a sheet, then the button fits
 * springs and swaps the sheet for the next one, and after the third round the celebration plays
 * and "next" loads another scene. Two counters, count1 for machine presses and count2 for button
 * presses, choose which numbered coroutine runs. Each coroutine ends by enabling only the other
 * control and showing its indicator, while each handler disables its own control first, so presses
 * alternate machine, button, machine and so on. loop1 is a self-restarting pulse that each machine
 * coroutine starts and stops by name.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class modeling1 : MonoBehaviour {

	/// <summary>
	/// Number of machine presses; values 1 to 3 select machine_action1 to machine_action3, and any
	/// later press only increments it. Being public, a value saved on the component replaces this
	/// initial 0.
	/// </summary>
	public int count1=0;
	/// <summary>
	/// Number of button presses; values 1 to 3 select btn_action1 to btn_action3 in the same way.
	/// </summary>
	public int count2=0;

	/// <summary>
	/// Held as references because GameObject.Find cannot locate inactive objects; each group is
	/// activated in its btn_action before it is found by name.
	/// </summary>
	public GameObject springs1,springs2,springs3;


	//----------------Start funtion-------------------------------------------------------------

	void Start () {
		
		StartCoroutine("strt");
	}

	IEnumerator strt(){

		yield return new WaitForSeconds(0.1f);
		// Brings the first sheet to local (0.067, -1.67), the working spot every sheet moves into
		// before later moving away toward x 8.52.
		iTween.MoveTo(GameObject.Find("sheet1"),iTween.Hash("x",0.067f,"y",-1.67f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		GameObject.Find("machine").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("ind_machine").transform.localScale = new Vector2(1,1);
	}

	/// <summary>
	/// Alternates the "modler" height between 1.05 and 0.95 every 0.1 s, a 0.2 s cycle, by starting
	/// itself again by name, which is what lets StopCoroutine("loop1") end the chain. The scale
	/// stays at whichever value was set last.
	/// </summary>
	IEnumerator loop1(){
		GameObject.Find("modler").transform.localScale = new Vector2(1,1.05f);
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("modler").transform.localScale = new Vector2(1,0.95f);
		yield return new WaitForSeconds(0.1f);
		StartCoroutine("loop1");
	}

	//---------------machine function------------------------------------------------------------

	void machine(){

		// Each press raises the counter by one, so three presses give rounds 1, 2 and 3 in order.
		count1++;

		if (count1==1) {
			GameObject.Find("machine").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("ind_machine").transform.localScale = new Vector2(0,0);
			StartCoroutine("machine_action1");
		}
		if (count1==2) {
			GameObject.Find("machine").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("ind_machine").transform.localScale = new Vector2(0,0);
			StartCoroutine("machine_action2");
		}
		if (count1==3) {
			GameObject.Find("machine").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("ind_machine").transform.localScale = new Vector2(0,0);
			StartCoroutine("machine_action3");
		}
	}
	//---------------btn function------------------------------------------------------------

	void btn(){
		count2++;
		if(count2==1){
			GameObject.Find("btn").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("ind_btn").transform.localScale = new Vector2(0,0);
			StartCoroutine("btn_action1");
		}
		if(count2==2){
			GameObject.Find("btn").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("ind_btn").transform.localScale = new Vector2(0,0);
			StartCoroutine("btn_action2");
		}
		if(count2==3){
			GameObject.Find("btn").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("ind_btn").transform.localScale = new Vector2(0,0);
			StartCoroutine("btn_action3");
		}
	}

	/// <summary>
	/// Lowers the machine to local y -0.5 over 1 s, pulses the modler, shows s1 at the 2 s mark,
	/// stops after 3 s, raises the machine back to y 1.1 and unlocks the button; about 0.1 + 2 + 1
	/// + 1 = 4.1 s in all.
	/// </summary>
	IEnumerator machine_action1(){
		yield return new WaitForSeconds(0.1f);
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("x",0.01f,"y",-0.5f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		StartCoroutine("loop1");
        GameObject.Find("press_s").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(2f);
		GameObject.Find("s1").transform.localScale = new Vector2(1,1);
		yield return new WaitForSeconds(1f);
        GameObject.Find("press_s").GetComponent<AudioSource>().Stop();
        // Stopping by name reaches the copy of loop1 currently running, even though it was started
        // by loop1 itself rather than here.
        StopCoroutine("loop1");
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("x",0.01f,"y",1.1f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1);
		GameObject.Find("btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("ind_btn").transform.localScale = new Vector2(1,1);
	}

	IEnumerator machine_action2(){
		yield return new WaitForSeconds(0.1f);
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("x",0.01f,"y",-0.5f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		StartCoroutine("loop1");
		yield return new WaitForSeconds(2f);
        // In this round press_s starts 2 s in, together with s2, and plays for 1 s, while rounds
        // one and three play it from the moment the machine starts down.
        GameObject.Find("press_s").GetComponent<AudioSource>().Play();
        GameObject.Find("s2").transform.localScale = new Vector2(1,1);
		yield return new WaitForSeconds(1f);
		StopCoroutine("loop1");
        GameObject.Find("press_s").GetComponent<AudioSource>().Stop();
        iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("x",0.01f,"y",1.1f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1);
		GameObject.Find("btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("ind_btn").transform.localScale = new Vector2(1,1);
	}

	IEnumerator machine_action3()
    {
		yield return new WaitForSeconds(0.1f);
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("x",0.01f,"y",-0.5f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		StartCoroutine("loop1");
        GameObject.Find("press_s").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(2f);
		GameObject.Find("s3").transform.localScale = new Vector2(1,1);
		yield return new WaitForSeconds(1f);
        StopCoroutine("loop1");
        GameObject.Find("press_s").GetComponent<AudioSource>().Stop();
		iTween.MoveTo(GameObject.Find("machine"),iTween.Hash("x",0.01f,"y",1.1f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1);
		GameObject.Find("btn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("ind_btn").transform.localScale = new Vector2(1,1);
	}

	IEnumerator btn_action1(){
		
		// Activated before the wait and the GameObject.Find lookup below, since Find returns only
		// active objects.
		springs1.SetActive(true);
		yield return new WaitForSeconds(0.1f);

		// easeOutBounce over 0.3 s gives the springs a bounce as they reach full scale, while s11
		// scales in over 0.1 s.
		iTween.ScaleTo(GameObject.Find("springs1"),iTween.Hash("x",1f,"y",1f,"time",0.3f,"islocal",true,"easetype",iTween.EaseType.easeOutBounce));
		iTween.ScaleTo(GameObject.Find("s11"),iTween.Hash("x",1f,"y",1f,"time",0.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		// Sends the finished sheet to local x 8.52, then after 1 s slides sheet2 into the working
		// spot before the machine is unlocked for round two.
		iTween.MoveTo(GameObject.Find("sheet1"),iTween.Hash("x",8.52f,"y",-1.67f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("sheet2"),iTween.Hash("x",0.067f,"y",-1.67f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
	
		yield return new WaitForSeconds(1f);
		GameObject.Find("machine").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("ind_machine").transform.localScale = new Vector2(1,1);
	}

	IEnumerator btn_action2()
    {
		
		springs2.SetActive(true);
		yield return new WaitForSeconds(0.1f);

		iTween.ScaleTo(GameObject.Find("springs2"),iTween.Hash("x",1f,"y",1f,"time",0.3f,"islocal",true,"easetype",iTween.EaseType.easeOutBounce));
		iTween.ScaleTo(GameObject.Find("s22"),iTween.Hash("x",1f,"y",1f,"time",0.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("sheet2"),iTween.Hash("x",8.52f,"y",-1.67f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("sheet3"),iTween.Hash("x",0.067f,"y",-1.67f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
	
		yield return new WaitForSeconds(1f);
		GameObject.Find("machine").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("ind_machine").transform.localScale = new Vector2(1,1);
	}

	IEnumerator btn_action3()
    {
		
		springs3.SetActive(true);
		yield return new WaitForSeconds(0.1f);

		// Round three has no further sheet, so after sheet3 leaves it runs celebrations and
		// enables "next" instead of the machine.
		iTween.ScaleTo(GameObject.Find("springs3"),iTween.Hash("x",1f,"y",1f,"time",0.3f,"islocal",true,"easetype",iTween.EaseType.easeOutBounce));
		iTween.ScaleTo(GameObject.Find("s33"),iTween.Hash("x",1f,"y",1f,"time",0.1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("sheet3"),iTween.Hash("x",8.52f,"y",-1.67f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
	

		celebrations();
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
	}
	//-----------------------------------------------------------------------------------
	
	void celebrations(){

		// Needs an object named "taskparticles" with a ParticleSystem and one named "task_s" with
		// an AudioSource.
		GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("task_s").GetComponent<AudioSource>().Play();
	}
	//----------------------------------------------------------------------------------
	
	void next(){

		// Loads the scene at build index 4 in the build settings, replacing the current scene.
		SceneManager.LoadScene(4);
	}

	//----------------------------------------------------------------------------------

	// Update is called once per frame
	void Update () {
	
	}
}
