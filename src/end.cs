/*
 * Plays the closing screen after showing an ad. The truck drives to its stop over 3 s with both
 * tyres spinning, then the truck sound stops, the tyres pause, and the replay, home and star
 * objects slide in 0.8 s apart. The replay handler loads scene 2, home loads scene 0, and the rate
 * handler opens the game's store page.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class end : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
        ShowAds.Instance.ShowChartboost();
        StartCoroutine("strt");
    }

    IEnumerator strt() {
		yield return new WaitForSeconds(0.1f);
		iTween.MoveTo (GameObject.Find ("truck"), iTween.Hash("x",1.02f,"y",-.75f,"time",3,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart));
		// The tyre rotations loop, so they only stop through the Pause calls after the 3 s wait.
		iTween.RotateTo (GameObject.Find ("tyr1"), iTween.Hash("z",-1500f,"time",3,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart,"looptype",iTween.LoopType.loop));
		iTween.RotateTo (GameObject.Find ("tyr2"), iTween.Hash("z",-1500f,"time",3,"islocal",true,"easetype",iTween.EaseType.easeInOutQuart,"looptype",iTween.LoopType.loop));
		
		yield return new WaitForSeconds(3f);
		GameObject.Find ("truck_s").GetComponent<AudioSource>().Stop();
		iTween.Pause (GameObject.Find ("tyr1"));
		iTween.Pause (GameObject.Find ("tyr2"));
		iTween.MoveTo (GameObject.Find ("replay"), iTween.Hash("x",0f,"y",1.37f,"time",.8f,"islocal",true,"easetype",iTween.EaseType.easeOutBack));
		
		yield return new WaitForSeconds(.8f);
		iTween.MoveTo (GameObject.Find ("home"), iTween.Hash("x",-3.01f,"y",1.37f,"time",.8f,"islocal",true,"easetype",iTween.EaseType.easeOutBack));
		
		yield return new WaitForSeconds(.8f);
		iTween.MoveTo (GameObject.Find ("star"), iTween.Hash("x",4.26f,"y",.05f,"time",.8f,"islocal",true,"easetype",iTween.EaseType.easeOutBack));

        yield return new WaitForSeconds(1f);
	}
	
	public void replay () {
		SceneManager.LoadScene (2);
	}
	
	public void home () {
        SceneManager.LoadScene(0);

    }
    void ratebtnaction()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.daltalix.tennis.ball.factory");
    }
    // Update is called once per frame
    void Update () {
		
	}
}
