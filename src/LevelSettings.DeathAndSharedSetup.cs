/*
 * Sets up several level variants, handles the player's death, and runs a few timing helpers for
 * the level scene. Each LevelX method turns on the objects that level needs and fills a title and
 * hint string for each language prefix. CopyPlayer runs after a death: it resets per-level
 * cameras, animations and counters, restores the key and door, then leaves a corpse copy behind.
 * On reload levels the scene restarts two seconds later through RestartScena; on other levels the
 * live player moves back to a start point. The remaining helpers switch to the second location,
 * swap materials for a dark look, loop lights or time scale, delay the door, and show the star
 * canvas while PlayerPrefs "StarGo" is still 0.
 */
using UnityEngine;
using System.Collections;

public partial class LevelSettings : MonoBehaviour
{
	/// <summary>
	/// Static, so these values are shared by every LevelSettings instance and keep their values
	/// when RestartScena reloads the scene.
	/// </summary>
	public static int maxLevel = 180;
	public static float speedWall = 0.45f;


	void LevelLocationTwoPress()
	{
		// LocationTwoActive swaps in the second location and parks KeyPos at positionKey[14]; this
		// level keeps that key spot and only adds Press on top.
		LocationTwoActive();
		Press.SetActive(true);
		// Table's sprite draws at sorting order 1, above renderers in the same sorting layer that
		// keep a lower order.
		Table.GetComponent<SpriteRenderer>().sortingOrder = 1;

		// Every level method fills a title (TextLevel) and a hint (TextAnswer) for each language
		// prefix; a "\n" inside a string forces a line break in the displayed text.
		ru_TextLevel = "Думай, прежде чем действовать";
		ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

		en_TextLevel = "Think it over before acting";
		en_TextAnswer = "Too difficult? You can skip the level.";

		it_TextLevel = "Pensa prima di agire";
		it_TextAnswer = "È difficile? Puoi saltare un livello.";

		fr_TextLevel = "Réfléchi avant d’agir";
		fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

		sp_TextLevel = "Hay que pensar antes de hacer";
		sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

		gr_TextLevel = "Denk bevor du machst";
		gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
		
		pr_TextLevel = "Pensa antes de atuar";
		pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
		
		// Empty strings overwrite whatever text an earlier level left in these fields.
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	void LevelLocationTwoGravity()
	{
		// Must come first: it resets KeyPos, and a later line moves the key to this level's spot.
		LocationTwoActive();

		// Puts the player in gravity mode and hides the jump button, so Button_Gravity becomes the
		// only button shown for this input.
		Player.gravity = true;
		Joystick.Button_Jump.gameObject.SetActive(false);
		Joystick.Button_Gravity.gameObject.SetActive(true);
		KeysTwoLocation.SetActive(true);

		// Index 7 replaces the positionKey[14] spot that LocationTwoActive set a few lines
		// earlier.
		KeyPos.transform.position = positionKey[7].position;
		// The usual key is hidden; KeysTwoLocation, switched on above, provides this level's keys.
		Key.SetActive(false);
		Player.GetComponent<Rigidbody2D>().gravityScale = 10;

		ru_TextLevel = "Воздушный забег";
		ru_TextAnswer = "Нажимай кнопку \"Прыжок`, чтобы менять гравитацию.";

		en_TextLevel = "Air heat";
		en_TextAnswer = "Push the button \"Jump` to change gravity.";

		it_TextLevel = "Corsa aerea";
		it_TextAnswer = "Premi il pulsante \"Salto` per cambiare la gravità. ";

		fr_TextLevel = "Course aérienne";
		fr_TextAnswer = "Appuye sur le bouton \"Saut` pour changer la gravité.";

		sp_TextLevel = "La carrera en el aire";
		sp_TextAnswer = "Aprieta el botón \"Salto` para cambia la gravitación.";

		gr_TextLevel = "Luftlauf";
		gr_TextAnswer = "Klick \"Sprung` an, um die Schwerkraft zu wechseln.";

		pr_TextLevel = "Corrida a pé no ar";
		pr_TextAnswer = "Faça pressão sobre o botão \"Salto` para mudar a gravitação.";
		
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	void LevelBoxBonus()
	{
		// The key starts hidden; the hint says it sits in the box near the table among the
		// BoxsBonus boxes.
		Key.SetActive(false);
		BoxsBonus.SetActive(true);

		ru_TextLevel = "Ключ в каком-то \nиз ящиков";
		ru_TextAnswer = "Ящики можно разбивать об колючки. Ключ находится в ящике возле таблички.";

		en_TextLevel = "The key is in any of \nthese boxes";
		en_TextAnswer = "You can crash boxes with prickles. The key is in the box near the tablet.";

		it_TextLevel = "La chiave è in una \ndelle casse";
		it_TextAnswer = "Si può rompere le casse contro le spine. La chiave si trova in una cassa vicino alla tavoletta.";

		fr_TextLevel = "La clé est dans une \ndes boîtes";
		fr_TextAnswer = "Les boîtes peuvent être brisées par les épines. La clé est dans une boîte près de la tablette.";

		sp_TextLevel = "La llave está en uno de \nestos cajones";
		sp_TextAnswer = "Los cajones se rompen a las espinas. La llave está en el cajon cerca de la tabla.";

		gr_TextLevel = "Der Schlüssel ist in \n   einer der Kasten";
		gr_TextAnswer = "Man kann die Kästen \nmit den Stacheln zerschlagen. Der Schlüssel ist im Kasten neben dem Schild.";

		pr_TextLevel = "A chave fica em \nalguma caixa";
		pr_TextAnswer = "Pode-se despedaçar as caixas contra os espinhos. A chave fica na caixa perto da placa.";
		
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	void LevelFlyMoreFly()
	{
		// Only the bumble-bee group is switched on, so the location and the key keep their default
		// setup.
		FlyMoreFly.SetActive(true);
	
		ru_TextLevel = "Бешеные шмели";
		ru_TextAnswer = "Обрати внимание на свободное место между шмелями.";
		
		en_TextLevel = "Crazy bumble-bees";
		en_TextAnswer = "Pay attention to the free space between bumble-bees.";
		
		it_TextLevel = "I bombi rabbiosi";
		it_TextAnswer = "Fai caso allo spazio libero tra i bombi.";

		fr_TextLevel = "Bourdons enragés";
		fr_TextAnswer = "Fais attention à l’espace libre entre les bourdons.";

		sp_TextLevel = "Los abejorros locos";
		sp_TextAnswer = "Presta atención al espacio libre entre abejorros.";

		gr_TextLevel = "Verrückte Hummeln";
		gr_TextAnswer = "Beachte den freien Platz neben Hummeln.";
		
		pr_TextLevel = "Zangões enraivecidos";
		pr_TextAnswer = "Presta atenção ao lugar livre entre os zangões.";
		
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}


	// После завершения уровня, идет ВОЗВРАТ в исходные значения, для того чтобы Player двигался по монитору
	void CopyPlayer()
	{
		// The player is unparented first, so the positions set at the end of this method are world
		// positions and not offsets from a former parent.
		PlayerGameObject.transform.parent = null;

		// There are three independent if/else chains here (camera scripts, spin animations, then
		// platforms and other state), so one level can hit a branch in each chain.
		// Animation.Rewind puts the named clip back to time zero.
		if (level == 32)
		{
			Camera.GetComponent<CameraDecreases>().ReturnSettings();
		}
		else if (level == 47)
		{
			Camera.GetComponent<CameraDecreasesToIncreases>().ReturnSettings();
		} 
		else if (level == 167)
		{
			Camera.GetComponent<CameraRotate>().ReturnSettings();
		} 
		else if (level == 16)
		{
			Camera.GetComponent<CameraLeavesLeft>().ReturnSettings();
		}

		if (level == 121)
		{
			Camera.GetComponent<Animation>().Rewind("LevelSpinUpDown");
		}
		else if (level == 125)
		{
			SpinCeiling.GetComponent<Animation>().Rewind("LevelSpinCeiling");
		}
		else if (level == 82)
		{
			SpinsFloorAndCeiling.GetComponent<Animation>().Rewind("LevelSpinsFloorAndCeiling");
		}
		else if (level == 109)
		{
			SpinsLeftAndRight.GetComponent<Animation>().Rewind("LevelSpinsLeftAndRight");
		}

		if (level == 38)
		{
			Platforms.GetComponent<Animation>().Rewind("LevelPlatformsDownUp");
		}
		else if (level == 3)
		{
			Platforms.GetComponent<Animation>().Rewind("LevelPlatformsLeftRight");
		}
		else if (level == 108)
		{
			Platforms.GetComponent<Animation>().Rewind("LevelPlatformsStealth");
		}
		else if (level == 89)
		{
			Platforms.GetComponent<Animation>().Rewind("LevelPlatformsRotate");
		}
		else if (level == 48)
		{
			Platforms.GetComponent<Animation>().Rewind("LevelPlatformRightGoRight");
		}
		else if (level == 62)
		{
			Platforms.GetComponent<Animation>().Rewind("LevelPlatformsGoRight");
		}
		else if (level == 119)
		{
			Platforms.GetComponent<Animation>().Rewind("LevelPlatformsStealthEnd");
		}
		else if (level == 31)
		{
			Platforms.GetComponent<Animation>().Rewind("LevelPlatformsRound");
		}
		else if (level == 11)
		{
			Platforms.GetComponent<Animation>().Rewind("LevelPlatformLeftToKey");
		}
		else if (level == 103)
		{
			// Once both jumps are used up (countJump at 0 or below), DoorOpen replays. The jump
			// count goes back to 2 in every case.
			if(Player.countJump <= 0)
			{
				Door.GetComponent<Animation>().Play("DoorOpen");
			}
			Player.countJump = 2;
		}
		else if (level == 138)
		{
			if(!Camera.GetComponent<PlayerJumpJump>().enabled)
			{
				Camera.GetComponent<PlayerJumpJump>().enabled = true;
			}
		}
		else if (level == 137)
		{
			// The door child counts taps. Only once 9 or more have been counted is the counter
			// cleared and the door closed again.
			if(Door.transform.GetChild(0).gameObject.GetComponent<TapTapOpenDoor>().count >= 9)
			{
				Door.transform.GetChild(0).gameObject.GetComponent<TapTapOpenDoor>().count = 0;
				Door.GetComponent<Animation>().Play("DoorCloseNoTouchKey");
			}
		}
		else if (level == 5)
		{
			// DoorOpen replays only if the door child's y scale is not already 0.
			if (Door.transform.GetChild(0).localScale.y != 0)
			{
				Door.GetComponent<Animation>().Play("DoorOpen");
			}
		}
		else if (level == 21)
		{
			// Stopping first makes Play start DoorClose from its beginning, even if the clip was
			// still running.
			Door.GetComponent<Animation>().Stop("DoorClose");
			Door.GetComponent<Animation>().Play("DoorClose");
		}
		else if (level == 12)
		{
			SpinsLeftAndRight.GetComponent<Animation>().Rewind("LevelReverseSpinsGo");
		}
		else if (level == 42)
		{
			KeyEmpty.GetComponent<SpriteRenderer>().enabled = true;
			KeyEmpty.SetActive(true);
		}
		else if (level == 58)
		{
			SpinFloor.GetComponent<Animation>().Rewind("LevelSpinFloor");
		}
		else if (level == 90)
		{
			SpinsLeftAndRight.GetComponent<Animation>().Stop("LevelSpinRight");
		}
		else if (level == 142)
		{
			// Destroy takes effect at the end of the frame, so both spin scripts are gone before
			// the next Update.
			Destroy(SpinCeiling.GetComponent<SpinsFloorAndCeilingGo>());
			Destroy(SpinFloor.GetComponent<SpinsFloorAndCeilingGo>());
		}
		else if (level == 102)
		{
			SpinesCollider.GetComponent<Animation>().Play("LevelSpinPlatformsUpDown");
		}
		else if (level == 91)
		{
			FullSpinsTimeDestroy fullSpinsTimeDestroy = Camera.GetComponent<FullSpinsTimeDestroy>();
			
			fullSpinsTimeDestroy.TimerTen();
			fullSpinsTimeDestroy.FullSpins.SetActive(true);
		}
		else if (level == 140)
		{
			FullSpinsTimeCycle fullSpinsTimeCycle = Camera.GetComponent<FullSpinsTimeCycle>();
			
			fullSpinsTimeCycle.TimerStartThree();
			// Levels 140, 179 and 116 run the same timer reset and differ only in which spin group
			// they switch back on.
			fullSpinsTimeCycle.timerEnd = 0;
			FullSpinsTimeCycle.SetActive(true);
		}
		else if (level == 179)
		{
			FullSpinsTimeCycle fullSpinsTimeCycle = Camera.GetComponent<FullSpinsTimeCycle>();
			
			fullSpinsTimeCycle.TimerStartThree();
			fullSpinsTimeCycle.timerEnd = 0;
			FullSpinsTimeCycleAndPlayerRun.SetActive(true);
		}
		else if (level == 116)
		{
			FullSpinsTimeCycle fullSpinsTimeCycle = Camera.GetComponent<FullSpinsTimeCycle>();
			
			fullSpinsTimeCycle.TimerStartThree();
			fullSpinsTimeCycle.timerEnd = 0;
			MoreSpins.SetActive(true);
		}
		else if (level == 139)
		{
			StickSpins.GetComponent<Animation>().Rewind("LevelStickSpinsFly");
		}
		else if (level == 163)
		{
			StickSpins.GetComponent<Animation>().Rewind("LevelStickSpinsFlyTwo");
		}
		else if (level == 78)
		{
			FlyPos.GetComponent<Animation>().Rewind("LevelFlyTrajectory");
		}
		else if (level == 101)
		{
			FlyPosFive.GetComponent<Animation>().Rewind("LevelFlyTrajectoryFive");
		}
		else if (level == 65)
		{
			countTorch = 0;
		}
		else if (level == 71)
		{
			// Levels 71, 153, 34, 176 and 105 each hide BarBehind. All five are also on the reload
			// list below.
			BarBehind.SetActive(false);
		}
		else if (level == 153)
		{
			BarBehind.SetActive(false);
		}
		else if (level == 34)
		{
			BarBehind.SetActive(false);
		}
		else if (level == 176)
		{
			BarBehind.SetActive(false);
		}
		else if (level == 105)
		{
			BarBehind.SetActive(false);
		}
		else if (level == 106)
		{
			PlatformGameTwo.transform.position = new Vector3(-3.467f, -0.027f, 0f);
		}
		else if (level == 151)
		{
			// Works with the reload condition below. If dieCount is 2 before a death, it drops to
			// 1 and the player just respawns. The next death drops it to 0 and the scene reloads.
			dieCount--;
		}
		else if(level == 33 || level == 169)
		{
			countTouchKey = 0;
		}
		else if(level == 156)
		{
			FadesOut.GetComponent<Animation>().Rewind("LevelFadesOut");
		}
		else if(level == 28)
		{
			Destroy(TrafficLight.GetComponent<TrafficLight>());
		}

		// Если не двери не закрывались и открываем двери заново
		if (!Key.GetComponent<SpriteRenderer>().enabled)
		{
			// The levels excluded here are the list below plus 64, 103, 137, 5, 21, 81 and 63.
			// Those seven skip the door close but still get the key back.
			if (!(level == 143 || level == 120 || level == 64 || level == 103 || level == 137 || level == 5 || level == 21 ||level == 81
				||level == 67 || level == 154 || level == 80 || level == 8 || level == 63 || level == 88 || level == 90 ||level == 142
				||level == 35 || level == 59 || level == 41 || level == 130 || level == 148 || level == 173 || level == 94 || level == 122 ||level == 13
				||level == 131 || level == 26 || level == 65 || level == 57 || level == 44 || level == 93 || level == 71 || level == 153 ||level == 34
				||level == 176 || level == 105 || level == 25 || level == 123 || level == 162 || level == 84 || level == 128 || level == 95 ||level == 149
				||level == 37 || level == 60 || level == 132 || level == 33 || level == 169 || level == 170 || level == 53 || level == 75 ||level == 28
				||level == 51 || level == 74 || level == 168 || level == 85 || level == 133 || level == 99 || level == 160 ||level == 19 || level == 112
				||level == 124 || level == 97 || level == 113 || level == 76 || level == 18 || level == 159 || level == 114 ||level == 98 || level == 40
				||level == 126 || level == 27 || level == 152 || level == 86 || level == 134 || level == 145 || level == 111 ||level == 100
				||level == 180 ||level == 174 || level == 24 || level == 172 || level == 144 || level==164 || level==166 || level==165
				||level==157 || level==138))
			{
				Door.GetComponent<Animation>().Play("DoorCloseNoTouchKey");
			}
			
			// The empty branch leaves the key hidden. Every level named here is also on the reload
			// list, so the scene reload rebuilds the key anyway.
			if (level == 143 || level == 120 || level == 67 || level == 154 || level == 80 || level == 8 || level == 88 || level == 90
				||level == 142 || level == 35 || level == 59 || level == 41 || level == 130 || level == 148 || level == 173 || level == 94 || level==122 || level==13
				||level == 131 || level == 26 || level == 65 || level == 57 || level == 44 || level == 93 || level == 71 || level == 153 ||level == 34
				||level == 176 || level == 105 || level == 25 || level == 123 || level == 162 || level == 84 || level == 128 || level == 95 ||level == 149
				||level == 37 || level == 60 || level == 132 || level == 33 || level == 169 || level == 170 || level == 53 || level == 75 ||level == 28
				||level == 51 || level == 74 || level == 168 || level == 85 || level == 133 || level == 99 || level == 160 ||level == 19 || level == 112
				||level == 124 || level == 97 || level == 113 || level == 76 || level == 18 || level == 159 || level == 114 ||level == 98 || level == 40
				||level == 126 || level == 27 || level == 152 || level == 86 || level == 134 || level == 145 || level == 111 ||level == 100
				||level == 180 ||level == 174 || level == 24 ||level == 172 || level == 144 || level==164 || level==166 || level==165
				||level==157 || level==138)
			{

			}
			else
			{
				Key.GetComponent<SpriteRenderer>().enabled = true;
				Key.SetActive(true);
			}
		}
		
		// клонируем Player, копия остается, а сцена перезапускается
		if (level == 4 || level == 143 || level == 120 || level == 67 || level == 7 || level == 154 || level == 80 || level == 8
			||level == 88 || level == 90 || level == 142 || level == 35 || level == 59 || level == 41 || level == 130 || level == 148 ||level == 173
			||level == 94 || level == 122 || level == 13 || level == 131 || level == 26 || level == 65 || level == 57 || level == 44 || level == 93
			||level == 71 || level == 153 || level == 34 || level == 176 || level == 105 || level == 25 || level == 123 || (level == 151 && dieCount <= 0)
			||level == 162 || level == 84 || level == 128 || level == 95 ||level == 149 || level == 37 || level == 60 || level == 132
			||level == 33 || level == 169 || level == 170 || level == 53 || level == 75 || level == 156 ||level == 28 || level == 51 || level == 74
			||level == 168 || level == 85 || level == 133 || level == 99 || level == 160 || level == 19 || level == 112 || level == 124
			||level == 97 || level == 113 || level == 76 || level == 18 || level == 159 || level == 114 || level == 98 || level == 40
			||level == 126 || level == 27 || level == 152 || level == 86 || level == 134 || level == 145|| level == 111 || level == 100
			||level == 180 ||level == 174 || level == 24 || level == 172 || level == 144 || level == 164 || level==166 || level==165 || level==157
			||level==138)
		{
			// The coroutine runs on this component, not on PlayerGameObject, so switching the
			// player off two lines later does not cancel the pending reload.
			StartCoroutine(RestartScena());
			GameObject copy = Instantiate(Player_Copy, 													// нужное нам GO которое будет копироваться
			                              new Vector2(PlayerGameObject.transform.position.x,							// координата x,
			            PlayerGameObject.transform.position.y),									// координата y
			                              Quaternion.identity);										// поворот
			// Copying localScale carries the player's size over to the copy, including a flip done
			// with a negative scale.
			copy.transform.localScale = PlayerGameObject.transform.localScale;
			PlayerGameObject.SetActive(false);
		}
		// Если не копирование функция просто переносит нашу тушку в заданные координаты на одном мониторе
		else
		{
			// Here the corpse copy stays where the player died, and the same live player is moved
			// back to the start. No reload happens.
			GameObject copy = Instantiate(Player_Copy, 													// нужное нам GO которое будет копироваться
			                              new Vector2(PlayerGameObject.transform.position.x,							// координата x,
			            			      PlayerGameObject.transform.position.y),									// координата y
			                              Quaternion.identity);										// поворот
			copy.transform.localScale = PlayerGameObject.transform.localScale;
			if (level == 58 || level == 14)
			{
				PlayerGameObject.transform.position = new Vector2(-3.44f,1.49f);
			}
			else if (level == 36)
			{
				Player.gameObject.transform.position = new Vector3(-1.65f, 0.37f, 0);
			}
			else if (level == 45)
			{
				PlayerGameObject.transform.position = new Vector2(-3.4f,0.32f);
			}
			else
			{
				// This is the default respawn point. Levels 58/14, 36 and 45 above use their own
				// points.
				PlayerGameObject.transform.position = new Vector2(-3.44f,0.41f);
			}
		}

		// Both death flags are cleared on the reload path and the respawn path alike.
		Player.isDead = false;
		deadPlayer = false;
	}

	// корутин для того чтобы мы короткое время могли видеть Player И Его КОПИЮ
	IEnumerator RestartScena()
	{
		yield return new WaitForSeconds(2f);
		// Reloads the current scene by build index. This resets every scene object and instance
		// field, while static fields keep their values.
		Application.LoadLevel(Application.loadedLevel);
	}

// -------------------------------------------- KEY-------------------------------------------
	void KeyToKeyEmpty() // ключ превращаем в ключ который не возвращается на игровую площадку
	{
		KeyEmpty keyEmpty = Key.AddComponent<KeyEmpty>();
		// Flash has to be read from KeyOpenDoor before that component is removed. Destroy is
		// deferred to the end of the frame, so both components still sit on Key for the rest of
		// this frame.
		keyEmpty.Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		Destroy(Key.GetComponent<KeyOpenDoor>());	//Удаляем компонент "Ключ"
	}
// ---------------------------------------------------------------------------------------------

	void LocationTwoActive()
	{
		// Turns off the first-location platforms, spines, stick and torches and turns on their
		// second-location counterparts. Callers that need a different key spot must set KeyPos
		// after this call, as LevelLocationTwoGravity does.
		Platforms.SetActive(false);
		PlatformGameTwo.SetActive(true);
		Spines_StickGameOne.SetActive(false);
		Spines_StickGameTwo.SetActive(true);
		StickGameOne.SetActive(false);
		Torchs.SetActive(false);
		// The level background sprite changes to the second-location art.
		Level.GetComponent<SpriteRenderer>().sprite = spriteLevelTwo;
		
		KeyPos.transform.position = positionKey[14].position;
		
		Table.SetActive(false);
	}

	void Dark()
	{
		// Every renderer that should react to lighting in the dark level gets MaterialLight, and
		// the door's CastleCopy gets the matching light variant.
		Level.GetComponent<SpriteRenderer>().material = MaterialLight;
		PlatformLeft.GetComponent<SpriteRenderer>().material = MaterialLight;
		PlatformRight.GetComponent<SpriteRenderer>().material = MaterialLight;
		Door.transform.GetChild(0).GetComponent<SpriteRenderer>().material = MaterialLight;
		Door.transform.GetChild(1).GetComponent<SpriteRenderer>().material = MaterialLight;

		Door.GetComponent<CastleCopy>().Castle = CastleLightCopy;

		Key.GetComponent<SpriteRenderer>().material = MaterialLight;

		Table.GetComponent<SpriteRenderer>().material = MaterialLight;
		Player.GetComponent<SpriteRenderer>().material = MaterialLight;

		Spider_Thread.transform.GetChild(0).GetComponent<SpriteRenderer>().material = MaterialLight;
		Spider_Thread.transform.GetChild(1).GetComponent<SpriteRenderer>().material = MaterialLight;

		// With a black camera background and the torches off, only the objects using MaterialLight
		// stay in view.
		Camera.GetComponent<Camera>().backgroundColor = colorBlack;

		Torchs.SetActive(false);
	}

	IEnumerator LightOnOff()
	{
		// Loops until the coroutine is stopped or its component is disabled or destroyed, toggling
		// FadesOut every 2 seconds. WaitForSeconds counts scaled time, so a changed Time.timeScale
		// stretches or shrinks these intervals.
		while (true)
		{
			yield return new WaitForSeconds(2f);
			FadesOut.SetActive(true);
			yield return new WaitForSeconds(2f);
			FadesOut.SetActive(false);
		}
	}

	IEnumerator TimeWhile()
	{
		// Each wait uses the scale set in the step before it. For example, the 4-second wait runs
		// at scale 2, so it lasts 2 real seconds. The next 2-second wait runs at scale 0.6, so it
		// lasts about 3.3 real seconds.
		while (true)
		{
			yield return new WaitForSeconds(2f);
			Time.timeScale = 2f;
			yield return new WaitForSeconds(4f);
			Time.timeScale = 0.6f;		
		}
	}
	
	IEnumerator DoorOpen()	// корутин для того чтобы дверь открывалась с задержкой
	{
		// timeOpenDoor and doorAnimPlay are read when the wait starts and when it ends, so both
		// must be set before this coroutine is started.
		yield return new WaitForSeconds(timeOpenDoor);
		Door.GetComponent<Animation>().Play(doorAnimPlay);
	}

	IEnumerator StarTimeGo()
	{
		// This wait counts scaled time. If Time.timeScale is already 0 when the coroutine starts,
		// the wait never finishes.
		yield return new WaitForSeconds(1f);
		CanvasStar.SetActive(true);
		StarAnimator.SetBool("Star", true);
		
		// Hides children 5 through 9 of the Stars object, five in all, leaving the lower-indexed
		// children as they were.
		CanvasStar.transform.FindChild("Stars").GetChild(5).gameObject.SetActive(false);
		CanvasStar.transform.FindChild("Stars").GetChild(6).gameObject.SetActive(false);
		CanvasStar.transform.FindChild("Stars").GetChild(7).gameObject.SetActive(false);
		CanvasStar.transform.FindChild("Stars").GetChild(8).gameObject.SetActive(false);
		CanvasStar.transform.FindChild("Stars").GetChild(9).gameObject.SetActive(false);
		BackGround.SetActive(true);
		starCanvasFlag = true;
		// Setting timeScale to 0 pauses the game behind the canvas. It also freezes every
		// WaitForSeconds in other running coroutines, such as LightOnOff and TimeWhile.
		Time.timeScale = 0;
		// The flag is written only after the one-second delay. From then on, CanvasStarMethod no
		// longer starts this coroutine.
		PlayerPrefs.SetInt("StarGo", 1);
	}

	void CanvasStarMethod()
	{
		// PlayerPrefs.GetInt returns 0 for a key that was never stored, so on a fresh install the
		// star canvas is shown.
		if (PlayerPrefs.GetInt("StarGo") == 0)
		{
			StartCoroutine(StarTimeGo());
		}
	}
}
