/*
 * Runs a three-box sequence in which handling a box slides it to the same local target and makes
 * the next box draggable, in the order box3, box2, box1. After the last box, a particle and sound
 * celebration plays, and then the next button is enabled and brightened. Its handler loads scene
 * 14.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class delivery : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Only box3 is draggable at start. box2 and box1 get Drag and ScaleBtnEffect only when the
		// box before them is handled.
		GameObject.Find ("box3").AddComponent<Drag> ();
		GameObject.Find ("box3").AddComponent<ScaleBtnEffect> ();
	}
	
	public void box3() {
		GameObject.Find ("box3").GetComponent<tk2dSprite> ().SortingOrder = 9;
		iTween.MoveTo (GameObject.Find ("box3"), iTween.Hash("x",1.85f,"y",0.0911f,"time",.8f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));

		GameObject.Find ("box2").AddComponent<Drag> ();
		GameObject.Find ("box2").AddComponent<ScaleBtnEffect> ();
	}
	
	public void box2() {
		iTween.MoveTo (GameObject.Find ("box2"), iTween.Hash("x",1.85f,"y",0.0911f,"time",.8f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		GameObject.Find ("box2").GetComponent<tk2dSprite> ().SortingOrder = 9;

		GameObject.Find ("box1").AddComponent<Drag> ();
		GameObject.Find ("box1").AddComponent<ScaleBtnEffect> ();
	}
	
	public void box1() {
		StartCoroutine ("box1_action");
	}
	
	IEnumerator box1_action() {
		GameObject.Find ("box1").GetComponent<tk2dSprite> ().SortingOrder = 9;
		yield return new WaitForSeconds (0.1f);
		iTween.MoveTo (GameObject.Find ("box1"), iTween.Hash("x",1.85f,"y",0.0911f,"time",.8f,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		
		// Waits out the 0.8 s move before celebrating, and the next button comes on 2.5 s after
		// that, 3.6 s after the call in all.
		yield return new WaitForSeconds (1f);
		celebrations ();
        yield return new WaitForSeconds(2.5f);
        GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1f,1f,1f,1f);

	}
    void celebrations() {
		GameObject.Find ("taskparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("task_s").GetComponent<AudioSource> ().Play ();
	}
	
	void next() {
		SceneManager.LoadScene (14);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
