/*
 * Sets up whichever puzzle level the player has chosen. Awake reads the level number from
 * PlayerPrefs and resets the time scale. Start then applies shared defaults and runs the one level
 * method matching that number, which adjusts scene objects and player values and fills the
 * localized title and hint strings. Start next writes the chosen language's strings into the
 * on-screen text and records which group of twelve levels the number falls into. Update checks
 * every frame for the player's death, periodically triggers the Knocks object, and can replay the
 * door animation once under a music-off condition. The level number, door clip name and death flag
 * are static, so other scripts share them and they keep their values across scene loads.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class LevelSettings : MonoBehaviour
{
  /// <summary>
  /// Assigned in the Inspector. Start and the level methods write its speedRun and jumpImpulse, and
  /// Update reads isDead every frame, so an unassigned reference throws in Update on every frame.
  /// </summary>
  public PlayerController Player;
  public GameObject Player_Copy;
  public GameObject Player_Copy_Collider;
  /// <summary>
  /// Title mesh. Start overwrites its text with the level number and the localized title, for
  /// example "1. It's easy" for level 1 in English.
  /// </summary>
  public TextMesh LevelTextMesh;
  /// <summary>
  /// UI text that receives the localized hint chosen in Start.
  /// </summary>
  public Text AnswerText;
  public GameObject CanvasStar;
  public GameObject BackGround;
  public Animator StarAnimator;
  /// <summary>
  /// Needs an Animation component with a clip named by doorAnimPlay, because LevelNull and Update
  /// play it by that name.
  /// </summary>
  public GameObject Door;
  public GameObject DoorAndCastle;
  public GameObject DoorTrap;
  public GameObject Key;
  public GameObject KeyPos;
  public GameObject Level;
  public GameObject PlayerGameObject;
  public GameObject Camera;
  public GameObject SpinesCamera;
  public GameObject LeaveLeftSpine;
  public GameObject PlatformLeft, PlatformRight, Platforms;
  public GameObject Table;
  public GameObject Light;
  public GameObject SpinCeiling;
  public GameObject SpinFloor;
  public GameObject SpinsFloorAndCeiling;
  public GameObject SpinsLeftAndRight;
  public Joystick Joystick;
  public GameObject KeyEmpty, KeyEmptyPos, KeyBigPos;
  public RuntimeAnimatorController KeyAnimatorBlesk;
  public GameObject KeysFake;
  public GameObject DoorDragAndDrop;
  public GameObject DoorLeft;
  public GameObject DoorRight;
  public GameObject Exit, ExitFake1, ExitFake2;
  public GameObject Smoke;
  public GameObject Trampoline;
  public GameObject TableFakes;
  public GameObject SpinsCentre;
  public GameObject SpinesCollider;
  public GameObject MoreSpins;
  public GameObject FullSpins;
  public GameObject FullSpinsTimeCycle;
  public GameObject FullSpinsTimeCycleAndPlayerRun;
  public GameObject SpinsForKey;
  public GameObject SpinesMirage;
  public GameObject ColliderMirage;
  public GameObject FullSpinsTouchDestroy;
  public GameObject KeyPosForKey_1, KeyPosForKey_2, KeyPosForKey_3;
  public GameObject StickSpins;
  public GameObject FlyPos, FlyPosTwo, FlyPosTapDestroy, FlyPosFive;
  public GameObject ActiveFlyThree;
  public GameObject GenerateBoxsOne, GenerateBoxsTwo, BoxTaps;
  public GameObject TrollKeys;
  public GameObject Teleport;
  public GameObject Torchs;
  public GameObject Web;
  public GameObject DoorAndKeyColor;
  public GameObject DoorAndKeyColorOrder;
  public GameObject BarBehind, ForBar;
  public GameObject FirstAid;
  public GameObject PlatformGameTwo;
  public GameObject Spines_StickGameOne, Spines_StickGameTwo;
  public GameObject StickGameOne;
  public Sprite spriteLevelTwo;
  public GameObject Scrath;
  public GameObject KeysGameTwo;
  public GameObject Gun;
  public GameObject BulletLeft;
  public GameObject BulletRight;
  public GameObject KeyLeft;
  public GameObject Teleports;
  public GameObject Castle;
  public GameObject CastleBackGround;
  public Sprite CastleLockSprite;
  public GameObject CastleLockObject;
  public GameObject KeysTap;
  public GameObject KeysDiePlayer;
  public GameObject DoorFake;
  public GameObject KeyControl;
  public GameObject Spider_Thread;
  public GameObject LightToLevel;
  public GameObject FireFly;
  public GameObject CastleLightCopy;
  public GameObject FadesOut;
  public GameObject TrafficLight;
  public GameObject Ball, Rope;
  public GameObject KeyGenerate;
  public GameObject TextDoorObject;
  public GameObject Spines_StickKeyMove;
  public GameObject SpinesForKeyMove;
  public GameObject DottedLine;
  public GameObject PlatformsHole;
  public GameObject StickHole;
  public GameObject Trap;
  public GameObject Grid;
  public GameObject Spider;
  public GameObject KeysNumber;
  public GameObject KeyTimeDie;
  public GameObject Security;
  public GameObject Prisoner;
  public GameObject KeyTrajectory;
  public GameObject KeyControlButtons;
  public GameObject LastLevel;
  public Sprite LastLevelSprite;
  public GameObject PlatfromOnOffButtons;
  public GameObject KeySpecks;
  public GameObject FlySpawn;
  public GameObject LocationTwoBoxsAndZoom;
  public Sprite SpriteWebExit;
  public GameObject ColliderWebExit;
  public GameObject LocationTwoTeleports;
  public GameObject Turntable;
  public GameObject Press;
  public GameObject KeysTwoLocation;
  public GameObject BoxsBonus;
  public GameObject FlyMoreFly;
  public GameObject SpinsUp;
  public GameObject Block;
  public Material MaterialLight;
  public Color colorBlack;
  public Color colorYellow;
  public Color colorShit;
  public Color colorWhite;
  /// <summary>
  /// Its KnocksVisible is called from Update each time the dead-frame counter reaches countDie.
  /// </summary>
  public Knocks KnocksObject;

  /// <summary>
  /// Counts frames spent dead since the last KnocksVisible call. Update raises it by one per frame
  /// and resets it to zero once it reaches countDie.
  /// </summary>
  public int currentCountDie;
  public Sprite[] spritesTable;
  public Transform[] positionKey;
  /// <summary>
  /// Static level number chosen in Awake and switched on in Start. Because it is static, other
  /// scripts can read it without a reference to this component, and it keeps its value across scene
  /// loads.
  /// </summary>
  public static int level;
  /// <summary>
  /// Name of the door clip. StandartSettings sets it to "DoorOpen" on every Start before any level
  /// method runs, so a level method can replace it for its own level.
  /// </summary>
  public static string doorAnimPlay;
  /// <summary>
  /// Static death flag. Start clears it for each new level, while Update only ever sets it to true.
  /// </summary>
  public static bool deadPlayer = false;
  public static bool starCanvasFlag = false;
  public static int countTorch = 0;
  public static int countTouchKey = 0;
  public static string numberLevel;
  public static string localLevel = "1";
  /// <summary>
  /// Threshold for currentCountDie. At 4, KnocksVisible fires on the fifth consecutive dead frame,
  /// because the counter goes 0, 1, 2, 3, 4 and the check is &gt;=.
  /// </summary>
  public int countDie = 4;
  /// <summary>
  /// One-shot flag read by Update. It is cleared right after the door clip plays, so each setting
  /// of it starts the clip only once.
  /// </summary>
  bool musicOffLevel;
  int timeOpenDoor = 10;
  int timeFrizePlayer = 3;
  int dieCount;
  /// <summary>
  /// Localized titles per language, filled by the level method that Start runs. A language the
  /// method leaves unset stays null, and concatenating null adds nothing, so the title shows just
  /// the "N. " prefix.
  /// </summary>
  string ru_TextLevel, en_TextLevel, it_TextLevel, fr_TextLevel, sp_TextLevel, gr_TextLevel, pr_TextLevel, ja_TextLevel, ch_TextLevel, ko_TextLevel;
  /// <summary>
  /// Localized hints for the same ten languages, copied into AnswerText by Start.
  /// </summary>
  string pr_TextAnswer, ru_TextAnswer, en_TextAnswer, it_TextAnswer, fr_TextAnswer, sp_TextAnswer, gr_TextAnswer, ja_TextAnswer, ch_TextAnswer, ko_TextAnswer;

  void Awake()
  {
    // Time.timeScale is global and survives scene loads, so it is reset here because some level
    // methods change it, such as LevelTimeSlow to 0.6 and LevelTimeSpeed to 2.
    Time.timeScale = 1;

    // A positive levelButton value takes precedence. PlayerPrefs.GetInt returns 0 for a missing
    // key, so an absent or zero levelButton falls through to the saved level.
    if (PlayerPrefs.GetInt("levelButton") > 0)
    {
      level = PlayerPrefs.GetInt("levelButton");
    }
    else
    {
      // If "level" is missing too, level becomes 0 and Start's switch falls through to the default
      // case.
      level = PlayerPrefs.GetInt("level");
    }
  }

  /// <summary>
  /// Stores in LevelCount which group of twelve levels the current one belongs to, using exclusive
  /// upper bounds: 1–12 give 0, 13–24 give 1, and so on. For example, level 50 fails every test
  /// below 61 and stores 4. A level of 0 or less stores 0, and a level of 181 or more matches no
  /// branch and leaves LevelCount unchanged.
  /// </summary>
  void LevelMenu()
  {
    if (level < 13)
    {
      PlayerPrefs.SetInt("LevelCount", 0);
    }
    else if (level < 25)
    {
      PlayerPrefs.SetInt("LevelCount", 1);
    }
    else if (level < 37)
    {
      PlayerPrefs.SetInt("LevelCount", 2);
    }
    else if (level < 49)
    {
      PlayerPrefs.SetInt("LevelCount", 3);
    }
    else if (level < 61)
    {
      PlayerPrefs.SetInt("LevelCount", 4);
    }
    else if (level < 73)
    {
      PlayerPrefs.SetInt("LevelCount", 5);
    }
    else if (level < 85)
    {
      PlayerPrefs.SetInt("LevelCount", 6);
    }
    else if (level < 97)
    {
      PlayerPrefs.SetInt("LevelCount", 7);
    }
    else if (level < 109)
    {
      PlayerPrefs.SetInt("LevelCount", 8);
    }
    else if (level < 121)
    {
      PlayerPrefs.SetInt("LevelCount", 9);
    }
    else if (level < 133)
    {
      PlayerPrefs.SetInt("LevelCount", 10);
    }
    else if (level < 145)
    {
      PlayerPrefs.SetInt("LevelCount", 11);
    }
    else if (level < 157)
    {
      PlayerPrefs.SetInt("LevelCount", 12);
    }
    else if (level < 169)
    {
      PlayerPrefs.SetInt("LevelCount", 13);
    }
    else if (level < 181)
    {
      // Last group covers levels 169 to 180, the highest numbers handled by Start's switch.
      PlayerPrefs.SetInt("LevelCount", 14);
    }
  }
  /// <summary>
  /// Unity calls Awake before Start, so level already holds its final value when the switch reads
  /// it.
  /// </summary>
  void Start()
  {
    // Cleared here because the static flag would otherwise carry a death from the previous scene,
    // and Update would treat the player as dead at once.
    deadPlayer = false;
    // Defaults must come before the switch so that a level method can override speedRun or
    // doorAnimPlay afterwards.
    StandartSettings();
    // Exactly one level method runs, and it sets its own objects and fills the localized strings
    // read below. Each number from 1 to 180 has its own case.
    switch (level)
    {
      case 1:
        LevelOriginal();
        break;
      case 2:
        LevelTimeSpeed();
        break;
      case 3:
        LevelPlatformsLeftRight();
        break;
      case 4:
        LevelPlayerStealsTime();
        break;
      case 5:
        LevelKeyCloseDoor();
        break;
      case 6:
        LevelInterfaceConfused();
        break;
      case 7:
        LevelHeavyBigKey();
        break;
      case 8:
        LevelPlatformsUp();
        break;
      case 9:
        LevelTimeSlow();
        break;
      case 10:
        LevelJumpKeyChange();
        break;
      case 11:
        LevelPlatformLeftToKey();
        break;
      case 12:
        LevelReverseSpinsGo();
        break;
      case 13:
        LevelKeysHeavy();
        break;
      case 14:
        LevelReverseMirror();
        break;
      case 15:
        LevelTorchKillPlayer();
        break;
      case 16:
        LevelLeavesLeft();
        break;
      case 17:
        LevelInterfaceConfusedCamera();
        break;
      case 18:
        LevelKeyTrapDoor();
        break;
      case 19:
        LevelDottedLineDie();
        break;
      case 20:
        LevelTimeSlowToSpeed();
        break;
      case 21:
        LevelReverseCloseDoor();
        break;
      case 22:
        LevelSqueezedUpDown();
        break;
      case 23:
        LevelStickSpins();
        break;
      case 24:
        LevelKeySpeck();
        break;
      case 25:
        LevelPlayerJumpFullButton();
        break;
      case 26:
        LevelKeysAndDoorCloseTime();
        break;
      case 27:
        LevelPlayerTimeDie();
        break;
      case 28:
        LevelTrafficLight();
        break;
      case 29:
        LevelBoxsStairs();
        break;
      case 30:
        LevelPlayerStop3Sec();
        break;
      case 31:
        LevelPlatformsRound();
        break;
      case 32:
        LevelDecreases();
        break;
      case 33:
        LevelTapKeys();
        break;
      case 34:
        LevelStripTimeDiePlayer();
        break;
      case 35:
        LevelThreeDoor();
        break;
      case 36:
        LevelSqueezedLeftRight();
        break;
      case 37:
        LevelCastleNumberLevel();
        break;
      case 38:
        LevelPlatformsDownUp();
        break;
      case 39:
        LevelWeb();
        break;
      case 40:
        LevelKeysNumberPrimer();
        break;
      case 41:
        LevelPlayerTrapDoors();
        break;
      case 42:
        LevelPlayerNoLeftButton();
        break;
      case 43:
        LevelNull();
        break;
      case 44:
        LevelDoorAndKeyColors();
        break;
      case 45:
        LevelReverseAndGravity();
        break;
      case 46:
        LevelLightOnOff();
        break;
      case 47:
        LevelDecreasesToIncreases();
        break;
      case 48:
        LevelPlatformRightGoRight();
        break;
      case 49:
        LevelPlayerJumpStealth();
        break;
      case 50:
        LevelTables();
        break;
      case 51:
        LevelBallAndKey();
        break;
      case 52:
        LevelTableKeyDragAndDrop();
        break;
      case 53:
        LevelDoorDiePlayer();
        break;
      case 54:
        LevelInterfaceConfusedAndReverse();
        break;
      case 55:
        LevelJumpOpenCloseDoor();
        break;
      case 56:
        LevelSmoke();
        break;
      case 57:
        LevelTableColors();
        break;
      case 58:
        LevelSpinUp();
        break;
      case 59:
        LevelDoorBoomBoomBoom();
        break;
      case 60:
        LevelCastleNumberQuantityLevel();
        break;
      case 61:
        LevelFadesOutCycle();
        break;
      case 62:
        LevelPlatformsGoRight();
        break;
      case 63:
        LevelButtonLeftRightOpenDoor();
        break;
      case 64:
        LevelShare();
        break;
      case 65:
        LevelTorchsFullPlayer();
        break;
      case 66:
        LevelSpinsMore();
        break;
      case 67:
        LevelPlatformRightDragAndDropHeavyKey();
        break;
      case 68:
        LevelInterfaceConfusedCameraAndReverse();
        break;
      case 69:
        LevelReversePlayerRun();
        break;
      case 70:
        LevelPlayerStop3SecAndRun();
        break;
      case 71:
        LevelStripMoveOrDiePlayer();
        break;
      case 72:
        LevelPlatformsStealthPlayerJump();
        break;
      case 73:
        LevelJumpOpenDoor();
        break;
      case 74:
        LevelRopeAndKey();
        break;
      case 75:
        LevelKeyMove();
        break;
      case 76:
        LevelKeysTeleports();
        break;
      case 77:
        LevelPlayerNoJump();
        break;
      case 78:
        LevelFlyTrajectory();
        break;
      case 79:
        LevelSpinsMoreJumpPlayer();
        break;
      case 80:
        LevelPlatformRightDownDiePlayer();
        break;
      case 81:
        LevelPauseClick();
        break;
      case 82:
        LevelSpinsFloorAndCeiling();
        break;
      case 83:
        LevelReverseLight();
        break;
      case 84:
        LevelGunLeftBullet();
        break;
      case 85:
        LevelTextDoorChange();
        break;
      case 86:
        LevelKeyTimeDie();
        break;
      case 87:
        LevelDarkCenterLight();
        break;
      case 88:
        LevelKeyToReverse();
        break;
      case 89:
        LevelPlatformsRotate();
        break;
      case 90:
        LevelKeyActiveSpinRight();
        break;
      case 91:
        LevelSpinsFull();
        break;
      case 92:
        LevelGenerateBoxsDown();
        break;
      case 93:
        LevelDoorAndKeyColorsOrder();
        break;
      case 94:
        LevelFlyTapDestroy();
        break;
      case 95:
        LevelGunLeftBulletAndKey();
        break;
      case 96:
        LevelDarkFireFlyGo();
        break;
      case 97:
        LevelColorsKeyAndTextColor();
        break;
      case 98:
        LevelSpider();
        break;
      case 99:
        LevelKeyMoveHeavyPlayer();
        break;
      case 100:
        LevelKeyControlButtonsLevel();
        break;
      case 101:
        LevelFlyTrajectoryFive();
        break;
      case 102:
        LevelSpinPlatformsUpDown();
        break;
      case 103:
        LevelPlayerJumpJumpDoorClose();
        break;
      case 104:
        LevelTrampoline();
        break;
      case 105:
        LevelStripTimeDiePlayerAndHP();
        break;
      case 106:
        LevelLocationTwoDragAndDropPlatform();
        break;
      case 107:
        LevelTeleports();
        break;
      case 108:
        LevelPlatformsStealth();
        break;
      case 109:
        LevelSpinsLeftAndRight();
        break;
      case 110:
        LevelLocationTwoPlatformsGo();
        break;
      case 111:
        LevelKeyMoveTrajectory();
        break;
      case 112:
        LevelDottedLineDieInterface();
        break;
      case 113:
        LevelHole();
        break;
      case 114:
        LevelGrid();
        break;
      case 115:
        LevelDoorMirage();
        break;
      case 116:
        LevelSpinsMoreTimeCycle();
        break;
      case 117:
        LevelGenerateBoxsDownUp();
        break;
      case 118:
        LevelReverseAndNoFall();
        break;
      case 119:
        LevelPlatformsStealthEnd();
        break;
      case 120:
        LevelJumpTenOpenDoor();
        break;
      case 121:
        LevelSpinUpDown();
        break;
      case 122:
        LevelReverseAndKeys();
        break;
      case 123:
        LevelLocationTwoScratch();
        break;
      case 124:
        LevelColorsKeyAndText();
        break;
      case 125:
        LevelSpinCeiling();
        break;
      case 126:
        LevelKeysNumberLevel();
        break;
      case 127:
        LevelDarkTorchLightDragAndDrop();
        break;
      case 128:
        LevelGunRightBulletBoomDoor();
        break;
      case 129:
        LevelTableDragAndDrop();
        break;
      case 130:
        LevelFullSpinsTouchDestroy();
        break;
      case 131:
        LevelTorchOpenDoor();
        break;
      case 132:
        LevelCastleNumberDate();
        break;
      case 133:
        LevelTouchKeyMenu();
        break;
      case 134:
        LevelSecurity();
        break;
      case 135:
        LevelPlayerDragAndDrop();
        break;
      case 136:
        LevelLocationTwoBoxs();
        break;
      case 137:
        LevelTapTapOpenDoor();
        break;
      case 138:
        LevelPlayerJumpsPausePlease();
        break;
      case 139:
        LevelStickSpinsFly();
        break;
      case 140:
        LevelSpinsFullTimeCycle();
        break;
      case 141:
        LevelDarkTorchMenu();
        break;
      case 142:
        LevelSpinPause();
        break;
      case 143:
        LevelPlatformRightDown();
        break;
      case 144:
        LevelLocationTwoWebExit();
        break;
      case 145:
        LevelPrisonerRun();
        break;
      case 146:
        LevelDoorDragAndDrop();
        break;
      case 147:
        LevelGenerateBoxsToPlayer();
        break;
      case 148:
        LevelSpinsMoreTimeCycleAndKeys();
        break;
      case 149:
        LevelGunLeftTouchBoomKey();
        break;
      case 150:
        LevelPlayerJumps();
        break;
      case 151:
        LevelLocationTwoDieRun();
        break;
      case 152:
        LevelKeysNumberNextLevel();
        break;
      case 153:
        LevelStripStopOrDiePlayer();
        break;
      case 154:
        LevelPlatformsAccelerations();
        break;
      case 155:
        LevelReverseIfPlayerJump();
        break;
      case 156:
        LevelFadesOut();
        break;
      case 157:
        LevelFlyMoreFly();
        break;
      case 158:
        LevelSpinsMirage();
        break;
      case 159:
        LevelKeyPastLevel();
        break;
      case 160:
        LevelKeyMovePlayer();
        break;
      case 161:
        LevelLocationTwoBoxsAndZoom();
        break;
      case 162:
        LevelLocationTwoKeys();
        break;
      case 163:
        LevelStickSpinsFlyTwo();
        break;
      case 164:
        LevelLocationTwoPress();
        break;
      case 165:
        LevelBoxBonus();
        break;
      case 166:
        LevelLocationTwoGravity();
        break;
      case 167:
        LevelRotate();
        break;
      case 168:
        LevelKeyGenerate();
        break;
      case 169:
        LevelKeysDiePlayer();
        break;
      case 170:
        LevelTapTapPlayerToKey();
        break;
      case 171:
        LevelDarkTorchLight();
        break;
      case 172:
        LevelLocationTwoFlys();
        break;
      case 173:
        LevelFlyTrajectoryTwo();
        break;
      case 174:
        LevelPlatformOnOffButton();
        break;
      case 175:
        LevelLocationTwoTeleports();
        break;
      case 176:
        LevelStripMoveOrDiePlayerAndMoreSpins();
        break;
      case 177:
        LevelKeyStealth();
        break;
      case 178:
        LevelLocationTwoTurntable();
        break;
      case 179:
        LevelSpinsFullTimeCycleAndPlayerRun();
        break;
      case 180:
        LevelDestroy();
        break;

      // Any other number runs no level method, so the strings stay null and the title shows only
      // the number and separator.
      default:

        break;
    }

    // Strings are picked by the Language key in PlayerPrefs. If it holds none of these ten codes,
    // neither text is changed and the scene's own text remains.
    if (PlayerPrefs.GetString("Language") == "RU")
    {
      // Only in Russian does level 152 show its title without the "152. " prefix. Every other
      // language keeps the number.
      if (level == 152) LevelTextMesh.text = string.Empty + ru_TextLevel;
      else LevelTextMesh.text = level.ToString() + ". " + ru_TextLevel;
      AnswerText.text = ru_TextAnswer;
    }
    else if (PlayerPrefs.GetString("Language") == "EN")
    {
      // The title format is number, dot, space, then title, for example "2. Cheetah style" for
      // level 2.
      LevelTextMesh.text = level.ToString() + ". " + en_TextLevel;
      AnswerText.text = en_TextAnswer;
    }
    else if (PlayerPrefs.GetString("Language") == "IT")
    {
      LevelTextMesh.text = level.ToString() + ". " + it_TextLevel;
      AnswerText.text = it_TextAnswer;
    }
    else if (PlayerPrefs.GetString("Language") == "FR")
    {
      LevelTextMesh.text = level.ToString() + ". " + fr_TextLevel;
      AnswerText.text = fr_TextAnswer;
    }
    else if (PlayerPrefs.GetString("Language") == "SP")
    {
      LevelTextMesh.text = level.ToString() + ". " + sp_TextLevel;
      AnswerText.text = sp_TextAnswer;
    }
    else if (PlayerPrefs.GetString("Language") == "GR")
    {
      LevelTextMesh.text = level.ToString() + ". " + gr_TextLevel;
      AnswerText.text = gr_TextAnswer;
    }
    else if (PlayerPrefs.GetString("Language") == "PR")
    {
      LevelTextMesh.text = level.ToString() + ". " + pr_TextLevel;
      AnswerText.text = pr_TextAnswer;
    }
    else if (PlayerPrefs.GetString("Language") == "JA")
    {
      LevelTextMesh.text = level.ToString() + ". " + ja_TextLevel;
      AnswerText.text = ja_TextAnswer;
    }
    else if (PlayerPrefs.GetString("Language") == "CH")
    {
      LevelTextMesh.text = level.ToString() + ". " + ch_TextLevel;
      AnswerText.text = ch_TextAnswer;
    }
    else if (PlayerPrefs.GetString("Language") == "KO")
    {
      LevelTextMesh.text = level.ToString() + ". " + ko_TextLevel;
      AnswerText.text = ko_TextAnswer;
    }


    // Runs last, so LevelCount reflects the level this scene has just loaded.
    LevelMenu();
  }

  // Update is called once per frame
  void Update()
  {
    // Either the player's isDead or the static flag counts as death. Copying isDead into the flag
    // latches it, so this block runs on every later frame even if isDead turns false.
    if (Player.isDead || deadPlayer == true)
    {
      deadPlayer = true;
      // CopyPlayer is called on every dead frame, not just once.
      CopyPlayer();
      // KnocksVisible fires once every countDie + 1 dead frames, then the count restarts. With
      // countDie at 4, it fires on dead frames 5, 10, 15 and so on.
      if (currentCountDie >= countDie)
      {
        KnocksObject.KnocksVisible();
        currentCountDie = 0;
      }
      else
      {
        currentCountDie++;
      }
    }
    //проигрывания анимации после остановки анимации открывания дверей и при условии что звук выключен
    if (musicOffLevel == true && PlayerPrefs.GetString("Music") == "Off" && Time.timeScale == 1)
    {
      // The clip name is read from doorAnimPlay at the moment of playing, so a level that replaced
      // it gets its own clip.
      Door.GetComponent<Animation>().Play(doorAnimPlay);
      // Cleared immediately, since otherwise Play would restart the clip on every frame.
      musicOffLevel = false;
    }

  }
  //Стандартные настройки уровня
  void StandartSettings()
  {
    doorAnimPlay = "DoorOpen";
    Player.speedRun = 70;
  }
  //---------------------основные уровни------------------------
  //Оригинал
  void LevelOriginal()
  {
    // Level 1 only sets the jump impulse to 250. Everything else stays at the StandartSettings and
    // scene defaults.
    Player.jumpImpulse = 250;
    ru_TextLevel = "Тут всё просто";
    ru_TextAnswer = "Возьми ключ и беги к выходу.";
    en_TextLevel = "It's easy";
    en_TextAnswer = "Take the key and go to the exit.";
    it_TextLevel = "Qui è tutto semplice";
    it_TextAnswer = "Prendi la chiave e corri verso l'uscita.";
    fr_TextLevel = "C'est tout simple";
    fr_TextAnswer = "Prend la clef et cours vers la sortie.";
    sp_TextLevel = "Aquí todo es simple";
    sp_TextAnswer = "Toma la llave y corre a la salida.";
    gr_TextLevel = "Ganz einfach!";
    gr_TextAnswer = "Nimm den Schlüssel und lauf zum Abgang!";
    pr_TextLevel = "Aqui tudo é simples";
    pr_TextAnswer = "Pega na chave e corre à saída.";
    ja_TextLevel = "ここでは、すべては単純です";
    ja_TextAnswer = "キーを鍵とって、\n出口ヘ走ります。";
    ch_TextLevel = "一切很简单";
    ch_TextAnswer = "带钥匙和向出口跑。";
    ko_TextLevel = "이거는 참 쉽습니다.";
    ko_TextAnswer = "열쇠는 가지고 가서 나가는 곳으로 뛰어가세요.";
  }

  //Пустышка
  void LevelNull()
  {
    // With the key hidden, the door is opened straight away using doorAnimPlay, which
    // StandartSettings has just set to "DoorOpen". This works only because StandartSettings runs
    // before the switch.
    Key.SetActive(false);
    Door.GetComponent<Animation>().Play(doorAnimPlay);
    ru_TextLevel = "Тут ещё проще";
    ru_TextAnswer = "Это самый лёгкий уровень. Если ты слишком хорош для него, можешь его пропустить.";
    en_TextLevel = "Here is easier";
    en_TextAnswer = "It's the easiest level. If you are too good for it, skip it.";
    it_TextLevel = "Ancora più semplice";
    it_TextAnswer = "È un livello facilissimo. Se ci sei troppo bravo, puoi lasciarlo passare.";
    fr_TextLevel = "C’est encore plus facile";
    fr_TextAnswer = "Le plus simple niveau. Si tu es trop bon pour ҫa, tu peux le sauter.";
    sp_TextLevel = "Aquí es más fácil";
    sp_TextAnswer = "Éste es el nivel más fácil. Si quieres puedes saltarlo.";
    gr_TextLevel = "Hier ist einfacher";
    gr_TextAnswer = "Dieses Level ist am leichtsten. Wenn du zu gut für es bist, lies es fort.";
    pr_TextLevel = "Aqui é mais simples";
    pr_TextAnswer = "É o nível mais fácil. Se es demasiado bom para este, podes deixá-lo passar.";
    // Japanese, Chinese and Korean get empty strings, so in those languages the title reads just
    // "43. " and the hint is blank.
    ja_TextLevel = string.Empty;
    ja_TextAnswer = string.Empty;
    ch_TextLevel = string.Empty;
    ch_TextAnswer = string.Empty;
    ko_TextLevel = string.Empty;
    ko_TextAnswer = string.Empty;
  }

  void LevelTimeSlow()
  {
    // The time scale is global, so 0.6 slows physics, animations and scaled timers to 60% for the
    // whole level, until Awake sets it back to 1 on the next load.
    Time.timeScale = 0.6f;
    ru_TextLevel = "Стиль улитки";
    ru_TextAnswer = "Слишком медленно? Пропусти уровень.";
    en_TextLevel = "Snail style";
    en_TextAnswer = "Too slow? Skip the level.";
    it_TextLevel = "Stile chiocciola";
    it_TextAnswer = "Troppo lento? Salta un livello.";
    fr_TextLevel = "Style d’escargot";
    fr_TextAnswer = "Trop lent? Saute le niveau.";
    sp_TextLevel = "El estilo de caracol";
    sp_TextAnswer = "¿Muy lento? Salta el nivel.";
    gr_TextLevel = "Schneckestil";
    gr_TextAnswer = "Zu langsam? Lies das Level fort.";
    pr_TextLevel = "Estilo de caracol";
    pr_TextAnswer = "Demasiado lento? Deixa passar o nível.";
    ja_TextLevel = string.Empty;
    ja_TextAnswer = string.Empty;
    ch_TextLevel = string.Empty;
    ch_TextAnswer = string.Empty;
    ko_TextLevel = string.Empty;
    ko_TextAnswer = string.Empty;

  }

  void LevelTimeSpeed()
  {
    // Doubles the speed of all scaled time, including movement based on Time.deltaTime. Because
    // Update's door replay needs a scale of exactly 1, that replay cannot fire here while the
    // scale stays at 2.
    Time.timeScale = 2;
    ru_TextLevel = "Стиль гепарда";
    ru_TextAnswer = "Слишком быстро? Пропусти уровень.";
    en_TextLevel = "Cheetah style";
    en_TextAnswer = "Too fast? Skip the level.";
    it_TextLevel = "Stile ghepardo";
    it_TextAnswer = "Troppo veloce? Salta un livello.";
    fr_TextLevel = "Style de guépard";
    fr_TextAnswer = "Trop vite? Saute le niveau.";
    sp_TextLevel = "El estilo de guepardo";
    sp_TextAnswer = "¿Muy rápido? Salta el nivel.";
    gr_TextLevel = "Geraniestil";
    gr_TextAnswer = "Zu schnell? Lies das Level fort.";
    pr_TextLevel = "Estilo de guepardo";
    pr_TextAnswer = "Demasiado rápido? Deixa passar o nível.";
    ja_TextLevel = string.Empty;
    ja_TextAnswer = string.Empty;
    ch_TextLevel = string.Empty;
    ch_TextAnswer = string.Empty;
    ko_TextLevel = string.Empty;
    ko_TextAnswer = string.Empty;

  }

  void LevelTimeSlowToSpeed()
  {
    // Starts at the same 0.6 as LevelTimeSlow, and any later change is left to TimeWhile.
    Time.timeScale = 0.6f;
    // The coroutine is started on this component, so it stops if the GameObject is deactivated or
    // the component is destroyed.
    StartCoroutine(TimeWhile());
    ru_TextLevel = "Комбинированный стиль";
    ru_TextAnswer = "Слишком переменчиво? Пропусти уровень.";
    en_TextLevel = "Combo style";
    en_TextAnswer = "Too changeable? Skip the level.";
    it_TextLevel = "Stile combinato";
    it_TextAnswer = "Troppo mutabile? Salta un livello.";
    fr_TextLevel = "Style combiné";
    fr_TextAnswer = "Trop variable? Saute le niveau.";
    sp_TextLevel = "El estilo combinado";
    sp_TextAnswer = "¿Muy inconstante? Salta el nivel.";
    gr_TextLevel = "Kombostil";
    gr_TextAnswer = "Zu veränderlich? Lies das Level fort.";
    pr_TextLevel = "Estilo combinado";
    pr_TextAnswer = "Demasiado variável? Deixa passar o nível.";
    ja_TextLevel = string.Empty;
    ja_TextAnswer = string.Empty;
    ch_TextLevel = string.Empty;
    ch_TextAnswer = string.Empty;
    ko_TextLevel = string.Empty;
    ko_TextAnswer = string.Empty;
  }
}
