/*
 * Animates the menu in: the logo moves in after 0.5 s, the play button 1 s later, and play becomes
 * clickable 1 s after that. Its handler loads scene 2.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
public class main_menu : MonoBehaviour {

    //  Use this for initialization
    void Start()
    {
        // Resetting the shared ad counter makes the next loading pass go to scene 3.
        GameManager.Instance.adCount = 0;
        StartCoroutine("strt");
    }

    IEnumerator strt() {
		yield return new WaitForSeconds(.5f);
		iTween.MoveTo (GameObject.Find ("logo"), iTween.Hash("x",0.06f,"y",.61f,"time",1f,"easetype",iTween.EaseType.easeOutBack));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("play"), iTween.Hash("x",3.33f,"y",.123f,"time",1f,"easetype",iTween.EaseType.easeOutBack));
		yield return new WaitForSeconds (1f);
		GameObject.Find ("play").GetComponent<tk2dButton> ().enabled = true;
	}

	public void play () {
        SceneManager.LoadScene(2);
	}
    void ratebtnaction()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.daltalix.tennis.ball.factory");
    }
    // Update is called once per frame
    void Update () {
		
	}
}
