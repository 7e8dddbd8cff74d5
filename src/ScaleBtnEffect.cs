using UnityEngine;

/// <summary>
/// Added to an item when it becomes tappable or draggable: its scale pulses in a loop, which the
/// scripts pause when the item is used and resume when it is put back.
/// </summary>
public class ScaleBtnEffect : MonoBehaviour {

	void Start () {
		iTween.ScaleTo (gameObject, iTween.Hash ("x", transform.localScale.x * 1.1f, "y", transform.localScale.y * 1.1f, "time", 0.5f, "easetype", iTween.EaseType.easeInOutSine, "looptype", iTween.LoopType.pingPong));
	}
}
