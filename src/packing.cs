using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Drives the packing scene: three rounds of three balls each are dragged into the basket, then a
/// wheel spin packs them into a toy. Balls "11" to "19" are used in order.
/// </summary>
public class packing : MonoBehaviour {

	/// <summary>
	/// Counts wheel spins and selects the round in wheel(): 1, 2 and 3 run wheel_action1 to 3;
	/// later values run nothing.
	/// </summary>
	int count; //задаю переменную целочисленного типа count

	void Start () { //в начале задаю архитектуру передвижения, увеличения для определённых элементов
		iTween.MoveTo (GameObject.Find ("basket"), iTween.Hash ("x", 2.91f, "y", 0.51f, 
			"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));
		//передвигаю корзину по осям х, y в конечное положение

		GameObject.Find ("11").AddComponent<Drag>();
		GameObject.Find ("11").AddComponent<ScaleBtnEffect>();
		/*добавляю необходимую архитектуру для передвижения, увеличения при
		нажатии у шарика 11*/
	}
	/// <summary>
	/// The ballN handlers are not called from here; each sends its ball to a fixed basket slot and
	/// unlocks the next ball. Slots repeat per round: y = -2.275, -1.609, -0.955.
	/// </summary>
	public void ball1() { //задаю подроуттину для 1-ого шарика
		// The sorting order is raised 0.1 s after the move starts, not at once.
		Invoke ("wait1", 0.1f); //ставлю таймер исполнения на 0.1 секунду для подпрограммы wait1
		//передвигаю 1-ый шарик в конечное положение по осям х, y
		iTween.MoveTo (GameObject.Find ("11"), iTween.Hash ("x", -4.774f, "y", -2.275f, 
			"time", 0.5f, "islocal", true,"easetype", iTween.EaseType.linear));
		/*добавляю необходимую архитектуру для передвижения, увеличения при
		нажатии у шарика 12*/
		GameObject.Find ("12").AddComponent<Drag>();
		GameObject.Find ("12").AddComponent<ScaleBtnEffect>();
	}

	public void ball2() { //задаю подроуттину для 2-ого шарика
		Invoke ("wait2", 0.1f); //ставлю таймер исполнения на 0.1 секунду для подпрограммы wait2
		//передвигаю 2-ой шарик в конечное положение по осям х, y
		iTween.MoveTo (GameObject.Find ("12"), iTween.Hash ("x", -4.774f, "y", -1.609f, 
			"time", 0.5f, "islocal", true,"easetype", iTween.EaseType.linear));
		/*добавляю необходимую архитектуру для передвижения, увеличения при
		нажатии у шарика 13*/
		GameObject.Find ("13").AddComponent<Drag>();
		GameObject.Find ("13").AddComponent<ScaleBtnEffect>();
	}

	public void ball3() { //задаю подроуттину для 3-ого шарика
		Invoke ("wait3", 0.1f); //ставлю таймер исполнения на 0.1 секунду для подпрограммы wait3
		//передвигаю 3-ий шарик в конечное положение по осям х, y
		iTween.MoveTo (GameObject.Find ("13"), iTween.Hash ("x", -4.774f, "y", -0.955f, 
			"time", 0.5f, "islocal", true,"easetype", iTween.EaseType.linear));
		
		// The third ball of a round unlocks no next ball; the wheel is enabled instead, and the
		// next round's first ball is unlocked only after the spin.
		enable (); //вызываю подпрограмму enable
	}
	public void ball4() {
		Invoke ("wait4", 0.1f); 
		iTween.MoveTo (GameObject.Find ("14"), iTween.Hash ("x", -4.774f, "y", -2.275f, 
			"time", 0.5f, "islocal", true,"easetype", iTween.EaseType.linear));

		GameObject.Find ("15").AddComponent<Drag>();
		GameObject.Find ("15").AddComponent<ScaleBtnEffect>();
	}

	public void ball5() {
		Invoke ("wait5", 0.1f); 
		iTween.MoveTo (GameObject.Find ("15"), iTween.Hash ("x", -4.774f, "y", -1.609f, 
			"time", 0.5f, "islocal", true,"easetype", iTween.EaseType.linear));

		GameObject.Find ("16").AddComponent<Drag>();
		GameObject.Find ("16").AddComponent<ScaleBtnEffect>();
	}

	public void ball6() {
		Invoke ("wait6", 0.1f); 
		iTween.MoveTo (GameObject.Find ("16"), iTween.Hash ("x", -4.774f, "y", -0.955f, 
			"time", 0.5f, "islocal", true,"easetype", iTween.EaseType.linear));

		enable ();
	}
	public void ball7() {
		Invoke ("wait7", 0.1f); 
		iTween.MoveTo (GameObject.Find ("17"), iTween.Hash ("x", -4.774f, "y", -2.275f, 
			"time", 0.5f, "islocal", true,"easetype", iTween.EaseType.linear));
		
		GameObject.Find ("18").AddComponent<Drag>();
		GameObject.Find ("18").AddComponent<ScaleBtnEffect>();
	}

	public void ball8() {
		Invoke ("wait8", 0.1f); 
		iTween.MoveTo (GameObject.Find ("18"), iTween.Hash ("x", -4.774f, "y", -1.609f, 
			"time", 0.5f, "islocal", true,"easetype", iTween.EaseType.linear));

		GameObject.Find ("19").AddComponent<Drag>();
		GameObject.Find ("19").AddComponent<ScaleBtnEffect>();
	}

	public void ball9() {
		Invoke ("wait9", 0.1f); 
		iTween.MoveTo (GameObject.Find ("19"), iTween.Hash ("x", -4.774f, "y", -0.955f, 
			"time", 0.5f, "islocal", true,"easetype", iTween.EaseType.linear));

		enable ();
	}

	/// <summary>
	/// Shared by balls 13, 16 and 19: enables the wheel and shows its indicator arrow at full
	/// scale.
	/// </summary>
	private void enable() { //задаю подпрограмму enable
		GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = true; //после того как перенесутся все шарики 
		//разблокирую нажатие на кнопку wheel
		//делаю красную стрелку видимой
		GameObject.Find ("ind_wheel").transform.localScale = new Vector2 (1, 1); //выставляю масштаб 1 на 1
	}

	/// <summary>
	/// Disabling the wheel and hiding the arrow first keeps a second tap from starting another
	/// round during the spin.
	/// </summary>
	void wheel() { //задаю подпрограмму wheel
		
		GameObject.Find ("wheel").GetComponent<tk2dButton> ().enabled = false; //блокирую кнопку wheel
		GameObject.Find ("ind_wheel").transform.localScale = new Vector2 (0, 0);
		count++;
		if (count == 1) { //если count = 1, то исполняется подроуттина wheel_action1
			StartCoroutine ("wheel_action1"); //запускаю подроуттину wheel_action1
		}
		if (count == 2) {  //если count = 2, то исполняется подроуттина wheel_action2
			StartCoroutine ("wheel_action2"); //запускаю подроуттину wheel_action2
		}
		if (count == 3) {  //если count = 3, то исполняется подроуттина wheel_action3
			StartCoroutine ("wheel_action3"); //запускаю подроуттину wheel_action3
		}
	}

	IEnumerator wheel_action1() { //задаю подроуттину wheel_action1
		// Each round is the same: spin, parent the three balls to the bottle so they move with it,
		// hide the bottle, show the full toy and slide it out.
		yield return new WaitForSeconds(0.1f);
		//вращаю игровое колесо определённое колличество оборотов
		iTween.RotateTo (GameObject.Find ("wheel"), iTween.Hash ("z", -1500.0f, 
			"time", 3.0f, "islocal", true,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(2.0f); //задержка исполнения на 2 секунды

		/*делаю 11, 12 и 13 дочерними элементами 
		для игрового объекта bottle1 (дочерний элемент передвигается в тот же момент и на то же расстояние
		что и родительский элемент)*/
		GameObject.Find ("11").transform.parent = GameObject.Find ("bottle1").transform;
		GameObject.Find ("12").transform.parent = GameObject.Find ("bottle1").transform;
		GameObject.Find ("13").transform.parent = GameObject.Find ("bottle1").transform;

		yield return new WaitForSeconds(1.0f); //задержка исполнения на 1 секунду

		// Zero scale hides the bottle and with it the balls now parented to it.
		GameObject.Find ("bottle1").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("b1").transform.localScale = new Vector2 (1, 1);
		//делаю целой игрушки в корзинах соответствующей колличеству шариков в корзине 
		iTween.MoveTo (GameObject.Find ("b1"), iTween.Hash ("x", 6.0f, "y", -1.06f, 
			"time", 2.0f, "islocal", true,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(2.0f);
		//добавляю необходимую архитектуру передвижения, увеличения при нажатии для шарика 14 
		GameObject.Find ("14").AddComponent<Drag>();
		GameObject.Find ("14").AddComponent<ScaleBtnEffect>();
	}

	IEnumerator wheel_action2() { 
		yield return new WaitForSeconds(0.1f); 

		iTween.RotateTo (GameObject.Find ("wheel"), iTween.Hash ("z", -1500.0f, 
			"time", 3.0f, "islocal", true,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(2.0f); 

		GameObject.Find ("14").transform.parent = GameObject.Find ("bottle2").transform;
		GameObject.Find ("15").transform.parent = GameObject.Find ("bottle2").transform;
		GameObject.Find ("16").transform.parent = GameObject.Find ("bottle2").transform;

		yield return new WaitForSeconds(1.0f); 

		GameObject.Find ("bottle2").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("b2").transform.localScale = new Vector2 (1, 1);

		iTween.MoveTo (GameObject.Find ("b2"), iTween.Hash ("x", 6.0f, "y", -1.06f, 
			"time", 2.0f, "islocal", true,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(2.0f);

		GameObject.Find ("17").AddComponent<Drag>();
		GameObject.Find ("17").AddComponent<ScaleBtnEffect>();
	}

	IEnumerator wheel_action3() { 
		yield return new WaitForSeconds(0.1f); 
		//задаю определённую скорость вращения для wheel на определённое колличество оборотов
		iTween.RotateTo (GameObject.Find ("wheel"), iTween.Hash ("z", -1500.0f, 
			"time", 3.0f, "islocal", true,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(2.0f); 
		/*делаю 17, 18 и 19 дочерними элементами 
		для игрового объекта bottle3 (дочерний элемент передвигается в тот же момент и на то же расстояние
		что и родительский элемент)*/
		GameObject.Find ("17").transform.parent = GameObject.Find ("bottle3").transform;
		GameObject.Find ("18").transform.parent = GameObject.Find ("bottle3").transform;
		GameObject.Find ("19").transform.parent = GameObject.Find ("bottle3").transform;

		yield return new WaitForSeconds(1.0f);
		/*делаю целой игрушки в корзинах соответствующей колличеству шариков в корзине*/
		GameObject.Find ("bottle3").transform.localScale = new Vector2 (0, 0);
		GameObject.Find ("b3").transform.localScale = new Vector2 (1, 1);

		// The last round unlocks no ball; the effects and the next button end the scene.
		iTween.MoveTo (GameObject.Find ("b3"), iTween.Hash ("x", 6.0f, "y", -1.06f, 
			"time", 2.0f, "islocal", true,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(2.0f);

		celebrations (); //активирую подпрограмму celebrations

		yield return new WaitForSeconds(2.5f);
		//разблокирую нажатие на кнопку next и делаю ее видимой
		GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
	}

	void wait1() { //задаю подпрограмму wait1
		GameObject.Find ("11").GetComponent<tk2dSprite>().SortingOrder = 3; //поднимаю целиком 11-ый шарик поверх других скриптов
	}

	void wait2() { //задаю подпрограмму wait2
		GameObject.Find ("12").GetComponent<tk2dSprite>().SortingOrder = 3; //поднимаю целиком 12-ый шарик поверх других скриптов
	}

	void wait3() { //задаю подпрограмму wait3
		GameObject.Find ("13").GetComponent<tk2dSprite>().SortingOrder = 3; //поднимаю целиком 13-ый шарик поверх других скриптов
	}

	void wait4() { //задаю подпрограмму wait4
		GameObject.Find ("14").GetComponent<tk2dSprite>().SortingOrder = 3; //поднимаю целиком 14-ый шарик поверх других скриптов
	}

	void wait5() { //задаю подпрограмму wait5
		GameObject.Find ("15").GetComponent<tk2dSprite>().SortingOrder = 3; //поднимаю целиком 15-ый шарик поверх других скриптов
	}

	void wait6() { //задаю подпрограмму wait6
		GameObject.Find ("16").GetComponent<tk2dSprite>().SortingOrder = 3; //поднимаю целиком 16-ый шарик поверх других скриптов
	}

	void wait7() { //задаю подпрограмму wait7
		GameObject.Find ("17").GetComponent<tk2dSprite>().SortingOrder = 3; //поднимаю целиком 17-ый шарик поверх других скриптов
	}

	void wait8() { //задаю подпрограмму wait8
		GameObject.Find ("18").GetComponent<tk2dSprite>().SortingOrder = 3; //поднимаю целиком 18-ый шарик поверх других скриптов
	}

	void wait9() { //задаю подпрограмму wait9
		GameObject.Find ("19").GetComponent<tk2dSprite>().SortingOrder = 3; //поднимаю целиком 19-ый шарик поверх других скриптов
	}

	void Update () {

	}

	private void celebrations() { //задаю подпрограмму celebrations
		GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play(); //запускаю партиклы
		GameObject.Find("task_s").GetComponent<AudioSource>().Play(); //запускаю звук
	}

	void next() { //задаю подпрограмму next 

		// Scene index 1 depends on the build settings order.
		SceneManager.LoadScene (1); //загружаю 1-ую сцену
	}
}
