/*
 * Sets up individual puzzle levels. Each method changes the scene for one level: it adds behaviour
 * components to the Camera, Player, platform or door objects, moves, hides or swaps joystick
 * buttons, turns the camera, places the key or starts a door animation. It then writes a title and
 * a hint for each of ten languages into the shared text fields. Every method here assigns all
 * twenty of those fields, so the method that runs last decides the text that is left. Apart from
 * those fields, the methods change only scene objects and a few fields such as doorAnimPlay and
 * Player.countJump.
 */
using UnityEngine;

public partial class LevelSettings : MonoBehaviour
{
    // 1. Platforms strange
    void LevelPlatformsStealthPlayerJump()
    {
        // AddComponent attaches a new PlatformsStealthPlayerJump to the Camera object and returns
        // it. Unity runs the new component's Awake and OnEnable inside that call, so the three
        // fields set next are still unassigned there. Only later callbacks, such as Start, see
        // them filled in.
        PlatformsStealthPlayerJump platformsStealthPlayerJump = Camera.AddComponent<PlatformsStealthPlayerJump>();
        platformsStealthPlayerJump.CurrentPlayerController = Player;
        // The component gets the same platform GameObject references that LevelSettings holds, not
        // copies. Anything it does to them affects the objects this class uses in the other level
        // methods.
        platformsStealthPlayerJump.PlatformLeft = PlatformLeft;
        platformsStealthPlayerJump.PlatformRight = PlatformRight;

        // Each level method writes the ru, en, it, fr, sp, gr and pr pairs, then the ja, ch and ko
        // pairs. In this level the last three are set to string.Empty, so text left over from an
        // earlier setup call cannot remain in them.
        ru_TextLevel = "Волшебный прыжок";
        ru_TextAnswer = "Если ты не увидел закономерность, можешь пропустить уровень.";

        en_TextLevel = "Magical jump";
        en_TextAnswer = "If you can't catch the pattern you can skip the level.";

        it_TextLevel = "Salto magico";
        it_TextAnswer = "Se non hai capito il principio, puoi saltare un livello.";

        fr_TextLevel = "Saut magique";
        fr_TextAnswer = "Si tu n’as pas vu la loi, tu peux sauter le niveau.";

        sp_TextLevel = "El salto mágico";
        sp_TextAnswer = "Si no entendiste el orden puedes saltar el nivel.";

        gr_TextLevel = "Zaubersprung";
        gr_TextAnswer = "Wenn du die Gesetzmäßigkeit nicht bemerkt hat, darfst du das Level fortlassen.";

        pr_TextLevel = "Salto mágico";
        pr_TextAnswer = "Se não vir a regularidade, podes deixar passar este nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }


    // 3. Interface a little confused
    void LevelInterfaceConfused()
    {
        // All three positions are read before any button is moved. If Button_Right were moved
        // first, reading its position afterwards for Button_Left would return the jump slot
        // instead of the right slot.
        Vector3 buttonLeftPosition = Joystick.Button_Left.gameObject.GetComponent<RectTransform>().position;
        Vector3 buttonRightPosition = Joystick.Button_Right.gameObject.GetComponent<RectTransform>().position;
        Vector3 buttonJumpPosition = Joystick.Button_Jump.gameObject.GetComponent<RectTransform>().position;

        Quaternion buttonLeftRotation = Joystick.Button_Left.gameObject.GetComponent<RectTransform>().rotation;
        Quaternion buttonRightRotation = Joystick.Button_Right.gameObject.GetComponent<RectTransform>().rotation;
        Quaternion buttonJumpRotation = Joystick.Button_Jump.gameObject.GetComponent<RectTransform>().rotation;

        // Positions move in a three-way cycle. For example, with Left at x=100, Right at x=200 and
        // Jump at x=900, Right moves to 900, Left moves to 200 and Jump moves to 100. Each button
        // keeps its own GameObject, so whatever it is wired to moves with it to the new place.
        Joystick.Button_Right.gameObject.GetComponent<RectTransform>().position = buttonJumpPosition;
        Joystick.Button_Left.gameObject.GetComponent<RectTransform>().position = buttonRightPosition;
        Joystick.Button_Jump.gameObject.GetComponent<RectTransform>().position = buttonLeftPosition;

        ru_TextLevel = "Смотри, куда жмёшь!";
        ru_TextAnswer = "Это не ошибка. Так надо. Можешь пропустить уровень.";

        en_TextLevel = "Watch where you pushing!";
        en_TextAnswer = "That's not a mistake. That's right. You can skip the level.";

        it_TextLevel = "Guarda, dove spingi!";
        it_TextAnswer = "Non è un errore. Così ci vuole. Puoi saltare un livello.";

        fr_TextLevel = "Prends garde où tu clique!";
        fr_TextAnswer = "Ce n’est pas un bug. Ça doit être comme ҫa. Tu peux sauter le niveau.";

        // The \n escape puts a line break into the title string itself, so the title is stored as
        // two lines.
        sp_TextLevel = "¡Cuidado con lo que \naprietas!";
        sp_TextAnswer = "No es un error. Así se debe ser. Puedes saltar el nivel.";

        gr_TextLevel = "Sieh wohin du klickst!";
        gr_TextAnswer = "Das ist nicht ein Fehler. Das ist richtig. Du darfst das Level fortlassen.";

        pr_TextLevel = "Mira aonde apertas!";
        pr_TextAnswer = "Isso não é um erro. Assim deve-se. Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }


    // 4. Interface confused and reverse
    void LevelInterfaceConfusedAndReverse()
    {
        // Rotate(0, 0, 180) turns the camera half a turn about its own z axis, relative to its
        // current rotation, so the scene shows upside down. The call adds to the existing
        // rotation, and a second call in the same setup would bring the view back upright.
        Camera.transform.Rotate(0f, 0f, 180f);

        // The positions are captured after the camera turn. The button shuffle is the same cycle
        // as in LevelInterfaceConfused.
        Vector3 buttonLeftPosition = Joystick.Button_Left.gameObject.GetComponent<RectTransform>().position;
        Vector3 buttonRightPosition = Joystick.Button_Right.gameObject.GetComponent<RectTransform>().position;
        Vector3 buttonJumpPosition = Joystick.Button_Jump.gameObject.GetComponent<RectTransform>().position;

        Quaternion buttonLeftRotation = Joystick.Button_Left.gameObject.GetComponent<RectTransform>().rotation;
        Quaternion buttonRightRotation = Joystick.Button_Right.gameObject.GetComponent<RectTransform>().rotation;
        Quaternion buttonJumpRotation = Joystick.Button_Jump.gameObject.GetComponent<RectTransform>().rotation;

        Joystick.Button_Right.gameObject.GetComponent<RectTransform>().position = buttonJumpPosition;
        Joystick.Button_Left.gameObject.GetComponent<RectTransform>().position = buttonRightPosition;
        Joystick.Button_Jump.gameObject.GetComponent<RectTransform>().position = buttonLeftPosition;

        ru_TextLevel = "Сбой в системе";
        ru_TextAnswer = "На самом деле это не сбой. Так надо. Можешь пропустить уровень.";

        en_TextLevel = "System error";
        en_TextAnswer = "It's not an error. It's ok. You can skip the level.";

        it_TextLevel = "Guasto nel sistema";
        it_TextAnswer = "Ma veramente non è un guasto. Così dovrebbe essere. Puoi saltare un livello.";

        // As in other titles here, the \n splits this title into two lines inside the string.
        fr_TextLevel = "Une petite panne dans \nle système";
        fr_TextAnswer = "En fait, ce n'est pas une panne. Doit être comme ҫa. Tu peux sauter le niveau.";

        sp_TextLevel = "El fallo en el sistema";
        sp_TextAnswer = "En  realidad no es un error. Así se debe ser. Puedes saltar el nivel.";

        gr_TextLevel = "Computerabsturz";
        gr_TextAnswer = "Tatsächlich ist das keine Störung. Das ist richtig. Du darfst das Level fortlassen.";

        pr_TextLevel = "Intermitência no sistema";
        pr_TextAnswer = "De verdade isso não é uma intermitência. Assim deve-se. Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }


    // 5. Interface confused and camera
    void LevelInterfaceConfusedCamera()
    {
        // The five fake buttons are turned on before the five real ones are turned off, and both
        // happen in this one call. An inactive GameObject runs no Update and receives no UI
        // events, so only the fake set can react after this.
        Joystick.Button_Fake_Help.gameObject.SetActive(true);
        Joystick.Button_Fake_Jump.gameObject.SetActive(true);
        Joystick.Button_Fake_Left.gameObject.SetActive(true);
        Joystick.Button_Fake_Pause.gameObject.SetActive(true);
        Joystick.Button_Fake_Right.gameObject.SetActive(true);

        // Button_Pause and Button_Help are hidden together with the movement buttons, so the real
        // pause and help controls are also replaced by their fake versions in this level.
        Joystick.Button_Help.gameObject.SetActive(false);
        Joystick.Button_Jump.gameObject.SetActive(false);
        Joystick.Button_Left.gameObject.SetActive(false);
        Joystick.Button_Right.gameObject.SetActive(false);
        Joystick.Button_Pause.gameObject.SetActive(false);

        ru_TextLevel = "Пьяный мастер";
        ru_TextAnswer = "Это не ошибка. Так надо. Можешь пропустить уровень.";

        en_TextLevel = "Drunken master";
        en_TextAnswer = "That's not a mistake. That's right. You can skip the level.";

        it_TextLevel = "Un mastro ubriaco";
        it_TextAnswer = "Non è un errore. Così dovrebbe essere. Puoi saltare un livello.";

        fr_TextLevel = "Le maître est soûl";
        fr_TextAnswer = "Ce n’est pas un bug. Il doit être comme ҫa. Tu peux sauter le niveau.";

        sp_TextLevel = "El maestro borracho";
        sp_TextAnswer = "No es un error. Así se debe ser. Puedes saltar el nivel.";

        gr_TextLevel = "Betrunkener Meister";
        gr_TextAnswer = "Das ist nicht ein Fehler. Das ist richtig. Du darfst das Level fortlassen.";

        pr_TextLevel = "Mestre embriagado";
        pr_TextAnswer = "Isso não é um erro. Assim deve-se. Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }


    // 6. confused, camera and reverse
    void LevelInterfaceConfusedCameraAndReverse()
    {
        // This combines the camera half-turn from LevelInterfaceConfusedAndReverse with the
        // fake-button swap from LevelInterfaceConfusedCamera. The real buttons are hidden instead
        // of moved, so no positions need to be saved first.
        Camera.transform.Rotate(0f, 0f, 180f);

        Joystick.Button_Fake_Help.gameObject.SetActive(true);
        Joystick.Button_Fake_Jump.gameObject.SetActive(true);
        Joystick.Button_Fake_Left.gameObject.SetActive(true);
        Joystick.Button_Fake_Pause.gameObject.SetActive(true);
        Joystick.Button_Fake_Right.gameObject.SetActive(true);

        Joystick.Button_Help.gameObject.SetActive(false);
        Joystick.Button_Jump.gameObject.SetActive(false);
        Joystick.Button_Left.gameObject.SetActive(false);
        Joystick.Button_Right.gameObject.SetActive(false);
        Joystick.Button_Pause.gameObject.SetActive(false);

        ru_TextLevel = "Очень пьяный мастер";
        ru_TextAnswer = "Это не ошибка. Так надо. Можешь пропустить уровень.";

        en_TextLevel = "Very drunken master";
        en_TextAnswer = "That's not a mistake. That's right. You can skip the level.";

        it_TextLevel = "Un mastro molto ubriaco";
        it_TextAnswer = "Non è un errore. Così dovrebbe essere. Puoi saltare un livello.";

        fr_TextLevel = "Le maître est soûl \ncomme une grive";
        fr_TextAnswer = "Ce n’est pas un bug. Il doit être comme ҫa. Tu peux sauter le niveau.";

        sp_TextLevel = "El maestro muy borracho";
        sp_TextAnswer = "No es un error. Así se debe ser. Puedes saltar el nivel.";

        gr_TextLevel = "Zu betrunkener Meister";
        gr_TextAnswer = "Das ist nicht ein Fehler. Das ist richtig. Du darfst das Level fortlassen.";

        pr_TextLevel = "Mestre muito embriagado";
        pr_TextAnswer = "Isso não é um erro. Assim deve-se. Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    // 7. Platform right down
    void LevelPlatformRightDown()
    {
        // Each AddComponent call makes a new instance. Running this method twice on the same
        // objects would attach two PlatformHack and two PlatformDown components to each.
        PlayerGameObject.AddComponent<PlatformHack>();
        PlatformRight.AddComponent<PlatformDown>();
        PlatformLeft.AddComponent<PlatformDown>();
        // Transform.position returns a copy of the Vector3, so its y cannot be set in place. A new
        // vector is built with x and z unchanged and y raised by 0.07. For example, a y of -2.00
        // becomes -1.93.
        Platforms.transform.position = new Vector3(Platforms.transform.position.x, Platforms.transform.position.y + .07f, Platforms.transform.position.z);

        ru_TextLevel = "Тебе следует сесть \nна диету";
        ru_TextAnswer = "Не успеваешь? Пропусти уровень.";

        en_TextLevel = "You should go \non a diet";
        en_TextAnswer = "Being late? Skip the level.";

        it_TextLevel = "Devi stare a dieta";
        it_TextAnswer = "Non fai in tempo? Salta un livello.";

        fr_TextLevel = "Tu dois te mettre \nà la diète";
        fr_TextAnswer = "Pas assez de temps? Saute le niveau.";

        sp_TextLevel = "Debes ponerte a dieta";
        sp_TextAnswer = "¿No puedes seguir? Salta el nivel.";

        gr_TextLevel = "Du musst eine Diät nehmen";
        gr_TextAnswer = "Keine Zeit? Lies das Level fort.";

        pr_TextLevel = "Deves fazer dieta";
        pr_TextAnswer = "Não chegas a tempo? Deixa passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    // 8. Player jump ten
    void LevelJumpTenOpenDoor()
    {
        // PlayerJumpTen is given the door and the player controller. The hint text asks for ten
        // jumps, but no count is passed here, so the jump rule lives entirely inside
        // PlayerJumpTen.
        PlayerJumpTen playerJumpTen = Camera.AddComponent<PlayerJumpTen>();
        playerJumpTen.Door = Door;
        playerJumpTen.playerController = Player;
        // The slot's position is a Vector3 and is copied into the key's transform. Moving the slot
        // later does not move the key. Slot 4 is also used by LevelJumpOpenCloseDoor.
        KeyPos.transform.position = positionKey[4].position;
        // Seven methods in this file call KeyToKeyEmpty. In the ones that also move the key, the
        // call always comes after the key has been placed.
        KeyToKeyEmpty();

        ru_TextLevel = "Прыгать очень полезно";
        ru_TextAnswer = "Подпрыгни 10 раз, чтобы дверь открылась.";

        en_TextLevel = "Jumping is very healthy";
        en_TextAnswer = "Jump 10 times to open the door.";

        it_TextLevel = "Saltare fa molto bene";
        it_TextAnswer = "Fai 10 salti per far aprire la porta.";

        fr_TextLevel = "Sauter c’est très utile";
        fr_TextAnswer = "Saute 10 fois pour faire la porte s’ouvrir.";

        sp_TextLevel = "Es muy sano saltar";
        sp_TextAnswer = "Salta 10 veces para que abra la puerta.";

        gr_TextLevel = "Zu springen ist \nsehr gesund";
        gr_TextAnswer = "Spring zehnmahl, damit die Tür sich öffnet.";

        pr_TextLevel = "Saltar é muito útil";
        pr_TextAnswer = "Dá 10 saltos para que a porta se abrir.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    // 9. Openning door on jump
    void LevelJumpOpenDoor()
    {
        // GetChild(1) picks the door's second child by its place in the hierarchy. This step
        // depends on the child order and throws if the door has fewer than two children.
        // LevelJumpOpenCloseDoor turns off the same child.
        Door.transform.GetChild(1).gameObject.SetActive(false);
        KeyToKeyEmpty();

        ru_TextLevel = "Дверь открыта, залетай!";
        ru_TextAnswer = "Запрыгни в проход, когда дверь будет подниматься.";

        en_TextLevel = "The door is open, get in!";
        en_TextAnswer = "Jump to the gangway when the door is coming up.";

        it_TextLevel = "La porta è aperta, infilati!";
        it_TextAnswer = "Salta in uno spazio, quando la porta si alzerà.";

        fr_TextLevel = "La porte est ouverte, saute!";
        fr_TextAnswer = "Saute dans le passage quand la porte va s’élever.";

        sp_TextLevel = "La puerta está abierta, \n¡entra!";
        sp_TextAnswer = "Salta al pasillo cuando la puerta vaya subiendo.";

        gr_TextLevel = "Die Tür ist auf, \n  flieg hinein!";
        gr_TextAnswer = "Spring in den Durchgang, wenn die Tür einsteigen wird.";

        pr_TextLevel = "A porta é aberta, \nvisite de passagem!";
        pr_TextAnswer = "Dá um salto à passagem quando a porta vai subir.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    // 10. Player jumps 
    void LevelPlayerJumps()
    {
        // The key is moved to slot 2 without calling KeyToKeyEmpty, unlike the door levels around
        // it.
        KeyPos.transform.position = positionKey[2].position;
        // AddComponent returns the new PlayerJumpJump, so its playerController can be set in the
        // same statement without a separate GetComponent lookup.
        Camera.AddComponent<PlayerJumpJump>().playerController = Player;
        // Only the real jump button is hidden. The fake buttons are not touched here, so this
        // level leaves no jump button on screen.
        Joystick.Button_Jump.gameObject.SetActive(false);

        ru_TextLevel = "Пружинку проглотил?";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "Swallowed a spring?";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Hai inghiottito una \nmolletta?";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "T’as avalé un ressort?";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "¿Has tragado el resorte?";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Hast du die Feder \ngeschluckt?";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "Engoliste a mola?";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    // 11. Jump, jump and the door closed with 2 jump
    void LevelPlayerJumpJumpDoorClose()
    {
        // Play starts the clip named "DoorOpen" on the door's Animation component. If the door had
        // no Animation component, GetComponent would return null and this line would throw.
        Door.GetComponent<Animation>().Play("DoorOpen");
        // Setting countJump to 2 matches the hint that the door closes after two jumps. The value
        // is written straight onto the player controller, and how it is counted down is up to that
        // controller.
        Player.countJump = 2;
        KeyPos.transform.position = positionKey[3].position;
        KeyToKeyEmpty();

        ru_TextLevel = "Береги прыжки!";
        ru_TextAnswer = "Дверь закрывается после двух твоих прыжков. Если ты не любишь ограничения, то пропусти уровень.";

        en_TextLevel = "Save jumps!";
        en_TextAnswer = "The door is closed when you jump twice. If you don't like restrictions, skip the level.";

        it_TextLevel = "Risparmia i salti!";
        it_TextAnswer = "La porta si chiude dopo due dei tuoi salti. Se non ti piacciono limitazioni, salta un livello.";

        fr_TextLevel = "Économiser les sauts!";
        fr_TextAnswer = "La porte se referme après deux de tes sauts. Si tu n’aimes pas limitations, saute le niveau.";

        sp_TextLevel = "¡Ahorra los saltos!";
        sp_TextAnswer = "Despues de saltar 2 veces la puerta cierra. Si quieres puedes saltar el nivel.";

        gr_TextLevel = "Verwahre die Sprünge!";
        gr_TextAnswer = "Die Tür wird nach zwei Sprzngen geschlossen. Wenn du die Einschränkungen nicht magst, dann lies das Level fort.";

        pr_TextLevel = "Cuida os saltos!";
        pr_TextAnswer = "A porta fecha-se depois de dois teus saltos. Se não gostas das restrições, então deixa passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    // 12. Jump and openning door and closing door
    void LevelJumpOpenCloseDoor()
    {
        Door.transform.GetChild(1).gameObject.SetActive(false);
        KeyPos.transform.position = positionKey[4].position;
        KeyToKeyEmpty();

        ru_TextLevel = "Закономерность понятна?";
        ru_TextAnswer = "Если закономерность не ясна, то пропусти уровень.";

        en_TextLevel = "Is the rule clear?";
        en_TextAnswer = "If the pattern isn't clear, skip the level.";

        it_TextLevel = "Capisci la logica?";
        it_TextAnswer = "Se il principio non è chiaro, salta un livello.";

        fr_TextLevel = "La régularité est claire?";
        fr_TextAnswer = "Si la loi n’est pas claire, saute le niveau.";

        sp_TextLevel = "¿Está claro el orden?";
        sp_TextAnswer = "Si el orden no está claro salta el nivel.";

        gr_TextLevel = "Ist die Gesetzmäßigkeit klar?";
        gr_TextAnswer = "Wenn die Gesetzmäßigkeit unklar ist, lies das Level fort.";

        pr_TextLevel = "É compreensível \na regularidade?";
        pr_TextAnswer = "Se a regularidade não é clara, então deixa passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    // 13. Player jumps and you need push on pause
    void LevelPlayerJumpsPausePlease()
    {
        Camera.AddComponent<PlayerJumpJump>().playerController = Player;
        // PlayerPrefs.GetString returns an empty string when the "Music" key has never been saved.
        // String == in C# compares case-sensitively, so only the exact value "Off" disables the
        // jumping. The setting is read once, here at setup.
        if (PlayerPrefs.GetString("Music") == "Off"){
            // The component stays attached but disabled, and Unity does not call Update on a
            // disabled behaviour. Turning it back on means setting enabled to true on this same
            // instance.
            Camera.GetComponent<PlayerJumpJump>().enabled = false;
        }

        ru_TextLevel = "Хватит танцевать!";
        ru_TextAnswer = "Нажми кнопку \"Пауза`, выключи звук в игре, затем нажми \"Продолжить` чтобы прекратить прыгать.";

        en_TextLevel = "Stop dancing!";
        en_TextAnswer = "Push the button \"Pause`, mute the sound and push \"Continue` to stop jumping.";

        it_TextLevel = "Basta ballare!";
        it_TextAnswer = "Fai clic sul pulsante \"Pausa`, spegni il suono nel gioco, quindi fai clic su \"Continua` per smettere di saltare. ";

        fr_TextLevel = "Ça suffit! Ne danse plus!";
        fr_TextAnswer = "Clique sur le bouton \"Pause`, désactive le son dans le jeu, puis clique sur \"Continuer` pour s’arrêter de sauter. ";

        sp_TextLevel = "¡Вasta de bailes!";
        sp_TextAnswer = "Dale al botón de \"Pausa`, apaga el sonido en el juego y despues dale \"Seguir` para terminar de saltar.";

        gr_TextLevel = "Hör die Tänze auf!";
        gr_TextAnswer = "Klick \"Pause` an, mach der Spiellaut aus, dann klick \"Fortsetzen` an, um nicht zu springen.";

        pr_TextLevel = "Basta de dançar!";
        pr_TextAnswer = "Faça pressão sobre o botão \"Pausa`, desliga o som no jogo, logo faça pressão sobre \"Continuar` para deixar de saltar.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    // 14. Share
    void LevelShare()
    {
        // Apart from the KeyToKeyEmpty call, this level changes no scene object. It is made up of
        // the text fields alone.
        KeyToKeyEmpty();

        ru_TextLevel = "Если бы у меня была эта игра,\nя бы с тобой поделился";
        ru_TextAnswer = "Нажми \"Пауза`, затем \"Поделиться`.";

        en_TextLevel = "Share it with your friends";
        en_TextAnswer = "Click on \"Pause`, then \"Share`.";

        it_TextLevel = "Se avessi avuto questo gioco,\nl'avrei condivisa con te";
        it_TextAnswer = "Premi \"Pausa`, poi \"Condividi`.";

        fr_TextLevel = "Si j’ai ce jeu, je le partagerais \navec toi";
        fr_TextAnswer = "Clique la \"Pause`, et puis \"Partager`.";

        sp_TextLevel = "Si tuviera este juego, te \ncompartiría contigo";
        sp_TextAnswer = "Presiona \"Pausa`, luego \"Compartir`";

        gr_TextLevel = "Wenn ich dieses Spiel \nhätte, teilte ich mit dir";
        gr_TextAnswer = "Klick \"Pause` an, dann \"Teilen`.";

        pr_TextLevel = "Caso tiver esse jogo \npartilharia contigo";
        pr_TextAnswer = "Clicar em \"Pause`, a seguir em \"Partilhar`.";

        // This is the only method in this file that fills all twenty text fields with non-empty
        // strings, including the ja, ch and ko pairs.
        ja_TextLevel = "このゲームがあれば、、\n私はあなたと分担するでしょう";
        ja_TextAnswer = "「一時停止」をクリックしてから「共有」をクリックします。";

        ch_TextLevel = "如果我有这个游戏，我和你就分享";
        ch_TextAnswer = "按`停顿\"，然后`分享\"。";

        ko_TextLevel = "저는 이 게임이 있다면 당신와 \n꼭 공유하겠습니다. ";
        ko_TextAnswer = "`정지\" 버튼을 누르고 `공유\" 버튼을 눌러 보세요.";
    }

    // 15. Door close
    void LevelTapTapOpenDoor()
    {
        // How add custom script to child
        Door.transform.GetChild(0).gameObject.AddComponent<TapTapOpenDoor>();
        // The trigger collider is added to the same child GameObject as TapTapOpenDoor. Because
        // isTrigger is set, it reports overlaps and pointer hits without physically pushing other
        // bodies. The offset and size are in that child's local units.
        BoxCollider2D tapTapBoxCollider = Door.transform.GetChild(0).gameObject.AddComponent<BoxCollider2D>();
        tapTapBoxCollider.isTrigger = true;
        tapTapBoxCollider.offset = new Vector2(-.1398f, 0f);
        tapTapBoxCollider.size = new Vector2(.8294f, 1.271169f);

        // KeyToKeyEmpty runs after the door child has been given its component and collider. This
        // method does not move the key.
        KeyToKeyEmpty();

        ru_TextLevel = "Тук-тук-тук!";
        ru_TextAnswer = "Нажми на дверь 10 раз.";

        en_TextLevel = "Knock-knock-knock";
        en_TextAnswer = "Press the door 10 times.";

        it_TextLevel = "Toc toc toc!";
        it_TextAnswer = "Fai clic sulla porta 10 volte.";

        fr_TextLevel = "Toc toc toc!";
        fr_TextAnswer = "Clique sur la porte 10 fois.";

        sp_TextLevel = "¡Toc, toc, toc!";
        sp_TextAnswer = "Toca la puerta 10 veces.";

        gr_TextLevel = "Poch-poch-poch!";
        gr_TextAnswer = "Klick die Tür zehnmal.";

        pr_TextLevel = "Tuk-tuk-tuk!";
        pr_TextAnswer = "Faça pressão sobre a porta 10 vezes.";

        // Here the ja, ch and ko titles are filled in, but the matching hints are left as
        // string.Empty.
        ja_TextLevel = "とんとん！";
        ja_TextAnswer = string.Empty;

        ch_TextLevel = "砰砰砰！";
        ch_TextAnswer = string.Empty;

        ko_TextLevel = "똑똑똑!";
        ko_TextAnswer = string.Empty;
    }

    // 16. Player stop 3 sec
    void LevelPlayerStop3Sec()
    {
        // Only the player controller is passed to PlayerStop. The three seconds in the title are
        // not set here, so any timing comes from PlayerStop itself.
        Camera.AddComponent<PlayerStop>().playerController = Player;

        ru_TextLevel = "Да, доктор, и так каждые\n3 секунды";
        ru_TextAnswer = "Если не нравится тормозить, то пропусти уровень.";

        en_TextLevel = "Yes, doctor, do like that \nevery 3 seconds";
        en_TextAnswer = "If you don't like slow motion, skip the level.";

        it_TextLevel = "Si, dottore, e così via \nogni 3 secondi";
        it_TextAnswer = "Se non ti piace frenare, salta un livello.";

        fr_TextLevel = "Oui, docteur, et ainsi dans \nchaque 3 secondes";
        fr_TextAnswer = "Si tu n’aimes pas freiner, saute le niveau.";

        sp_TextLevel = "Sí, doctor y así se repite \ncada tres segundos";
        sp_TextAnswer = "Si no te gusta frenar salta el nivel.";

        gr_TextLevel = "Ja, Herr Arzt, mach das \nalle 3 Sekunden";
        gr_TextAnswer = "Wenn du nicht bremsen magst, lies das Level fort.";

        pr_TextLevel = "Sim, doutor, e assim \ncada 3 segundos";
        pr_TextAnswer = "Se não gostas frear, então deixa passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    //18. He need key but it's another key
    void LevelKeyCloseDoor()
    {
        // doorAnimPlay holds a clip name and is set before the "DoorOpen" clip starts. This method
        // does not read it again, so any later use of it depends on code that reads the field.
        doorAnimPlay = "DoorCloseNoTouchKey";
        Door.GetComponent<Animation>().Play("DoorOpen");
        // The key goes to slot 5 without a KeyToKeyEmpty call, which leaves the key in play for
        // this level, as the hint about jumping over it expects.
        KeyPos.transform.position = positionKey[5].position;

        ru_TextLevel = "Неправильный ключ";
        ru_TextAnswer = "Не нужно подбирать ключ, перепрыгни его!";

        en_TextLevel = "Wrong key";
        en_TextAnswer = "Don't take the key, jump it over.";

        it_TextLevel = "La chiave sbagliata";
        it_TextAnswer = "Non pigliare la chiave, salta al di sopra!";

        fr_TextLevel = "Clé invalide";
        fr_TextAnswer = "Faut pas ramasser la clé, saute-la par dessus!";

        sp_TextLevel = "La llave incorrecta";
        sp_TextAnswer = "No hay que coger la llave, ¡sáltala!";

        gr_TextLevel = "Falscher Schlüssel";
        gr_TextAnswer = "Nimm der Schlüssel nicht, spring ihn über!";

        pr_TextLevel = "Chave incorreta";
        pr_TextAnswer = "Não é preciso escolher a chave, atravessa-a de um salto!";
        
        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    // 20. Level reverse close door
    void LevelReverseCloseDoor()
    {
        // The "DoorClose" clip starts as soon as setup runs. That is why the title says the door
        // is closing while the player reads it.
        Door.GetComponent<Animation>().Play("DoorClose");
        // This uses the same relative half-turn of the camera as the reverse interface levels, so
        // the level is played upside down.
        Camera.transform.Rotate(0f, 0f, 180f);
        // Slot 6 is the highest index used in this file, so positionKey must hold at least seven
        // entries before this method runs.
        KeyPos.transform.position = positionKey[6].position;
        KeyToKeyEmpty();

        ru_TextLevel = "Пока ты это читаешь, \nдверь закрывается";
        ru_TextAnswer = "Не успел? Пропусти уровень.";

        en_TextLevel = "While you are reading this \nthe door is closing";
        en_TextAnswer = "Have no time? Skip the level.";

        it_TextLevel = "Mentre leggi questo, la \nporta si chiude";
        it_TextAnswer = "Non ce l'hai fatto? Salta un livello.";

        fr_TextLevel = "Pendant que tu lis ceci, \nla porte se ferme";
        fr_TextAnswer = "Pas réussi? Saute le niveau.";

        sp_TextLevel = "Mientras lo lees la \npuerta cierra";
        sp_TextAnswer = "¿No has podido seguir? Salta el nivel.";

        gr_TextLevel = "Während du das liest, die \nTür wird sich geschlossen";
        gr_TextAnswer = "Keine Zeit? Lies das Level fort.";

        pr_TextLevel = "Enquanto estares ler isso, \na porta fecha-se";
        pr_TextAnswer = "Não chegaste a tempo? Deixa passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
}
