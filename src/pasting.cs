/*
 * Drives an animated scripted scene as a chain of handlers: each button or ball handler disables
 * its own button and, at once or at the end of a timed coroutine, enables the next one. The steps
 * therefore happen in one fixed order: btn, ball3 to ball8, ball13 to ball15, ball1, ball2, ball9
 * to ball12, btn1, then next, which loads another scene. No fields hold state; every object is
 * looked up by name with GameObject.Find each time it is used. Each name must therefore belong to
 * an active object when its step runs, or the member access after the null lookup throws.
 * Coroutine waits are sized to match iTween durations.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class pasting : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {


    }

    /// <summary>
    /// First step of the chain. Disabling the button first stops it from reacting while the
    /// sequence runs. Scaling ind_btn to zero hides the indicator without deactivating it, so
    /// GameObject.Find can still reach it later.
    /// </summary>
    void btn()
    {
        GameObject.Find("btn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ind_btn").transform.localScale = new Vector2(0, 0);
        // StartCoroutine with a string looks up the coroutine method by name, so btn_action must
        // keep exactly this name.
        StartCoroutine("btn_action");

    }

    /// <summary>
    /// Timeline from the press: at 0.2 s the paste particles and liquid_s sound start. At 1.2 s
    /// layer begins scaling to 1 over 3 s. At 4.2 s the scale is done and the effects stop. The
    /// wheels then spin while bar slides to local x -3.48 for 2 s. At 6.2 s the wheels pause and
    /// ball3 becomes pressable.
    /// </summary>
    IEnumerator btn_action()
    {
        yield return new WaitForSeconds(0.2f);
        //liquid_s_play
        GameObject.Find("paste").GetComponent<ParticleSystem>().Play();
        GameObject.Find("liquid_s").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(1f);
        // The 3-second wait below equals this tween's time, so the paste effects stop just as
        // layer reaches full size; changing one without the other makes them drift apart.
        iTween.ScaleTo(GameObject.Find("layer"), iTween.Hash("x", 1f, "y", 1f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(3);
        //pasting_task_stop
        GameObject.Find("paste").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("liquid_s").GetComponent<AudioSource>().Stop();
        // rotate starts together with the bar move, and stop runs after the matching 2-second
        // wait, so the wheels turn only while the bar travels.
        rotate();
        iTween.MoveTo(GameObject.Find("bar"), iTween.Hash("x", -3.48f, "y", -1.67f, "time", 2f, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(2);
        stop();
        // Enabling ball3 hands control to the first ball handler, and ScaleBtnEffect is only
        // attached to a ball once it becomes the active step.
        GameObject.Find("ball3").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ball3").AddComponent<ScaleBtnEffect>();
    }

    /// <summary>
    /// Pattern shared by the ball handlers (ball12 and ball15 run it inside a coroutine). Each
    /// handler locks the ball's button, pauses iTween on it and fixes its scale at 0.8. It then
    /// sends the ball along a named iTweenPath for 1 s. A second MoveTo, delayed 1 s so it begins
    /// as the path ends, carries it in 0.4 s to its final local spot, here (4.93, 0.869). The next
    /// ball is enabled immediately, not after this one lands 1.4 s later.
    /// </summary>
    void ball3()
    {
        GameObject.Find("ball3").GetComponent<tk2dButton>().enabled = false;
        // Pausing first halts whatever iTween is running on ball3 before the new moves are added.
        iTween.Pause(GameObject.Find("ball3"));
        GameObject.Find("ball3").transform.localScale = new Vector2(0.8f, 0.8f);
        // The path move has no islocal setting, so it works in world space, while the follow-up
        // move below targets local coordinates.
        iTween.MoveTo(GameObject.Find("ball3"), iTween.Hash("path", iTweenPath.GetPath("ball_path2"), "time", 1f, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("ball3"), iTween.Hash("x", 4.93f, "y", 0.869f, "delay", 1f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball4").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ball4").AddComponent<ScaleBtnEffect>();
    }

    /// <summary>
    /// Same steps as ball3, using ball_path1 and landing at (5.488, 1). The paths are shared among
    /// balls; ball_path alone serves ball5, ball6, ball15, ball1, ball2 and ball9 to ball12, which
    /// differ only in where they land.
    /// </summary>
    void ball4()
    {
        GameObject.Find("ball4").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("ball4"));
        GameObject.Find("ball4").transform.localScale = new Vector2(0.8f, 0.8f);
        iTween.MoveTo(GameObject.Find("ball4"), iTween.Hash("path", iTweenPath.GetPath("ball_path1"), "time", 1f, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("ball4"), iTween.Hash("x", 5.488f, "y", 1f, "delay", 1f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball5").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ball5").AddComponent<ScaleBtnEffect>();
    }

    void ball5()
    {
        GameObject.Find("ball5").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("ball5"));
        GameObject.Find("ball5").transform.localScale = new Vector2(0.8f, 0.8f);
        iTween.MoveTo(GameObject.Find("ball5"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 1f, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("ball5"), iTween.Hash("x", 7.16f, "y", 0.686f, "delay", 1f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball6").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ball6").AddComponent<ScaleBtnEffect>();
    }

    /// <summary>
    /// Here the scale is set after the first MoveTo, unlike ball3 to ball5. The order makes no
    /// difference because MoveTo changes position only and both happen in the same frame.
    /// </summary>
    void ball6()
    {
        GameObject.Find("ball6").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("ball6"));
        iTween.MoveTo(GameObject.Find("ball6"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 1f, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball6").transform.localScale = new Vector2(0.8f, 0.8f);
        iTween.MoveTo(GameObject.Find("ball6"), iTween.Hash("x", 6.21f, "y", 0.744f, "delay", 1f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball7").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ball7").AddComponent<ScaleBtnEffect>();
    }

    void ball7()
    {
        GameObject.Find("ball7").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("ball7"));
        iTween.MoveTo(GameObject.Find("ball7"), iTween.Hash("path", iTweenPath.GetPath("ball_path1"), "time", 1f, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball7").transform.localScale = new Vector2(0.8f, 0.8f);
        iTween.MoveTo(GameObject.Find("ball7"), iTween.Hash("x", 4.93f, "y", 0.869f, "delay", 1f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball8").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ball8").AddComponent<ScaleBtnEffect>();
    }

    /// <summary>
    /// ball8 enables ball13, not ball9. The first group is ball3 to ball8 plus ball13 to ball15;
    /// ball9 to ball12 belong to the second group, which follows ball1 and ball2.
    /// </summary>
    void ball8()
    {
        GameObject.Find("ball8").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("ball8"));
        iTween.MoveTo(GameObject.Find("ball8"), iTween.Hash("path", iTweenPath.GetPath("ball_path2"), "time", 1f, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball8").transform.localScale = new Vector2(0.8f, 0.8f);
        iTween.MoveTo(GameObject.Find("ball8"), iTween.Hash("x", 6.64f, "y", 0.628f, "delay", 1f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball13").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ball13").AddComponent<ScaleBtnEffect>();
    }

    void ball13()
    {
        GameObject.Find("ball13").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("ball13"));
        iTween.MoveTo(GameObject.Find("ball13"), iTween.Hash("path", iTweenPath.GetPath("ball_path2"), "time", 1f, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball13").transform.localScale = new Vector2(0.8f, 0.8f);
        iTween.MoveTo(GameObject.Find("ball13"), iTween.Hash("x", 7.25f, "y", 0.548f, "delay", 1f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball14").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ball14").AddComponent<ScaleBtnEffect>();
    }

    /// <summary>
    /// The scale is set after both moves are queued; since MoveTo only changes position, the ball
    /// still ends at scale 0.8.
    /// </summary>
    void ball14()
    {
        GameObject.Find("ball14").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("ball14"));
        iTween.MoveTo(GameObject.Find("ball14"), iTween.Hash("path", iTweenPath.GetPath("ball_path1"), "time", 1f, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("ball14"), iTween.Hash("x", 4.16f, "y", 0.665f, "delay", 1f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball14").transform.localScale = new Vector2(0.8f, 0.8f);
        GameObject.Find("ball15").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ball15").AddComponent<ScaleBtnEffect>();
    }

    /// <summary>
    /// Last ball of the first group; its motion is deferred to ball15_action so the bar and wheel
    /// steps can follow it in order.
    /// </summary>
    void ball15()
    {
        GameObject.Find("ball15").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("ball15"));
        StartCoroutine("ball15_action");
    }

    /// <summary>
    /// Timeline from the press: at 1.5 s ball15 starts its path. At 1.6 s all nine first-group
    /// balls are reparented under pasting, while ball15's 1.4 s move is still running. At 2.6 s the
    /// wheels spin and bar moves from local x -3.48 to -1.99 over 1 s. At 3.6 s the wheels pause
    /// and ball1 is enabled.
    /// </summary>
    IEnumerator ball15_action()
    {
        yield return new WaitForSeconds(1.5f);
        iTween.MoveTo(GameObject.Find("ball15"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 1f, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("ball15"), iTween.Hash("x", 3.8f, "y", -1.088f, "delay", 1f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball15").transform.localScale = new Vector2(0.8f, 0.8f);
        yield return new WaitForSeconds(0.1f);
        // Assigning Transform.parent keeps each ball's world position, so the balls stay where
        // they landed; from here on their local position is relative to pasting.
        GameObject.Find("ball15").transform.parent = GameObject.Find("pasting").transform;
        GameObject.Find("ball14").transform.parent = GameObject.Find("pasting").transform;
        GameObject.Find("ball13").transform.parent = GameObject.Find("pasting").transform;
        GameObject.Find("ball8").transform.parent = GameObject.Find("pasting").transform;
        GameObject.Find("ball7").transform.parent = GameObject.Find("pasting").transform;
        GameObject.Find("ball6").transform.parent = GameObject.Find("pasting").transform;
        GameObject.Find("ball5").transform.parent = GameObject.Find("pasting").transform;
        GameObject.Find("ball4").transform.parent = GameObject.Find("pasting").transform;
        GameObject.Find("ball3").transform.parent = GameObject.Find("pasting").transform;
        yield return new WaitForSeconds(1f);
        rotate();
        // The bar moves 1.49 units in 1 s, and the 1-second wait below matches that time before
        // stop pauses the wheels.
        iTween.MoveTo(GameObject.Find("bar"), iTween.Hash("x", -1.99f, "y", -1.67f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(1);
        stop();
        GameObject.Find("ball1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ball1").AddComponent<ScaleBtnEffect>();
    }

    /// <summary>
    /// First ball of the second group, enabled by ball15_action once the bar has moved; it lands at
    /// (3.3, 0.772) and enables ball2.
    /// </summary>
    void ball1()
    {
        GameObject.Find("ball1").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("ball1"));
        iTween.MoveTo(GameObject.Find("ball1"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 1f, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball1").transform.localScale = new Vector2(0.8f, 0.8f);
        iTween.MoveTo(GameObject.Find("ball1"), iTween.Hash("x", 3.3f, "y", 0.772f, "delay", 1f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball2").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ball2").AddComponent<ScaleBtnEffect>();
    }

    /// <summary>
    /// Continues the second group in the order ball2, ball9, ball10, ball11, ball12.
    /// </summary>
    void ball2()
    {
        GameObject.Find("ball2").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("ball2"));
        iTween.MoveTo(GameObject.Find("ball2"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 1f, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball2").transform.localScale = new Vector2(0.8f, 0.8f);
        iTween.MoveTo(GameObject.Find("ball2"), iTween.Hash("x", 5.12f, "y", 1.07f, "delay", 1f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball9").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ball9").AddComponent<ScaleBtnEffect>();
    }

    void ball9()
    {
        GameObject.Find("ball9").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("ball9"));
        iTween.MoveTo(GameObject.Find("ball9"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 1f, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball9").transform.localScale = new Vector2(0.8f, 0.8f);
        iTween.MoveTo(GameObject.Find("ball9"), iTween.Hash("x", 2.65f, "y", 0.54f, "delay", 1f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball10").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ball10").AddComponent<ScaleBtnEffect>();
    }

    void ball10()
    {
        GameObject.Find("ball10").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("ball10"));
        iTween.MoveTo(GameObject.Find("ball10"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 1f, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball10").transform.localScale = new Vector2(0.8f, 0.8f);
        iTween.MoveTo(GameObject.Find("ball10"), iTween.Hash("x", 3.955f, "y", 1.02f, "delay", 1f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball11").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ball11").AddComponent<ScaleBtnEffect>();
    }

    void ball11()
    {
        GameObject.Find("ball11").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("ball11"));
        iTween.MoveTo(GameObject.Find("ball11"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 1f, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball11").transform.localScale = new Vector2(0.8f, 0.8f);
        iTween.MoveTo(GameObject.Find("ball11"), iTween.Hash("x", 5.36f, "y", 0.623f, "delay", 1f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
        GameObject.Find("ball12").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("ball12").AddComponent<ScaleBtnEffect>();
    }

    /// <summary>
    /// Last ball of the second group; like ball15, its motion runs in a coroutine so the later
    /// steps wait for it to land.
    /// </summary>
    void ball12()
    {
        GameObject.Find("ball12").GetComponent<tk2dButton>().enabled = false;
        iTween.Pause(GameObject.Find("ball12"));
        StartCoroutine("ball12_action");
    }

    /// <summary>
    /// Timeline from the press: at 0.1 s ball12 starts its 1.4 s move. At 1.6 s, after it has
    /// landed at (2.692, 0.954), the six second-group balls are reparented under pasting. At 1.7 s
    /// bar moves to local x -8 over 1 s. At 2.7 s machine moves to (2.22, 2.1), and at 3.7 s btn1
    /// and its indicator are shown.
    /// </summary>
    IEnumerator ball12_action()
    {
        yield return new WaitForSeconds(0.1f);
        iTween.MoveTo(GameObject.Find("ball12"), iTween.Hash("path", iTweenPath.GetPath("ball_path"), "time", 1f, "easetype", iTween.EaseType.linear));
        iTween.MoveTo(GameObject.Find("ball12"), iTween.Hash("x", 2.692f, "y", 0.954f, "delay", 1f, "time", 0.4f, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(1.5f);
        GameObject.Find("ball12").transform.localScale = new Vector2(0.8f, 0.8f);
        GameObject.Find("ball12").transform.parent = GameObject.Find("pasting").transform;
        GameObject.Find("ball11").transform.parent = GameObject.Find("pasting").transform;
        GameObject.Find("ball10").transform.parent = GameObject.Find("pasting").transform;
        GameObject.Find("ball9").transform.parent = GameObject.Find("pasting").transform;
        GameObject.Find("ball2").transform.parent = GameObject.Find("pasting").transform;
        GameObject.Find("ball1").transform.parent = GameObject.Find("pasting").transform;
        yield return new WaitForSeconds(0.1f);
        // Unlike the two earlier bar moves, no rotate and stop calls surround this one, so the
        // wheels stay still.
        iTween.MoveTo(GameObject.Find("bar"), iTween.Hash("x", -8f, "y", -1.67f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(1);
        iTween.MoveTo(GameObject.Find("machine"), iTween.Hash("x", 2.22f, "y", 2.1f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(1);
        GameObject.Find("btn1").GetComponent<tk2dButton>().enabled = true;
        // Scale 1 makes ind_btn1 visible again, mirroring how btn hides ind_btn with scale 0.
        GameObject.Find("ind_btn1").transform.localScale = new Vector2(1, 1);
    }

    /// <summary>
    /// Final action button, with the same lock-and-hide steps as btn before its coroutine starts.
    /// </summary>
    void btn1()
    {
        GameObject.Find("btn1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("ind_btn1").transform.localScale = new Vector2(0, 0);
        StartCoroutine("btn1_action");
    }

    /// <summary>
    /// Timeline from the press: at 0.2 s machine_particles and liquid_s start. At 3.2 s balls_layer
    /// appears, every ball from ball1 to ball15 is hidden, layer1 appears with sorting order 9 and
    /// the effects stop. At 4.2 s machine moves back up to y 5.27, at 5.2 s celebrations run, and
    /// at 7.7 s next is enabled.
    /// </summary>
    IEnumerator btn1_action()
    {

        yield return new WaitForSeconds(0.2f);

        GameObject.Find("machine_particles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("liquid_s").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(3);
        GameObject.Find("balls_layer").transform.localScale = new Vector2(1, 1);
        // A Vector2 converts to a Vector3 with z 0, so each ball gets scale (0, 0, 0) and
        // disappears while staying active.
        GameObject.Find("ball1").transform.localScale = new Vector2(0, 0);
        GameObject.Find("ball2").transform.localScale = new Vector2(0, 0);
        GameObject.Find("ball3").transform.localScale = new Vector2(0, 0);
        GameObject.Find("ball4").transform.localScale = new Vector2(0, 0);
        GameObject.Find("ball5").transform.localScale = new Vector2(0, 0);
        GameObject.Find("ball6").transform.localScale = new Vector2(0, 0);
        GameObject.Find("ball7").transform.localScale = new Vector2(0, 0);
        GameObject.Find("ball8").transform.localScale = new Vector2(0, 0);
        GameObject.Find("ball9").transform.localScale = new Vector2(0, 0);
        GameObject.Find("ball10").transform.localScale = new Vector2(0, 0);
        GameObject.Find("ball11").transform.localScale = new Vector2(0, 0);
        GameObject.Find("ball12").transform.localScale = new Vector2(0, 0);
        GameObject.Find("ball13").transform.localScale = new Vector2(0, 0);
        GameObject.Find("ball14").transform.localScale = new Vector2(0, 0);
        GameObject.Find("ball15").transform.localScale = new Vector2(0, 0);
        GameObject.Find("layer1").transform.localScale = new Vector2(1, 1);
        GameObject.Find("layer1").GetComponent<tk2dSprite>().SortingOrder = 9;
        GameObject.Find("machine_particles").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("liquid_s").GetComponent<AudioSource>().Stop();
        yield return new WaitForSeconds(1);
        iTween.MoveTo(GameObject.Find("machine"), iTween.Hash("x", 2.22f, "y", 5.27f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.linear));
        yield return new WaitForSeconds(1);
        celebrations();
        yield return new WaitForSeconds(2.5f);
        GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
        // Color (1, 1, 1, 1) is opaque white, giving the next sprite full alpha at the moment its
        // button becomes usable.
        GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Starts a looping rotation on each of w1 to w4. Each tween heads for local z -1500 degrees
    /// over 3 s, and LoopType.loop restarts it from the start angle every 3 s, so the wheels keep
    /// spinning until stop is called.
    /// </summary>
    void rotate()
    {
        iTween.RotateTo(GameObject.Find("w1"), iTween.Hash("z", -1500f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w2"), iTween.Hash("z", -1500f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w3"), iTween.Hash("z", -1500f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
        iTween.RotateTo(GameObject.Find("w4"), iTween.Hash("z", -1500f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
    }

    /// <summary>
    /// Pauses rather than removes the wheel tweens, so the wheels freeze at their current angle;
    /// each rotate call in the sequence is followed by one stop call after the bar move's duration.
    /// </summary>
    void stop()
    {
        iTween.Pause(GameObject.Find("w1"));
        iTween.Pause(GameObject.Find("w2"));
        iTween.Pause(GameObject.Find("w3"));
        iTween.Pause(GameObject.Find("w4"));
    }

     /// <summary>
     /// Plays the taskparticles effect and the task_s sound; called only from btn1_action, after
     /// the machine has moved back up.
     /// </summary>
     void celebrations()
    {
     
        GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("task_s").GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Loads the scene at build index 8 in the build settings, replacing the current scene; the
    /// next button is enabled only at the end of btn1_action.
    /// </summary>
    void next()
    {

         SceneManager.LoadScene(8);
    }

}
