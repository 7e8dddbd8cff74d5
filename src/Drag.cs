/*
 * Lets the player drag a sprite with the mouse or a single touch, and hands the sprite to a scene
 * controller once it is dragged into the area of the object named rct1. OnMouseDown records the
 * grab offset and the start position, raises the sprite in draw order, pauses its iTween motion,
 * shows an indicator and plays a pick sound. OnMouseDrag moves the sprite each frame and tests
 * whether it has been dropped in the area. OnMouseUp puts the sprite back and resumes its tween.
 * The code picks its behaviour by comparing the object's name with fixed strings. The start
 * position is kept in a static field that every instance shares. Each handler ends by raising its
 * own event for outside listeners.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity sends OnMouseDown, OnMouseDrag and OnMouseUp only to objects that have a collider, so this
/// attribute makes sure one is present. The collider's shape, not the sprite's, decides where a
/// press counts as a grab.
/// </summary>
[RequireComponent (typeof (BoxCollider2D))]

public class Drag : MonoBehaviour
 {

	public GameObject Rect1;
	/// <summary>
	/// This field is never assigned in this class, so it keeps its default value. Its z of 0 is the
	/// depth passed to every ScreenToWorldPoint call. Dragging still lines up because the press and
	/// the drag use the same depth, and offset absorbs the difference.
	/// </summary>
	private Vector3 screenPoint;
	/// <summary>
	/// Holds the world-space gap between the object and the pointer at the moment of the press.
	/// Adding it back while dragging stops the object from jumping so that its centre sits under
	/// the pointer. Example: an object at (2, 1) and a pointer at world (1.5, 1.2) give an offset
	/// of (0.5, -0.2).
	/// </summary>
	private Vector3 offset;
	/// <summary>
	/// Holds the position at the start of the current drag, which OnMouseUp restores. Because it is
	/// static, all Drag instances share one value, and a press on another object overwrites it.
	/// Because it is a Vector2, it drops z when stored, and the return trip sets z to 0. For
	/// example, an object pressed at z = 5 comes back at z = 0.
	/// </summary>
	public static Vector2 setPosOnUP = new Vector2();

	/// <summary>
	/// Each event starts with an empty delegate, so it always has at least one handler and the
	/// plain invocations at the end of the mouse handlers need no null check. Down fires after the
	/// press setup, Move after each drag step (the drop step included), and Up after the object has
	/// been put back.
	/// </summary>
	public event Action ActionDownEvent = delegate{};
	public event Action ActionMoveEvent = delegate{};
	public event Action ActionUpEvent = delegate{};

	/// <summary>
	/// Runs once when a press starts on this object's collider. It stores offset and the start
	/// position first, then does the per-name setup, then raises ActionDownEvent. At most one name
	/// branch matches, because every name compared below is different.
	/// </summary>
	void OnMouseDown ()
	{
		// The pointer is converted to world space at depth screenPoint.z, and OnMouseDrag converts
		// at the same depth. If the camera does not move between press and drag, the z parts
		// cancel, so the dragged position keeps this object's z.
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		// Saved before anything else changes the transform, so OnMouseUp can send the object back
		// here if it is released outside the drop area.
		setPosOnUP = gameObject.transform.position;

		// The ball-like names (1 to 19 and b1 to b9) all get the same press setup. The object is
		// looked up by name, its iTween animation is paused so the tween does not fight the drag,
		// it is drawn at order 20 above the resting sprites, and it is scaled to full size.
		// GameObject.Find searches the whole scene by name, so this relies on the name being
		// unique; with duplicates, a different object of that name could be the one changed.
		if (gameObject.transform.name == "1") {
			iTween.Pause (GameObject.Find ("1"));
			GameObject.Find ("1").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("1").transform.localScale = new Vector2 (1, 1);
			// ind_ball is shown by scaling it from 0 to 1 rather than by enabling it. Every
			// ball-like name uses this same indicator, and a drop or a release hides it again by
			// scaling it back to 0.
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			// Every branch plays the shared pick_sound source. Calling Play on a source that is
			// already playing restarts it from the beginning.
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}

		// Same steps as the branch above, for name 2. The numbered branches that follow, up to 19,
		// differ only in the name they look up.
		if (gameObject.transform.name == "2") {
			iTween.Pause (GameObject.Find ("2"));
			GameObject.Find ("2").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("2").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}		
		if (gameObject.transform.name == "3") {
			iTween.Pause (GameObject.Find ("3"));
			GameObject.Find ("3").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("3").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "4") {
			iTween.Pause (GameObject.Find ("4"));
			GameObject.Find ("4").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("4").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}

		// The pause set here is undone only by iTween.Resume in OnMouseUp. After a drop that call
		// never comes, so a dropped sprite's tweens stay paused.
		if (gameObject.transform.name == "5") {
			iTween.Pause (GameObject.Find ("5"));
			GameObject.Find ("5").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("5").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "6") {
			iTween.Pause (GameObject.Find ("6"));
			GameObject.Find ("6").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("6").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "7") {
			iTween.Pause (GameObject.Find ("7"));
			GameObject.Find ("7").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("7").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "8") {
			iTween.Pause (GameObject.Find ("8"));
			GameObject.Find ("8").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("8").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "9") {
			iTween.Pause (GameObject.Find ("9"));
			GameObject.Find ("9").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("9").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "10") {
			iTween.Pause (GameObject.Find ("10"));
			GameObject.Find ("10").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("10").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}

		// Names 11 to 19 get the same press setup as 1 to 10. They differ from 1 to 10 only in the
		// draw order they return to on release and in the controller called on a drop.
		if (gameObject.transform.name == "11") {
			iTween.Pause (GameObject.Find ("11"));
			GameObject.Find ("11").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("11").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}		
		if (gameObject.transform.name == "12") {
			iTween.Pause (GameObject.Find ("12"));
			GameObject.Find ("12").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("12").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "13") {
			iTween.Pause (GameObject.Find ("13"));
			GameObject.Find ("13").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("13").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "14") {
			iTween.Pause (GameObject.Find ("14"));
			GameObject.Find ("14").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("14").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}

		// If the named object, ind_ball or pick_sound is missing from the scene, Find returns null
		// and the branch throws at that step. The rest of the method, ActionDownEvent included,
		// then does not run.
		if (gameObject.transform.name == "15") {
			iTween.Pause (GameObject.Find ("15"));
			GameObject.Find ("15").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("15").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "16") {
			iTween.Pause (GameObject.Find ("16"));
			GameObject.Find ("16").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("16").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "17") {
			iTween.Pause (GameObject.Find ("17"));
			GameObject.Find ("17").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("17").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "18") {
			iTween.Pause (GameObject.Find ("18"));
			GameObject.Find ("18").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("18").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "19") {
			iTween.Pause (GameObject.Find ("19"));
			GameObject.Find ("19").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("19").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}

		// b1 to b9 are pressed like the numbered balls and also show ind_ball, not ind_box.
		if (gameObject.transform.name == "b1") {
			iTween.Pause (GameObject.Find ("b1"));
			GameObject.Find ("b1").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("b1").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "b2") {
			iTween.Pause (GameObject.Find ("b2"));
			GameObject.Find ("b2").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("b2").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "b3") {
			iTween.Pause (GameObject.Find ("b3"));
			GameObject.Find ("b3").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("b3").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "b4") {
			iTween.Pause (GameObject.Find ("b4"));
			GameObject.Find ("b4").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("b4").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "b5") {
			iTween.Pause (GameObject.Find ("b5"));
			GameObject.Find ("b5").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("b5").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "b6") {
			iTween.Pause (GameObject.Find ("b6"));
			GameObject.Find ("b6").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("b6").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "b7") {
			iTween.Pause (GameObject.Find ("b7"));
			GameObject.Find ("b7").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("b7").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "b8") {
			iTween.Pause (GameObject.Find ("b8"));
			GameObject.Find ("b8").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("b8").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}

		if (gameObject.transform.name == "b9") {
			iTween.Pause (GameObject.Find ("b9"));
			GameObject.Find ("b9").GetComponent<tk2dSprite> ().SortingOrder = 20;
			GameObject.Find ("b9").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}

		// The three box names get the same setup as the balls, except that they draw at order 30
		// and show ind_box instead of ind_ball.
		if (gameObject.transform.name == "box1") {
			iTween.Pause (GameObject.Find ("box1"));
			// 30 keeps a held box drawn above a held ball, which sits at 20.
			GameObject.Find ("box1").GetComponent<tk2dSprite> ().SortingOrder = 30;
			GameObject.Find ("box1").transform.localScale = new Vector2 (1, 1);
			// Only the three box names use ind_box; the ball-like names never touch it.
			GameObject.Find ("ind_box").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}	
		if (gameObject.transform.name == "box2") {
			iTween.Pause (GameObject.Find ("box2"));
			GameObject.Find ("box2").GetComponent<tk2dSprite> ().SortingOrder = 30;
			GameObject.Find ("box2").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_box").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}
		if (gameObject.transform.name == "box3") {
			iTween.Pause (GameObject.Find ("box3"));
			GameObject.Find ("box3").GetComponent<tk2dSprite> ().SortingOrder = 30;
			GameObject.Find ("box3").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("ind_box").transform.localScale = new Vector2 (1, 1);
			GameObject.Find ("pick_sound").GetComponent<AudioSource> ().Play ();
		}

		// Raised after the per-name setup, so listeners see the object already paused, raised and
		// highlighted. It fires for every name, matched or not.
		ActionDownEvent ();
	}
	/// <summary>
	/// Called every frame while the button stays held after a press on this collider. It moves the
	/// object first, then runs the drop check for its name, then raises ActionMoveEvent, so
	/// listeners also run on the frame of a drop.
	/// </summary>
	void OnMouseDrag ()
	{
		// Uses the same conversion and depth as OnMouseDown, so adding offset gives the grabbed
		// point back. Example: with offset (0.5, -0.2) and the pointer at world (3, 3), the object
		// moves to (3.5, 2.8).
		Vector3 curScreenPoint = new Vector3 (Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
		Vector3 curPosition = Camera.main.ScreenToWorldPoint (curScreenPoint) + offset;
		// Input.multiTouchEnabled is an app-wide setting. It is switched off on every drag frame
		// and never switched back on in this class, so from here on extra fingers produce no extra
		// touches.
		Input.multiTouchEnabled = false;
		// The object moves before the drop test, so a drop leaves it at the point where it entered
		// the area.
		gameObject.transform.position = curPosition;
		// Drop test for name 1: the new position must lie strictly inside the world-space bounds
		// of rct1's renderer, on both x and y. z is ignored, and a point exactly on an edge does
		// not count. Example: bounds of x -1..1 and y -2..2 accept (0.5, 0) and reject (1, 0).
		if (gameObject.transform.name == "1")
		{
			// The bounds come from rct1's Renderer, so they follow its drawn size and position in
			// the current frame. rct1 is looked up again for each comparison and must exist with a
			// Renderer whenever one of these names is dragged.
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							// This body can run only once per object, because by the next drag
							// frame the component has been destroyed.
							if (gameObject.transform.name == "1") {
								// Destroying this Drag component ends dragging for good. Unity
								// delays the destroy until the end of the frame, so the rest of
								// this call still runs. After that no OnMouseUp reaches the
								// component, so the object stays where it was dropped instead of
								// snapping back.
								Destroy (GameObject.Find ("1").GetComponent<Drag> ());
								// The indicator is hidden here because the OnMouseUp branch that
								// would hide it no longer runs once the component is gone.
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								// Names 1 to 10 all call the same final_ball method on the
								// covering object, so the call itself does not say which of them
								// arrived.
								GameObject.Find ("covering").GetComponent<covering>().final_ball();
							}
						}
					}
				}
			}
		}
		// Name 2 uses the same rct1 area and the same covering callback, and names 3 to 10 below
		// repeat this pattern.
		if (gameObject.transform.name == "2")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "2") {
								Destroy (GameObject.Find ("2").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("covering").GetComponent<covering>().final_ball();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "3")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "3") {
								Destroy (GameObject.Find ("3").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("covering").GetComponent<covering>().final_ball();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "4")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "4") {
								Destroy (GameObject.Find ("4").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("covering").GetComponent<covering>().final_ball();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "5")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "5") {
								Destroy (GameObject.Find ("5").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("covering").GetComponent<covering>().final_ball();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "6")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "6") {
								Destroy (GameObject.Find ("6").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("covering").GetComponent<covering>().final_ball();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "7")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "7") {
								Destroy (GameObject.Find ("7").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("covering").GetComponent<covering>().final_ball();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "8")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "8") {
								Destroy (GameObject.Find ("8").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("covering").GetComponent<covering>().final_ball();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "9")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "9") {
								Destroy (GameObject.Find ("9").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("covering").GetComponent<covering>().final_ball();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "10")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "10") {
								Destroy (GameObject.Find ("10").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("covering").GetComponent<covering>().final_ball();
							}
						}
					}
				}
			}
		}



		// Names 11 to 19 drop onto the same rct1 area but report to the packing object, each
		// through its own method.
		if (gameObject.transform.name == "11")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "11") {
								Destroy (GameObject.Find ("11").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								// Each name maps to a method ten below it: 11 calls ball1, 15
								// calls ball5, and 19 calls ball9.
								GameObject.Find ("packing").GetComponent<packing>().ball1();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "12")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "12") {
								Destroy (GameObject.Find ("12").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("packing").GetComponent<packing>().ball2();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "13")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "13") {
								Destroy (GameObject.Find ("13").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("packing").GetComponent<packing>().ball3();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "14")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "14") {
								Destroy (GameObject.Find ("14").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("packing").GetComponent<packing>().ball4();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "15")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "15") {
								Destroy (GameObject.Find ("15").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("packing").GetComponent<packing>().ball5();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "16")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "16") {
								Destroy (GameObject.Find ("16").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("packing").GetComponent<packing>().ball6();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "17")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "17") {
								Destroy (GameObject.Find ("17").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("packing").GetComponent<packing>().ball7();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "18")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "18") {
								Destroy (GameObject.Find ("18").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("packing").GetComponent<packing>().ball8();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "19")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "19") {
								Destroy (GameObject.Find ("19").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("packing").GetComponent<packing>().ball9();
							}
						}
					}
				}
			}
		}



		// b1 to b9 also drop onto rct1 and report to the boxing object through the method of the
		// same name, so b1 calls b1 and so on. They hide ind_ball, the indicator they showed on
		// press.
		if (gameObject.transform.name == "b1")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "b1") {
								Destroy (GameObject.Find ("b1").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("boxing").GetComponent<boxing>().b1();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "b2")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "b2") {
								Destroy (GameObject.Find ("b2").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("boxing").GetComponent<boxing>().b2();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "b3")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "b3") {
								Destroy (GameObject.Find ("b3").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("boxing").GetComponent<boxing>().b3();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "b4")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "b4") {
								Destroy (GameObject.Find ("b4").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("boxing").GetComponent<boxing>().b4();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "b5")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "b5") {
								Destroy (GameObject.Find ("b5").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("boxing").GetComponent<boxing>().b5();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "b6")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "b6") {
								Destroy (GameObject.Find ("b6").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("boxing").GetComponent<boxing>().b6();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "b7")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "b7") {
								Destroy (GameObject.Find ("b7").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("boxing").GetComponent<boxing>().b7();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "b8")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "b8") {
								Destroy (GameObject.Find ("b8").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("boxing").GetComponent<boxing>().b8();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "b9")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "b9") {
								Destroy (GameObject.Find ("b9").GetComponent<Drag> ());
								GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("boxing").GetComponent<boxing>().b9();
							}
						}
					}
				}
			}
		}






		// The box names test the same rct1 bounds, hide ind_box, and report to the delivery object
		// through box1, box2 or box3, matching the name.
		if (gameObject.transform.name == "box1")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "box1") {
								Destroy (GameObject.Find ("box1").GetComponent<Drag> ());
								GameObject.Find ("ind_box").transform.localScale = new Vector2 (0, 0);
								// Like the other drop callbacks, this runs in the middle of the
								// drag frame, before ActionMoveEvent is raised.
								GameObject.Find ("delivery").GetComponent<delivery>().box1();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "box2")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "box2") {
								Destroy (GameObject.Find ("box2").GetComponent<Drag> ());
								GameObject.Find ("ind_box").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("delivery").GetComponent<delivery>().box2();
							}
						}
					}
				}
			}
		}
		if (gameObject.transform.name == "box3")
		{
			if (curPosition.x > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.x)
			{
				if (curPosition.x < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.x)
				{
					if (curPosition.y > GameObject.Find("rct1").GetComponent<Renderer>().bounds.min.y)
					{
						if (curPosition.y < GameObject.Find("rct1").GetComponent<Renderer>().bounds.max.y)
						{
							if (gameObject.transform.name == "box3") {
								Destroy (GameObject.Find ("box3").GetComponent<Drag> ());
								GameObject.Find ("ind_box").transform.localScale = new Vector2 (0, 0);
								GameObject.Find ("delivery").GetComponent<delivery>().box3();
							}
						}
					}
				}
			}
		}

		// Raised on every drag frame, after the move and any drop callback. Because the
		// component's destruction is delayed, it still fires on the frame of a drop.
		ActionMoveEvent ();
	}

	/// <summary>
	/// A parameterless constructor with no body. Unity creates the component itself, and all
	/// per-drag state is set in OnMouseDown.
	/// </summary>
	public Drag ()
	{
	}


	/// <summary>
	/// Runs when the button is released after a press on this collider, as long as the component
	/// still exists. It reverses the press: the object goes back to setPosOnUP, the sprite to a
	/// resting draw order, the indicator is hidden and the tween is resumed.
	/// </summary>
	void OnMouseUp ()
	{
		// Makes the system cursor visible on every release, whatever its state was before.
		Cursor.visible = true;
		// Restores the start position from the shared static field. If another Drag was pressed
		// since this one, the object goes to that object's start point instead. z comes back as 0
		// because the field is a Vector2.
		gameObject.transform.position = setPosOnUP;

		// Names 1 to 10 return to draw order 1, the lowest of the resting orders used here: the
		// boxes rest at 2, and 11 to 19 and b1 to b9 rest at 5. iTween.Resume lifts the pause set
		// on press.
		if (gameObject.transform.name == "1") {
			GameObject.Find ("1").GetComponent<tk2dSprite> ().SortingOrder = 1;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);		
			iTween.Resume (GameObject.Find ("1"));
		}
		if (gameObject.transform.name == "2") {
			GameObject.Find ("2").GetComponent<tk2dSprite> ().SortingOrder = 1;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("2"));
		}

		if (gameObject.transform.name == "3") {
			GameObject.Find ("3").GetComponent<tk2dSprite> ().SortingOrder = 1;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("3"));
		}
		if (gameObject.transform.name == "4") {
			GameObject.Find ("4").GetComponent<tk2dSprite> ().SortingOrder = 1;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("4"));
		}

		if (gameObject.transform.name == "5") {
			GameObject.Find ("5").GetComponent<tk2dSprite> ().SortingOrder = 1;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("5"));
		}
		if (gameObject.transform.name == "6") {
			GameObject.Find ("6").GetComponent<tk2dSprite> ().SortingOrder = 1;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("6"));
		}
		if (gameObject.transform.name == "7") {
			GameObject.Find ("7").GetComponent<tk2dSprite> ().SortingOrder = 1;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("7"));
		}
		if (gameObject.transform.name == "8") {
			GameObject.Find ("8").GetComponent<tk2dSprite> ().SortingOrder = 1;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("8"));
		}
		if (gameObject.transform.name == "9") {
			GameObject.Find ("9").GetComponent<tk2dSprite> ().SortingOrder = 1;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("9"));
		}
		if (gameObject.transform.name == "10") {
			GameObject.Find ("10").GetComponent<tk2dSprite> ().SortingOrder = 1;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("10"));
		}

		// Names 11 to 19 return to order 5 rather than 1, so after release they draw above the
		// numbered balls 1 to 10 and above the boxes at 2.
		if (gameObject.transform.name == "11") {
			GameObject.Find ("11").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("11"));
		}
		if (gameObject.transform.name == "12") {
			GameObject.Find ("12").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("12"));
		}

		if (gameObject.transform.name == "13") {
			GameObject.Find ("13").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("13"));
		}
		if (gameObject.transform.name == "14") {
			GameObject.Find ("14").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("14"));
		}
		if (gameObject.transform.name == "15") {
			GameObject.Find ("15").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("15"));
		}
		if (gameObject.transform.name == "16") {
			GameObject.Find ("16").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("16"));
		}
		if (gameObject.transform.name == "17") {
			GameObject.Find ("17").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("17"));
		}
		if (gameObject.transform.name == "18") {
			GameObject.Find ("18").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("18"));
		}
		if (gameObject.transform.name == "19") {
			GameObject.Find ("19").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("19"));
		}

		// b1 to b9 also rest at order 5 and hide ind_ball, matching what their press branches
		// showed.
		if (gameObject.transform.name == "b1") {
			GameObject.Find ("b1").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("b1"));
		}
		if (gameObject.transform.name == "b2") {
			GameObject.Find ("b2").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("b2"));
		}
		if (gameObject.transform.name == "b3") {
			GameObject.Find ("b3").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("b3"));
		}
		if (gameObject.transform.name == "b4") {
			GameObject.Find ("b4").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("b4"));
		}
		if (gameObject.transform.name == "b5") {
			GameObject.Find ("b5").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("b5"));
		}
		if (gameObject.transform.name == "b6") {
			GameObject.Find ("b6").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("b6"));
		}
		if (gameObject.transform.name == "b7") {
			GameObject.Find ("b7").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("b7"));
		}
		if (gameObject.transform.name == "b8") {
			GameObject.Find ("b8").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("b8"));
		}
		if (gameObject.transform.name == "b9") {
			GameObject.Find ("b9").GetComponent<tk2dSprite> ().SortingOrder = 5;
			GameObject.Find ("ind_ball").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("b9"));
		}


		// The boxes rest at order 2, just above balls 1 to 10, and hide ind_box, the indicator
		// they showed on press.
		if (gameObject.transform.name == "box1") {
			GameObject.Find ("box1").GetComponent<tk2dSprite> ().SortingOrder = 2;
			GameObject.Find ("ind_box").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("box1"));
		}
		if (gameObject.transform.name == "box2") {
			GameObject.Find ("box2").GetComponent<tk2dSprite> ().SortingOrder = 2;
			GameObject.Find ("ind_box").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("box2"));
		}
		if (gameObject.transform.name == "box3") {
			GameObject.Find ("box3").GetComponent<tk2dSprite> ().SortingOrder = 2;
			GameObject.Find ("ind_box").transform.localScale = new Vector2 (0, 0);
			iTween.Resume (GameObject.Find ("box3"));
		}




		// Raised last, after the object is back in place and its tween has resumed. It fires for
		// every name, including names with no branch above.
		ActionUpEvent ();
	}
}
