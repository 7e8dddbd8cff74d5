/*
 * Runs a timed assembly scene in which fifteen tk2d buttons named "1" to "15" are placed one at a
 * time, then a machine animation plays and the next button lights up. Start shows an ad and, after
 * a short delay, enables button "1". Each rollN handler turns off its own button, slides it to a
 * fixed spot, and turns on the button for N+1, so the chain moves forward one step per handler.
 * roll15 instead starts roll15_action, which uses fixed waits to run the basket, machine, wheel
 * and celebration steps in order. All objects are found by scene name, so those names are the
 * contract with the scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class capping : MonoBehaviour
{
	public GameObject springs1;

	/// <summary>
	/// Uses the string form of StartCoroutine, so the coroutine can also be stopped by the name
	/// "strt".
	/// </summary>
	void Start ()
    {
        ShowAds.Instance.ShowUnityAd();
        StartCoroutine("strt");
	}

    /// <summary>
    /// Enabling button "1" waits 0.1 s after Start, so the button becomes usable only after the ad
    /// call has been made.
    /// </summary>
    IEnumerator strt()
    {
        yield return new WaitForSeconds(0.1f);

        GameObject.Find("1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("1").AddComponent<ScaleBtnEffect>();
    }

    /// <summary>
    /// Shared pattern for every rollN: disable the clicked button so it cannot fire again, pause
    /// its tweens, raise its sorting order, shrink it to 90%, and move it over 1 s in local space.
    /// Finally, enable button N+1 and give it a ScaleBtnEffect, which hands the next step to that
    /// button. GameObject.Find returns null for a missing or inactive object, so a renamed or
    /// hidden button throws here and the chain stops.
    /// </summary>
    void roll1()
    {
        GameObject.Find("1").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("1"));
        GameObject.Find("1").GetComponent<tk2dSprite>().SortingOrder = 10;
        // Assigning a Vector2 converts it to a Vector3 with z = 0, so the z scale also becomes 0.
        GameObject.Find("1").transform.localScale = new Vector2(0.9f, 0.9f);
        // Targets form three rows. Buttons 1 to 5 go to y ≈ -0.52 with x rising from -2.67 to
        // 2.18. Buttons 6 to 10 go to y ≈ -0.17 with x from -2.65 to 2.22. Buttons 11 to 15 go to
        // y ≈ 0.17 with x falling from 2.16 to -2.68.
        iTween.MoveTo(GameObject.Find("1"), iTween.Hash("x", -2.67f, "y", -0.52f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        GameObject.Find("2").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("2").AddComponent<ScaleBtnEffect>();
    }

    void roll2()
    {
        GameObject.Find("2").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("2"));
        GameObject.Find("2").GetComponent<tk2dSprite>().SortingOrder = 10;
        GameObject.Find("2").transform.localScale = new Vector2(0.9f, 0.9f);
        iTween.MoveTo(GameObject.Find("2"), iTween.Hash("x", -1.45f, "y", -0.52f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        GameObject.Find("3").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("3").AddComponent<ScaleBtnEffect>();
    }

    void roll3()
    {
        GameObject.Find("3").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("3"));
        GameObject.Find("3").GetComponent<tk2dSprite>().SortingOrder = 10;
        GameObject.Find("3").transform.localScale = new Vector2(0.9f, 0.9f);
        iTween.MoveTo(GameObject.Find("3"), iTween.Hash("x", -0.29f, "y", -0.51f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        GameObject.Find("4").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("4").AddComponent<ScaleBtnEffect>();
    }

    void roll4()
    {
        GameObject.Find("4").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("4"));
        GameObject.Find("4").GetComponent<tk2dSprite>().SortingOrder = 10;
        GameObject.Find("4").transform.localScale = new Vector2(0.9f, 0.9f);
        iTween.MoveTo(GameObject.Find("4"), iTween.Hash("x", 0.91f, "y", -0.51f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        GameObject.Find("5").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("5").AddComponent<ScaleBtnEffect>();
    }

    void roll5()
    {
        GameObject.Find("5").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("5"));
        GameObject.Find("5").GetComponent<tk2dSprite>().SortingOrder = 10;
        GameObject.Find("5").transform.localScale = new Vector2(0.9f, 0.9f);
        iTween.MoveTo(GameObject.Find("5"), iTween.Hash("x", 2.18f, "y", -0.53f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        GameObject.Find("6").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("6").AddComponent<ScaleBtnEffect>();
    }

    void roll6()
    {
        GameObject.Find("6").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("6"));
        // Second-row pieces use sorting order 9, one below the first row's 10, so the lower row is
        // drawn on top where sprites overlap.
        GameObject.Find("6").GetComponent<tk2dSprite>().SortingOrder = 9;
        GameObject.Find("6").transform.localScale = new Vector2(0.9f, 0.9f);
        iTween.MoveTo(GameObject.Find("6"), iTween.Hash("x", -2.65f, "y", -0.17f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        GameObject.Find("7").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("7").AddComponent<ScaleBtnEffect>();
    }

    void roll7()
    {
        GameObject.Find("7").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("7"));
        GameObject.Find("7").GetComponent<tk2dSprite>().SortingOrder = 9;
        GameObject.Find("7").transform.localScale = new Vector2(0.9f, 0.9f);
        iTween.MoveTo(GameObject.Find("7"), iTween.Hash("x", -1.42f, "y", -0.181f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        GameObject.Find("8").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("8").AddComponent<ScaleBtnEffect>();
    }

    void roll8()
    {
        GameObject.Find("8").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("8"));
        GameObject.Find("8").GetComponent<tk2dSprite>().SortingOrder = 9;
        GameObject.Find("8").transform.localScale = new Vector2(0.9f, 0.9f);
        iTween.MoveTo(GameObject.Find("8"), iTween.Hash("x", -0.28f, "y", -0.17f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        GameObject.Find("9").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("9").AddComponent<ScaleBtnEffect>();
    }

    void roll9()
    {
        GameObject.Find("9").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("9"));
        GameObject.Find("9").GetComponent<tk2dSprite>().SortingOrder = 9;
        GameObject.Find("9").transform.localScale = new Vector2(0.9f, 0.9f);
        iTween.MoveTo(GameObject.Find("9"), iTween.Hash("x", 0.9f, "y", -0.181f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        GameObject.Find("10").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("10").AddComponent<ScaleBtnEffect>();
    }

    void roll10()
    {
        GameObject.Find("10").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("10"));
        GameObject.Find("10").GetComponent<tk2dSprite>().SortingOrder = 9;
        GameObject.Find("10").transform.localScale = new Vector2(0.9f, 0.9f);
        iTween.MoveTo(GameObject.Find("10"), iTween.Hash("x", 2.22, "y", -0.176f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        GameObject.Find("11").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("11").AddComponent<ScaleBtnEffect>();
    }

    void roll11()
    {
        GameObject.Find("11").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("11"));
        // Third-row pieces use sorting order 8, which puts them behind both lower rows.
        GameObject.Find("11").GetComponent<tk2dSprite>().SortingOrder = 8;
        GameObject.Find("11").transform.localScale = new Vector2(0.9f, 0.9f);
        // The third row runs right to left, so piece 11 lands at x = 2.16, above piece 10 at x =
        // 2.22.
        iTween.MoveTo(GameObject.Find("11"), iTween.Hash("x", 2.16f, "y", 0.176f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        GameObject.Find("12").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("12").AddComponent<ScaleBtnEffect>();
    }

    void roll12()
    {
        GameObject.Find("12").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("12"));
        GameObject.Find("12").GetComponent<tk2dSprite>().SortingOrder = 8;
        GameObject.Find("12").transform.localScale = new Vector2(0.9f, 0.9f);
        iTween.MoveTo(GameObject.Find("12"), iTween.Hash("x", 0.906f, "y", 0.161f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        GameObject.Find("13").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("13").AddComponent<ScaleBtnEffect>();
    }

    void roll13()
    {
        GameObject.Find("13").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("13"));
        GameObject.Find("13").GetComponent<tk2dSprite>().SortingOrder = 8;
        GameObject.Find("13").transform.localScale = new Vector2(0.9f, 0.9f);
        iTween.MoveTo(GameObject.Find("13"), iTween.Hash("x", -0.277f, "y", 0.17f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        GameObject.Find("14").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("14").AddComponent<ScaleBtnEffect>();
    }

    void roll14()
    {
        GameObject.Find("14").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("14"));
        GameObject.Find("14").GetComponent<tk2dSprite>().SortingOrder = 8;
        GameObject.Find("14").transform.localScale = new Vector2(0.9f, 0.9f);
        iTween.MoveTo(GameObject.Find("14"), iTween.Hash("x", -1.44f, "y", 0.144f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        GameObject.Find("15").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("15").AddComponent<ScaleBtnEffect>();
    }

    void roll15()
    {
        GameObject.Find("15").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("15"));
        GameObject.Find("15").GetComponent<tk2dSprite>().SortingOrder = 8;
        GameObject.Find("15").transform.localScale = new Vector2(0.9f, 0.9f);
        // The last piece unlocks no further button and hands control to the scripted sequence.
        iTween.MoveTo(GameObject.Find("15"), iTween.Hash("x", -2.68f, "y", 0.166f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        StartCoroutine("roll15_action");
    }

    /// <summary>
    /// The waits line up with the tween times, so each step starts after the previous tween should
    /// have ended. From the roll15 call, the sequence takes 1.2 + 0.1 + 1 + 2 + 0.1 + 2 + 2 + 2.5 =
    /// 10.9 s before "next" is enabled. Changing any tween time without changing its wait lets
    /// steps overlap.
    /// </summary>
    IEnumerator roll15_action()
    {
        // Waits 1.2 s, which is 0.2 s longer than piece 15's one-second slide.
        yield return new WaitForSeconds(1.2f);

        iTween.Pause(GameObject.Find("15"));

        // Parenting springs1 to "capping" means it follows that object's transform from now on.
        GameObject.Find("springs1").transform.parent = GameObject.Find("capping").transform;

        yield return new WaitForSeconds(0.1f);

        // The basket slides to local x = 8 over 1 s, and the wait below matches that time.
        iTween.MoveTo(GameObject.Find("basket"), iTween.Hash("x", 8f, "time", 1.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        yield return new WaitForSeconds(1.0f);

        // The machine lowers to local y = -0.395 over 2 s. The press sound below plays when this
        // descent should have finished.
        iTween.MoveTo(GameObject.Find("machine"), iTween.Hash("x", -0.067f, "y", -0.395f, "time", 2.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        yield return new WaitForSeconds(2.0f);

        GameObject.Find("press_s").GetComponent<AudioSource>().Play();

        // cap1 and springs1 are parented to bottom_layer so they ride along when bottom_layer
        // moves off-screen below.
        GameObject.Find("cap1").transform.parent = GameObject.Find("bottom_layer").transform;

        GameObject.Find("springs1").transform.parent = GameObject.Find("bottom_layer").transform;

        yield return new WaitForSeconds(0.1f);

       // The machine rises back to y = 2.63 over 2 s before the conveyor motion starts.
       iTween.MoveTo(GameObject.Find("machine"), iTween.Hash("x", -0.07f, "y", 2.63f, "time", 2.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        yield return new WaitForSeconds(2.0f);

        // The wheels start turning at the same moment bottom_layer begins its 2 s move to (8.06,
        // -1.66).
        rotate();

        iTween.MoveTo(GameObject.Find("bottom_layer"), iTween.Hash("x", 8.06f, "y", -1.66f, "time", 2.0f, "islocal", true, "easetype", iTween.EaseType.linear));

        yield return new WaitForSeconds(2.0f);

        // Called 2 s into the wheels' 3 s loop, so linear wheels are left about two-thirds of the
        // way through their first pass, roughly 1000 of 1500 degrees.
        stop();

        celebrations();

        yield return new WaitForSeconds(2.5f);

        // Enabling the button and setting full opaque white together make "next" usable and fully
        // visible.
        GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;

        GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
    }

    public void ball1()
    {
        
    }

    /// <summary>
    /// Sets each of the nine wheels w1 to w9 to rotate to z = -1500 degrees over 3 s at a constant
    /// rate. With LoopType.loop, each wheel jumps back to its start and repeats until stop pauses
    /// it.
    /// </summary>
    void rotate()
    {
        iTween.RotateTo(GameObject.Find("w1"), iTween.Hash("z", -1500f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w2"), iTween.Hash("z", -1500f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w3"), iTween.Hash("z", -1500f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));

        iTween.RotateTo(GameObject.Find("w4"), iTween.Hash("z", -1500f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w5"), iTween.Hash("z", -1500f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w6"), iTween.Hash("z", -1500f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));

        iTween.RotateTo(GameObject.Find("w7"), iTween.Hash("z", -1500f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w8"), iTween.Hash("z", -1500f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w9"), iTween.Hash("z", -1500f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
    }

    /// <summary>
    /// Pausing leaves the wheels at their current angles instead of resetting them. This must run
    /// after rotate, or there is nothing to pause.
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
    /// Plays the particle burst and success sound together. Both objects need the named components,
    /// or GetComponent returns null and the call throws.
    /// </summary>
    void celebrations()
    {
        GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("task_s").GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Loads by build index, so scene 7 must exist in the build settings. Reordering the scene list
    /// changes which scene opens.
    /// </summary>
    void next()
    {
        SceneManager.LoadScene(7);
    }

    void Update ()
    {
	
	}
}
