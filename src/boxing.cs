/*
 * Runs a timed packing sequence in which three boxes are brought on screen in turn and nine items,
 * b1 to b9, are placed at fixed spots, three per box. Start launches strt, which slides the boxes
 * group and box1 in and then gives b1 Drag and ScaleBtnEffect components. Each public method b1 to
 * b9 moves its item and then either readies the next item or, for b3, b6 and b9, starts action1,
 * action2 or action3. Those coroutines swap the filled box for a closed one and bring in the next
 * box, and the last one plays the celebration and enables the next button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class boxing : MonoBehaviour {
	int count;


	// Use this for initialization
	void Start () {
		// The coroutine is started by name, so renaming strt is not caught by the compiler and
		// only fails at run time.
		StartCoroutine ("strt");
	}
	IEnumerator strt ()
	{
		yield return new WaitForSeconds (0.1f);
		// The 2 s wait below matches this 2 s tween, so box1 starts moving only once the boxes
		// group has stopped.
		iTween.MoveTo (GameObject.Find ("boxes"), iTween.Hash ("x",-0.29f,
			"time",2f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		yield return new WaitForSeconds (2);
		iTween.MoveTo (GameObject.Find ("box1"), iTween.Hash ("x",2.46f,
			"time",0.7f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		yield return new WaitForSeconds (1f);
		// Adding the components after box1's 0.7 s slide plus margin means b1 gets them about 3.1
		// s after Start (0.1 + 2 + 1).
		GameObject.Find ("b1").AddComponent <Drag> ();
		GameObject.Find ("b1").AddComponent <ScaleBtnEffect> ();


	}

	/// <summary>
	/// Moves b1 along the path and onto its spot, then readies b2, so items get Drag one at a time
	/// and in order.
	/// </summary>
	public void b1()
	{
		// Sorting order 2 makes the moving item render above sprites with a lower order.
		GameObject.Find ("b1").GetComponent<tk2dSprite>().SortingOrder = 2;
		// All nine item methods use the same path named b1_path.
		iTween.MoveTo(GameObject.Find("b1"), iTween.Hash("path", iTweenPath.GetPath("b1_path"), "time", 1f,

			"easetype",iTween.EaseType.easeInOutExpo));
		// The 1 s delay equals the path tween's 1 s time, so this 0.4 s move to local (2.31,
		// -1.16) begins as the path ends.
		iTween.MoveTo(GameObject.Find("b1"), iTween.Hash("x",2.31f,"y",-1.16f,
			"time",0.4f,
			"delay",1f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		GameObject.Find("b2").AddComponent <Drag> ();
		GameObject.Find ("b2").AddComponent <ScaleBtnEffect> ();
	}

	public void b2()
	{
		GameObject.Find("b2").GetComponent<tk2dSprite>().SortingOrder = 2;
		iTween.MoveTo(GameObject.Find("b2"), iTween.Hash("path", iTweenPath.GetPath("b1_path"), "time", 1f,

			"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(GameObject.Find("b2"), iTween.Hash("x",2.72f,"y",-1.04f,
			"time",0.4f,
			"delay",1f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		GameObject.Find("b3").AddComponent <Drag> ();
		GameObject.Find ("b3").AddComponent <ScaleBtnEffect> ();
	}

	/// <summary>
	/// The third item of box1 readies no item itself; b4 gets its components only at the end of
	/// action1.
	/// </summary>
	public void b3()
	{
		GameObject.Find ("b3").GetComponent<tk2dSprite>().SortingOrder = 2;
		iTween.MoveTo(GameObject.Find("b3"), iTween.Hash("path", iTweenPath.GetPath("b1_path"), "time", 1f,

			"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(GameObject.Find("b3"), iTween.Hash("x",3.17f,"y",-1.06f,
			"time",0.4f,
			"delay",1f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));		
		StartCoroutine ("action1");
	}
	/// <summary>
	/// The same pattern as b1, for the first item of box2.
	/// </summary>
	public void b4()
	{
		GameObject.Find ("b4").GetComponent<tk2dSprite>().SortingOrder = 2;
		iTween.MoveTo(GameObject.Find("b4"), iTween.Hash("path", iTweenPath.GetPath("b1_path"), "time", 1f,

			"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(GameObject.Find("b4"), iTween.Hash("x",0.25f,"y",-1.13f,
			"time",0.4f,
			"delay",1f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		GameObject.Find("b5").AddComponent <Drag> ();
		GameObject.Find ("b5").AddComponent <ScaleBtnEffect> ();
	}
	public void b5()
	{
		GameObject.Find ("b5").GetComponent<tk2dSprite>().SortingOrder = 2;
		iTween.MoveTo(GameObject.Find("b5"), iTween.Hash("path", iTweenPath.GetPath("b1_path"), "time", 1f,

			"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(GameObject.Find("b5"), iTween.Hash("x",0.704f,"y",-1.03f,
			"time",0.4f,
			"delay",1f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		GameObject.Find("b6").AddComponent <Drag> ();
		GameObject.Find ("b6").AddComponent <ScaleBtnEffect> ();
	}
	/// <summary>
	/// The last item of box2 hands over to action2.
	/// </summary>
	public void b6()
	{
		GameObject.Find ("b6").GetComponent<tk2dSprite>().SortingOrder = 2;
		iTween.MoveTo(GameObject.Find("b6"), iTween.Hash("path", iTweenPath.GetPath("b1_path"), "time", 1f,

			"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(GameObject.Find("b6"), iTween.Hash("x",1.16f,"y",-1.182f,
			"time",0.4f,
			"delay",1f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		StartCoroutine ("action2");
	}
	public void b7()
	{
		GameObject.Find ("b7").GetComponent<tk2dSprite>().SortingOrder = 2;
		iTween.MoveTo(GameObject.Find("b7"), iTween.Hash("path", iTweenPath.GetPath("b1_path"), "time", 1f,

			"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(GameObject.Find("b7"), iTween.Hash("x",-0.87f,"y",-1.0618f,
			"time",0.4f,
			"delay",1f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		GameObject.Find("b8").AddComponent <Drag> ();
		GameObject.Find ("b8").AddComponent <ScaleBtnEffect> ();
	}
	public void b8()
	{
		GameObject.Find ("b8").GetComponent<tk2dSprite>().SortingOrder = 2;
		iTween.MoveTo(GameObject.Find("b8"), iTween.Hash("path", iTweenPath.GetPath("b1_path"), "time", 1f,

			"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(GameObject.Find("b8"), iTween.Hash("x",-1.3f,"y",-0.91f,
			"time",0.4f,
			"delay",1f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		GameObject.Find("b9").AddComponent <Drag> ();
		GameObject.Find ("b9").AddComponent <ScaleBtnEffect> ();
	}
	/// <summary>
	/// The last item of the last box starts action3, which ends the sequence.
	/// </summary>
	public void b9()
	{
		GameObject.Find ("b9").GetComponent<tk2dSprite>().SortingOrder = 2;
		iTween.MoveTo(GameObject.Find("b9"), iTween.Hash("path", iTweenPath.GetPath("b1_path"), "time", 1f,

			"easetype",iTween.EaseType.easeInOutExpo));
		iTween.MoveTo(GameObject.Find("b9"), iTween.Hash("x",-1.78f,"y",-1.072f,
			"time",0.4f,
			"delay",1f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		StartCoroutine ("action3");
	}

	/// <summary>
	/// Timeline after b3: at 1 s the items and box1 are hidden, at 2 s close_box1 slides, at 3 s
	/// the boxes group moves, at 5 s box2 slides in and at 6 s b4 is readied.
	/// </summary>
	IEnumerator action1()
	{
		
		yield return new WaitForSeconds (1);
		// Scaling to zero hides objects while leaving them active, and GameObject.Find returns
		// null for inactive objects.
		GameObject.Find ("b1").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("b2").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("b3").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("box1").transform.localScale = new Vector2 (0, 0);
		// close_box1 is shown at unit scale in the place of the hidden box1.
		GameObject.Find ("close_box1").transform.localScale = new Vector2 (1, 1);
		yield return new WaitForSeconds (1);
		iTween.MoveTo (GameObject.Find ("close_box1"), iTween.Hash ("x",7f,"y",-1.06f,
			"time",0.8f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		yield return new WaitForSeconds (1);
		// Moves the group from local x -0.29 to 1.72, a shift of 2.01.
		iTween.MoveTo (GameObject.Find ("boxes"), iTween.Hash ("x",1.72f,
			"time",2f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		yield return new WaitForSeconds (2);
		iTween.MoveTo (GameObject.Find ("box2"), iTween.Hash ("x",2.46f,
			"time",0.7f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		yield return new WaitForSeconds (1f);
		GameObject.Find("b4").AddComponent <Drag> ();
		GameObject.Find ("b4").AddComponent <ScaleBtnEffect> ();
	}
	/// <summary>
	/// Repeats action1 for b4 to b6, box2 and close_box2, moves the group to x 3.74 (another 2.02),
	/// slides in box3 and readies b7 at 6 s.
	/// </summary>
	IEnumerator action2()
	{

		yield return new WaitForSeconds (1);
		GameObject.Find ("b4").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("b5").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("b6").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("box2").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("close_box2").transform.localScale = new Vector2 (1, 1);
		yield return new WaitForSeconds (1);
		iTween.MoveTo (GameObject.Find ("close_box2"), iTween.Hash ("x",7f,"y",-1.06f,
			"time",0.8f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		yield return new WaitForSeconds (1);
		iTween.MoveTo (GameObject.Find ("boxes"), iTween.Hash ("x",3.74f,
			"time",2f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		yield return new WaitForSeconds (2);
		iTween.MoveTo (GameObject.Find ("box3"), iTween.Hash ("x",2.46f,
			"time",0.7f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		yield return new WaitForSeconds (1f);
		GameObject.Find("b7").AddComponent <Drag> ();
		GameObject.Find ("b7").AddComponent <ScaleBtnEffect> ();
	}
	/// <summary>
	/// With no fourth box, celebrations runs at 3 s and the next button is enabled at 5.5 s.
	/// </summary>
	IEnumerator action3()
	{
		
		yield return new WaitForSeconds (1);
		GameObject.Find ("b7").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("b8").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("b9").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("box3").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("close_box3").transform.localScale = new Vector2 (1, 1);
		yield return new WaitForSeconds (1);
		iTween.MoveTo (GameObject.Find ("close_box3"), iTween.Hash ("x",7f,"y",-1.06f,
			"time",0.8f,
			"islocal",true,
			"easetype",iTween.EaseType.easeInOutExpo));
		yield return new WaitForSeconds (1);
		celebrations ();
		yield return new WaitForSeconds (2.5f);
		// Enabling the tk2dButton and setting opaque white, which shows the sprite in its own
		// colours, happen together, so the button looks active once it works.
		GameObject.Find ("next").GetComponent <tk2dButton> ().enabled = true;
		GameObject.Find ("next").GetComponent<tk2dSprite>().color = new Color (1, 1, 1, 1);
	}


	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// GetComponent returns null when the component is missing, so Play would then throw a
	/// NullReferenceException.
	/// </summary>
	void celebrations()
	{   
		GameObject.Find ("taskparticles").GetComponent <ParticleSystem>().Play();
		GameObject.Find ("task_s").GetComponent<AudioSource> ().Play ();
	}
	void next()
	{
		// 13 is a build index from Build Settings. LoadScene's default single mode unloads the
		// current scene, which ends its coroutines and tweens.
		SceneManager.LoadScene (13);
	}
}
