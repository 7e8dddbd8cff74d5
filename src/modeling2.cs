using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Drives the spring-building scene: springs "1" to "10" are tapped in a fixed order, each tap
/// unlocking the next, and a full set of ten completes one block; three blocks finish the scene.
/// </summary>
public class modeling2 : MonoBehaviour {

	public GameObject springs1;
	public GameObject springs2;
	public GameObject springs3;  //задаю переменные игровых объектов
	public GameObject sheet1;
	public GameObject sheet2;
	public GameObject sheet3;
	/// <summary>
	/// Counts completed blocks; action() reads it right after incrementing, so 1 and 2 start the
	/// next block and 3 ends the scene. Any further call matches no branch and does nothing.
	/// </summary>
	public int count;           //задаю переменную целочисленного типа count

	void Start () {
		StartCoroutine ("strt");			//запускаю подпрограмму strt
	}

	/// <summary>
	/// Opening sequence: the basket settles first, then sheet1 slides in, and only after both
	/// tweens have had their second does spring "1" become tappable.
	/// </summary>
	IEnumerator strt() {		//задаю подпрограмму strt

		iTween.MoveTo (GameObject.Find ("basket"), iTween.Hash ("x", 0.0f, "y", 0.0f, 
			"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.easeOutBack));
		/*за 1 секунду передвигаю корзину в начальное положение*/
		
		yield return new WaitForSeconds(1.0f); //задержка исполнения на 1 секунду

		iTween.MoveTo (GameObject.Find ("sheet1"), iTween.Hash ("x", -0.01f, "y", -1.67f,//передвигаю простынь 1в конечное положение по осям х, y
			"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));

		/*разблокирую возможность нажатия на кнопку 1-ой пружинки + добавляю ей 
		архитектуру для увеличения при нажатии*/
		yield return new WaitForSeconds(1.0f); //задержка исполнения на 1 секунду
		// Until this runs, no spring button in the chain is enabled, so the player cannot start
		// out of order.
		GameObject.Find ("1").GetComponent<tk2dButton> ().enabled = true;
		// A new ScaleBtnEffect is added each time a spring is unlocked, and nothing shown removes
		// the earlier one, so springs gain another component on every block.
		GameObject.Find ("1").AddComponent<ScaleBtnEffect>();
	}

	/// <summary>
	/// The rollN handlers are reached only through the tk2dButton on spring N, which is why each
	/// one first disables that button: a second tap cannot replay the step.
	/// </summary>
	void roll1() { //1-ый этап собирания

		// Disabling the button before the move keeps the spring from being tapped again while it
		// travels to its slot.
		GameObject.Find ("1").GetComponent<tk2dButton> ().enabled = false;
		/*блокирую нажатие на кнопку пружинки 
		и останавливаю ее анимацию*/
		iTween.Pause (GameObject.Find ("1")); 

		// Each target position is the spring's slot in the assembled block; the ten slots differ,
		// so these coordinates are not interchangeable between handlers.
		iTween.MoveTo (GameObject.Find ("1"), iTween.Hash ("x", -0.608f, "y", 1.73f,
			"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));
		/*передвигаю пружину1 в конечное положение по осям х, y и 
		разблокирую возможность нажатия на кнопку 2-ой пружинки*/
		GameObject.Find ("2").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("2").AddComponent<ScaleBtnEffect>();
	}

	void roll2() { //2-ой этап собирания

		GameObject.Find ("2").GetComponent<tk2dButton> ().enabled = false;
		iTween.Pause (GameObject.Find ("2"));

		iTween.MoveTo (GameObject.Find ("2"), iTween.Hash ("x", -0.643f, "y", 1.48f,
			"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));

		GameObject.Find ("3").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("3").AddComponent<ScaleBtnEffect>();
	}

	void roll3() { //3-ий этап собирания

		GameObject.Find ("3").GetComponent<tk2dButton> ().enabled = false;
		iTween.Pause (GameObject.Find ("3"));

		iTween.MoveTo (GameObject.Find ("3"), iTween.Hash ("x", -0.643f, "y", 0.99f,
			"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));

		GameObject.Find ("4").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("4").AddComponent<ScaleBtnEffect>();
	}

	void roll4() { //4-ый этап собирания

		GameObject.Find ("4").GetComponent<tk2dButton> ().enabled = false;
		iTween.Pause (GameObject.Find ("4"));

		iTween.MoveTo (GameObject.Find ("4"), iTween.Hash ("x", 0.0384f, "y", 1.74f,
			"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));

		GameObject.Find ("5").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("5").AddComponent<ScaleBtnEffect>();
	}

	void roll5() { //5-ый этап собирания

		GameObject.Find ("5").GetComponent<tk2dButton> ().enabled = false;
		iTween.Pause (GameObject.Find ("5"));

		iTween.MoveTo (GameObject.Find ("5"), iTween.Hash ("x", -0.64f, "y", 1.25f,
			"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));

		GameObject.Find ("6").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("6").AddComponent<ScaleBtnEffect>();
	}

	void roll6() { //6-ой этап собирания

		GameObject.Find ("6").GetComponent<tk2dButton> ().enabled = false;
		// Later springs overlap earlier ones in the block, so from spring 6 on each gets a higher
		// sorting order (7 to 11) to draw above the one before it.
		GameObject.Find ("6").GetComponent<tk2dSprite>().SortingOrder = 7; //делаю пружину6 поверх скриптов 5-ой пружины
		iTween.Pause (GameObject.Find ("6"));

		iTween.MoveTo (GameObject.Find ("6"), iTween.Hash ("x", -0.004f, "y", 1.091f,
			"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));

		GameObject.Find ("7").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("7").AddComponent<ScaleBtnEffect>();
	}

	void roll7() { //7-ой этап собирания

		GameObject.Find ("7").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("7").GetComponent<tk2dSprite>().SortingOrder = 8; //делаю пружину7 поверх скриптов 6-ой пружины
		iTween.Pause (GameObject.Find ("7"));

		iTween.MoveTo (GameObject.Find ("7"), iTween.Hash ("x", 0.034f, "y", 1.46f,
			"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));

		GameObject.Find ("8").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("8").AddComponent<ScaleBtnEffect>();
	}

	void roll8() { //8-ой этап собирания

		GameObject.Find ("8").GetComponent<tk2dButton> ().enabled = false;
		iTween.Pause (GameObject.Find ("8"));

		GameObject.Find ("8").GetComponent<tk2dSprite>().SortingOrder = 9; //делаю пружину8 поверх скриптов 7-ой пружины

		iTween.MoveTo (GameObject.Find ("8"), iTween.Hash ("x", 0.67f, "y", 1.75f,
			"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));

		GameObject.Find ("9").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("9").AddComponent<ScaleBtnEffect>();
	}

	void roll9() { //9-ый этап собирания

		GameObject.Find ("9").GetComponent<tk2dButton> ().enabled = false;
		iTween.Pause (GameObject.Find ("9"));

		GameObject.Find ("9").GetComponent<tk2dSprite>().SortingOrder = 10; //делаю пружину9 поверх скриптов 8-ой пружины

		iTween.MoveTo (GameObject.Find ("9"), iTween.Hash ("x", 0.665f, "y", 1.44f,
			"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));

		GameObject.Find ("10").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("10").AddComponent<ScaleBtnEffect>();
	}

	/// <summary>
	/// The last spring does not move here; its move happens inside action() so that it can be
	/// sequenced with carrying the block away.
	/// </summary>
	void roll10() { //10-ый этап собирания
		GameObject.Find ("10").GetComponent<tk2dSprite>().SortingOrder = 11; //делаю пружину10 поверх скриптов 9-ой пружины
		GameObject.Find ("10").GetComponent<tk2dButton> ().enabled = false; //блокирую нажатие на кнопку пружинки10
		StartCoroutine ("action");		//запускаю подпрограмму action
	}

	/// <summary>
	/// One pass per finished block. The three branches share the same timed steps: place spring 10,
	/// parent the block to the basket, carry it off at x = 7, detach it, return the basket, then
	/// swap in the next block and sheet.
	/// </summary>
	IEnumerator action() {		//задаю подпрограмму action

		count++; //каждый раз при вызове данной подпрограммы переменная count изменяет свое значение на +1

		if (count == 1) { //если count = 1, то...
			
			yield return new WaitForSeconds(0.1f); //задержка исполнения на 0.1 секунду

			iTween.MoveTo (GameObject.Find ("10"), iTween.Hash ("x", 0.666f, "y", 1.094f,
				"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));

			yield return new WaitForSeconds(1.0f); //задержка исполнения на 1 секунду

			// Pausing after the full 1 s move freezes spring 10 in its slot before the block is
			// reparented.
			iTween.Pause (GameObject.Find ("10")); //останавливаю анимацию 10-ой пружины

			/*ставлю springs1 (все 10 пружин вмонтированные в основу собираемой конструкции) 
			в дочерние элементы к basket*/
			GameObject.Find("springs1").transform.parent = GameObject.Find("basket").transform;

			yield return new WaitForSeconds(0.1f); //задержка исполнения на 0.1 секунду

			/*передвигаю корзину по осям x, y в ее крайнее положение справа*/
			iTween.MoveTo (GameObject.Find ("basket"), iTween.Hash ("x", 7.0f, "y", 0.0f, 
				"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.easeOutBack));	

			yield return new WaitForSeconds(1.0f); //задержка исполнения на 1 секунду

			/*назначаю у springs1 главным родительским элементом - сцену modelng2, 
			после чего она вынимается из basket*/
			GameObject.Find("springs1").transform.parent = GameObject.Find("modeling2").transform;	

			yield return new WaitForSeconds(0.1f); //задержка исполнения на 0.1 секунду
			/*передвигаю корзину по осям x, y в ее начальное положение*/
			iTween.MoveTo (GameObject.Find ("basket"), iTween.Hash ("x", 0.0f, "y", 0.0f, 
				"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.easeOutBack));
			
			yield return new WaitForSeconds(1.0f); //задержка исполнения на 1 секунду

			/*передвигаю сложенную простынь1 в крайнее положение справа по оси х
			для того чтобы надеть 2-ую простынь*/

			iTween.MoveTo (GameObject.Find ("sheet1"), iTween.Hash ("x", 8.0f, 
				"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));

			yield return new WaitForSeconds(1.0f); //задержка исполнения на 1 секунду

			/*активироваю сборную пружину springs2, а сборную пружину springs1
			делаю неактивной засчет выключения игрового объекта, к которому она привязана
			а также активирую простынь 2*/

			springs2.SetActive(true);
			// springs2 is enabled before springs1 is disabled, so there is never a frame with no
			// block shown.
			springs1.SetActive(false);

			sheet2.SetActive(true);

			yield return new WaitForSeconds(1.0f); //задержка исполнения на 1 секунду

			/*передвигаю простынь 2 в конечное положение по осям х, y*/
			iTween.MoveTo (GameObject.Find ("sheet2"), iTween.Hash ("x", -0.01f, "y", -1.67f,
				"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));

			yield return new WaitForSeconds(1.0f); //задержка исполнения на 1 секунду
			/*разблокирую возможность 
			нажатия на кнопку 1-ой пружинки + добавляю ей 
			архитектуру для увеличения при нажатии*/
			GameObject.Find ("1").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("1").AddComponent<ScaleBtnEffect>();
		}

		// Same as the first branch, but for springs2 and sheet2, bringing in springs3 and sheet3.
		if (count == 2) { //если count = 2, то аналогично...
			
			yield return new WaitForSeconds(0.1f);

			iTween.MoveTo (GameObject.Find ("10"), iTween.Hash ("x", 0.666f, "y", 1.094f,
				"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));

			yield return new WaitForSeconds(1.0f); 

			iTween.Pause (GameObject.Find ("10"));

			GameObject.Find("springs2").transform.parent = GameObject.Find("basket").transform;

			yield return new WaitForSeconds(0.1f); //задержка исполнения на 0.1 секунду

			/*передвигаю корзину по осям x, y в ее крайнее положение справа*/
			iTween.MoveTo (GameObject.Find ("basket"), iTween.Hash ("x", 7.0f, "y", 0.0f, 
				"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.easeOutBack));	

			yield return new WaitForSeconds(1.0f); 
			/*назначаю у springs2 главным родительским элементом - сцену modelng2, 
			после чего она вынимается из basket*/
			GameObject.Find("springs2").transform.parent = GameObject.Find("modeling2").transform;	

			yield return new WaitForSeconds(0.1f); 
			/*передвигаю корзину по осям x, y в ее начальное положение*/
			iTween.MoveTo (GameObject.Find ("basket"), iTween.Hash ("x", 0.0f, "y", 0.0f, 
				"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.easeOutBack));
			
			yield return new WaitForSeconds(1.0f); 

			/*передвигаю сложенную простынь2 в крайнее положение справа по оси х
			для того чтобы надеть 3-ью простынь*/

			iTween.MoveTo (GameObject.Find ("sheet2"), iTween.Hash ("x", 8.0f, 
				"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));

			yield return new WaitForSeconds(1.0f); 

			/*активироваю сборную пружину springs3, а сборную пружину springs2
			делаю неактивной засчет выключения игрового объекта, к которому она привязана
			а также активирую простынь 3*/ 
			springs3.SetActive(true);
			springs2.SetActive(false);

			sheet3.SetActive(true);

			yield return new WaitForSeconds(1.0f); //задержка исполнения на 1 секунду

			/*передвигаю простынь 3 в конечное положение по осям х, y*/
			iTween.MoveTo (GameObject.Find ("sheet3"), iTween.Hash ("x", -0.01f, "y", -1.67f,
				"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));

			yield return new WaitForSeconds(1.0f); //задержка исполнения на 1 секунду
			/*разблокирую возможность 
			нажатия на кнопку 1-ой пружинки + добавляю ей 
			архитектуру для увеличения при нажатии*/
			GameObject.Find ("1").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("1").AddComponent<ScaleBtnEffect>();
		}

		// The final block has no successor, so the basket does not come back and sheet3 leaves
		// instead; then the success effects play.
		if (count == 3) { //если count = 3, то аналогично, после чего запускается celebrations
			
			yield return new WaitForSeconds(0.1f);

			iTween.MoveTo (GameObject.Find ("10"), iTween.Hash ("x", 0.666f, "y", 1.094f,
				"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));

			yield return new WaitForSeconds(1.0f); 

			iTween.Pause (GameObject.Find ("10"));

			GameObject.Find("springs3").transform.parent = GameObject.Find("basket").transform;

			yield return new WaitForSeconds(0.1f); //задержка исполнения на 0.1 секунду

			/*передвигаю корзину по осям x, y в ее крайнее положение справа*/
			iTween.MoveTo (GameObject.Find ("basket"), iTween.Hash ("x", 7.0f, "y", 0.0f, 
				"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.easeOutBack));	

			yield return new WaitForSeconds(1.0f); 
			/*назначаю у springs3 главным родительским элементом - сцену modelng2, 
			после чего она вынимается из basket*/
			GameObject.Find("springs3").transform.parent = GameObject.Find("modeling2").transform;

			yield return new WaitForSeconds(0.1f); 
			/*передвигаю сложенную простынь3 в крайнее положение справа по оси х*/
			iTween.MoveTo (GameObject.Find ("sheet3"), iTween.Hash ("x", 8.0f, 
				"time", 1.0f, "islocal", true,"easetype", iTween.EaseType.linear));
			
			yield return new WaitForSeconds(1.0f); 

			celebrations ();  //активирую подпрограмму celebrations

			yield return new WaitForSeconds(2.5f); //задержка исполнения на 2.5 секунды
			//разблокирую нажатие на кнопку next и делаю ее видимой
			GameObject.Find ("next").GetComponent<tk2dButton> ().enabled = true;
			// Alpha 1 makes the next button visible; until now it stays hidden and disabled.
			GameObject.Find ("next").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		}
	}
	private void celebrations() { //задаю подпрограмму celebrations
		GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play(); //активирую партиклы
		GameObject.Find("task_s").GetComponent<AudioSource>().Play(); //активирую звук
	}

	void next() { //задаю подпрограмму next 
		// Scene index 5 depends on the build settings order.
		SceneManager.LoadScene (5); //загружаю 5-ую сцену
	}

	void Update () {
		
	}
}
