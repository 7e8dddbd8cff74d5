/*
 * Shows an interstitial ad, then after 5 s counts the visit in GameManager.adCount and prepares
 * the next ad. It loads scene 3 on the first visit and scene 12 on the second; any other count
 * loads nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class loading : MonoBehaviour {

    // Use this for initialization
    void Start () {
        ShowAds.Instance.ShowAdmobInterstitial();
        Invoke ("wait", 5f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void wait() {
        GameManager.Instance.adCount++;
        ShowAds.Instance.InitializeAdmobInterstitial();
        if (GameManager.Instance.adCount == 1)
        {
            SceneManager.LoadScene(3);
        }
        else if (GameManager.Instance.adCount == 2)
        {
            SceneManager.LoadScene(12);
        }
    }

}
