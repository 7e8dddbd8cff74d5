/*
 * Plays a one-shot scripted animation that is started by handle and ended by next. Nothing in the
 * class calls either of them, so both act as entry points. handle locks its button and starts the
 * handle_action coroutine. That coroutine spins the handle, then feeds fifteen balls along a
 * shared path into fixed spots one at a time. It parents the balls to the basket, drives the
 * basket off with its wheels spinning, then plays the effects and unlocks the next button. The
 * class keeps no fields: every object is looked up by name with GameObject.Find on each use, so
 * the scene needs active objects with exactly these names, or the lookup returns null and the call
 * on it throws.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// The scene objects are reached only by name, so renaming any of handle, ind_handle, b1 to b15,
/// basket, w1 to w9, taskparticles, task_s or next in the scene breaks the matching step at
/// runtime.
/// </summary>
public class ball_making : MonoBehaviour {

	// Use this for initialization
	void Start () {
        
	}

    /// <summary>
    /// Starts the sequence once; the rest of the work happens in handle_action, which runs for
    /// about 24 seconds after this call returns.
    /// </summary>
    void handle()
    {
        // The button is disabled first so that a second press cannot start another copy of the
        // coroutine on top of the running one.
        GameObject.Find("handle").GetComponent<tk2dButton>().enabled = false;
        // Scaling to zero hides the indicator while keeping it active in the scene.
        GameObject.Find("ind_handle").transform.localScale = new Vector2(0, 0);
        // The coroutine is started by its name string, so renaming handle_action without changing
        // this string fails only when the handle is pressed.
        StartCoroutine("handle_action");
    }

    /// <summary>
    /// Runs the whole timeline with waits measured from the previous step. For example, the handle
    /// spins from 0.1 s, b1 starts at 3.1 s and each later ball starts 1.0 s after the one before,
    /// so b15 starts at 17.1 s. Reparenting follows at 18.6 s, the drive-off at 19.6 s, the
    /// celebration at 21.6 s and the next button at 24.1 s.
    /// </summary>
    IEnumerator handle_action()
    {
        yield return new WaitForSeconds(0.1f);
        // The handle is set to turn to -1500 degrees over 3 s on a loop, but it is paused after 2
        // s, so it stops part way through its eased turn.
        iTween.RotateTo(GameObject.Find("handle"), iTween.Hash("z", -1500.0f, "time", 3.0f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine, "looptype", iTween.LoopType.loop));
        yield return new WaitForSeconds(2.0f);
        iTween.Pause(GameObject.Find("handle"));

        // The one-second gap after the pause separates the handle spin from the first ball.
        yield return new WaitForSeconds(1.0f);
        // Each ball uses the same two-step pattern. It grows to unit scale over 0.4 s while
        // following the shared ball_path for 0.7 s. Then, 0.5 s later, it eases over 0.3 s to its
        // own spot, given in local coordinates.
        iTween.ScaleTo(GameObject.Find("b1"), iTween.Hash("x", 1.0f, "y", 1.0f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));
        // The path tween has no islocal key, so it follows the path points as they are stored. The
        // final spot in the next step is local to the ball's parent.
        iTween.MoveTo(GameObject.Find("b1"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 0.7f, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        // The x and y values are b1's resting spot; each ball has its own pair, and moving one
        // changes only that ball's final place.
        iTween.MoveTo(GameObject.Find("b1"), iTween.Hash("x", 1.208f, "y", -0.306f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

        // This wait completes the one-second spacing between balls, the 0.5 s before the spot move
        // plus this 0.5 s.
        yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(GameObject.Find("b2"), iTween.Hash("x", 1.0f, "y", 1.0f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));
        iTween.MoveTo(GameObject.Find("b2"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 0.7f, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("b2"), iTween.Hash("x", -0.0518f, "y", -1.104f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(GameObject.Find("b3"), iTween.Hash("x", 1.0f, "y", 1.0f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));
        iTween.MoveTo(GameObject.Find("b3"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 0.7f, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("b3"), iTween.Hash("x", 1.151f, "y", -1.012f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(GameObject.Find("b4"), iTween.Hash("x", 1.0f, "y", 1.0f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));
        iTween.MoveTo(GameObject.Find("b4"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 0.7f, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("b4"), iTween.Hash("x", 3.97f, "y", -1.0589f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(GameObject.Find("b5"), iTween.Hash("x", 1.0f, "y", 1.0f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));
        iTween.MoveTo(GameObject.Find("b5"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 0.7f, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("b5"), iTween.Hash("x", 3.05f, "y", -1.04f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(GameObject.Find("b6"), iTween.Hash("x", 1.0f, "y", 1.0f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));
        iTween.MoveTo(GameObject.Find("b6"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 0.7f, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("b6"), iTween.Hash("x", 0.5364f, "y", -0.9488f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(GameObject.Find("b7"), iTween.Hash("x", 1.0f, "y", 1.0f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));
        iTween.MoveTo(GameObject.Find("b7"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 0.7f, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("b7"), iTween.Hash("x", 1.64f, "y", -1.0121f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(GameObject.Find("b8"), iTween.Hash("x", 1.0f, "y", 1.0f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));
        iTween.MoveTo(GameObject.Find("b8"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 0.7f, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("b8"), iTween.Hash("x", 3.58f, "y", -0.43f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(GameObject.Find("b9"), iTween.Hash("x", 1.0f, "y", 1.0f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));
        iTween.MoveTo(GameObject.Find("b9"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 0.7f, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("b9"), iTween.Hash("x", 2.87f, "y", -0.259f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(GameObject.Find("b10"), iTween.Hash("x", 1.0f, "y", 1.0f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));
        iTween.MoveTo(GameObject.Find("b10"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 0.7f, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("b10"), iTween.Hash("x", 2.19f, "y", -1.13f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(GameObject.Find("b11"), iTween.Hash("x", 1.0f, "y", 1.0f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));
        iTween.MoveTo(GameObject.Find("b11"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 0.7f, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("b11"), iTween.Hash("x", 1.93f, "y", -0.53f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(GameObject.Find("b12"), iTween.Hash("x", 1.0f, "y", 1.0f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));
        iTween.MoveTo(GameObject.Find("b12"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 0.7f, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("b12"), iTween.Hash("x", 2.044f, "y", -0.18f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(GameObject.Find("b13"), iTween.Hash("x", 1.0f, "y", 1.0f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));
        iTween.MoveTo(GameObject.Find("b13"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 0.7f, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("b13"), iTween.Hash("x", 0.617f, "y", -0.1755f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(GameObject.Find("b14"), iTween.Hash("x", 1.0f, "y", 1.0f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));
        iTween.MoveTo(GameObject.Find("b14"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 0.7f, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("b14"), iTween.Hash("x", 0.0483f, "y", -0.4504f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.ScaleTo(GameObject.Find("b15"), iTween.Hash("x", 1.0f, "y", 1.0f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));
        iTween.MoveTo(GameObject.Find("b15"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 0.7f, "easetype", iTween.EaseType.easeInOutSine));

        yield return new WaitForSeconds(0.5f);
        iTween.MoveTo(GameObject.Find("b15"), iTween.Hash("x", 2.59f, "y", -0.916f, "time", 0.3f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

        // The last spot move ends at about 17.9 s, so this wait lets every ball settle before it
        // is reparented.
        yield return new WaitForSeconds(1.0f);
        // Setting transform.parent keeps each ball's world position, so the balls stay where they
        // landed but now follow the basket when it moves.
        GameObject.Find("b1").transform.parent = GameObject.Find("basket").transform;
        GameObject.Find("b2").transform.parent = GameObject.Find("basket").transform;
        GameObject.Find("b3").transform.parent = GameObject.Find("basket").transform;
        GameObject.Find("b4").transform.parent = GameObject.Find("basket").transform;
        GameObject.Find("b5").transform.parent = GameObject.Find("basket").transform;
        GameObject.Find("b6").transform.parent = GameObject.Find("basket").transform;
        GameObject.Find("b7").transform.parent = GameObject.Find("basket").transform;
        GameObject.Find("b8").transform.parent = GameObject.Find("basket").transform;
        GameObject.Find("b9").transform.parent = GameObject.Find("basket").transform;
        GameObject.Find("b10").transform.parent = GameObject.Find("basket").transform;
        GameObject.Find("b11").transform.parent = GameObject.Find("basket").transform;
        GameObject.Find("b12").transform.parent = GameObject.Find("basket").transform;
        GameObject.Find("b13").transform.parent = GameObject.Find("basket").transform;
        GameObject.Find("b14").transform.parent = GameObject.Find("basket").transform;
        GameObject.Find("b15").transform.parent = GameObject.Find("basket").transform;

        // The one-second pause after reparenting holds the filled basket still before it moves.
        yield return new WaitForSeconds(1.0f);
        // The wheels start turning at the same moment the basket starts its 2 s move to local x 8.
        rotate();
        iTween.MoveTo(GameObject.Find("basket"), iTween.Hash("x", 8.0f, "y", -0.95f, "time", 2.0f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine));

        // This 2.0 s wait matches the basket's 2.0 s move time, so changing one without the other
        // leaves the wheels spinning or stopping out of step with the basket.
        yield return new WaitForSeconds(2.0f);
        stop();
        // The effects start right after the wheels stop, and the 2.5 s wait that follows gives
        // them time to play before the next button becomes usable.
        celebrations();
        yield return new WaitForSeconds(2.5f);
        // The next button was left disabled until this point, so next cannot load the scene before
        // the sequence ends.
        GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
        // Setting the sprite to opaque white gives it full colour and alpha, which is how the
        // button shows it is now usable.
        GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
    }

    // Update is called once per frame
    void Update () {
        
	}

    /// <summary>
    /// Starts the same looping turn on all nine wheels, -1500 degrees over 3 s, so they spin in
    /// step; the loop continues until stop pauses them.
    /// </summary>
    void rotate()
    {
        iTween.RotateTo(GameObject.Find("w1"), iTween.Hash("z", -1500.0f, "time", 3.0f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w2"), iTween.Hash("z", -1500.0f, "time", 3.0f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w3"), iTween.Hash("z", -1500.0f, "time", 3.0f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w4"), iTween.Hash("z", -1500.0f, "time", 3.0f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w5"), iTween.Hash("z", -1500.0f, "time", 3.0f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w6"), iTween.Hash("z", -1500.0f, "time", 3.0f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w7"), iTween.Hash("z", -1500.0f, "time", 3.0f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w8"), iTween.Hash("z", -1500.0f, "time", 3.0f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w9"), iTween.Hash("z", -1500.0f, "time", 3.0f, "islocal", true, "easetype", iTween.EaseType.easeInOutSine, "looptype", iTween.LoopType.loop));
    }

    /// <summary>
    /// Pauses the nine wheel tweens started by rotate; nothing in the class resumes them, so the
    /// wheels stay still where they stop.
    /// </summary>
    void stop()
    {
        iTween.Pause(GameObject.Find("w1"));
        iTween.Pause(GameObject.Find("w2"));
        iTween.Pause(GameObject.Find("w3"));
        iTween.Pause(GameObject.Find("w4"));
        iTween.Pause(GameObject.Find("w5"));
        iTween.Pause(GameObject.Find("w6"));
        iTween.Pause(GameObject.Find("w7"));
        iTween.Pause(GameObject.Find("w8"));
        iTween.Pause(GameObject.Find("w9"));
    }

    /// <summary>
    /// Both objects must carry the named component; if either lacks it, GetComponent returns null
    /// and the Play call throws.
    /// </summary>
    void celebrations()
    {
        GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("task_s").GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Loads the scene at build index 9 in the build settings, replacing the current scene; if the
    /// build list or its order changes, this index must change with it.
    /// </summary>
    void next()
    {
        SceneManager.LoadScene(9);
    }


}
