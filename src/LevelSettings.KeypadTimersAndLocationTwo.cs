/*
 * Sets up individual level variants of LevelSettings, one method per variant. Each method first
 * switches scene objects on or off, moves markers or rewires components, then writes a caption and
 * a hint string into the per-language text fields shared by the partial class. Every method
 * assigns all twenty of those fields, clearing the Japanese, Chinese and Korean pairs to empty.
 * Running two of these methods in a row therefore leaves the texts of whichever ran last, while
 * their scene changes add up. Several methods index fixed child positions, so reordering children
 * in the scene hierarchy changes which objects they touch.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class LevelSettings : MonoBehaviour
{
    /// <summary>
    /// Makes the level timed: it activates the fourth child (index 3) of the Player's transform.
    /// GetChild throws if Player has fewer than four children, and in that case none of the texts
    /// below are assigned.
    /// </summary>
    void LevelPlayerTimeDie()
    {
        Player.gameObject.transform.GetChild(3).gameObject.SetActive(true);

        // TextLevel holds the short caption for the level and TextAnswer the longer hint. A "\n"
        // inside a caption forces a line break, as the French, Spanish and German versions below
        // do.
        ru_TextLevel = "Время идёт, поторопись!";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "Time is running, hurry up!";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Il tempo passa, spingiti!";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Le temps passe, \ndépêche-toi!";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "El tiempo pasa, \n¡date prisa!";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Die Zeit fließt, \n    beeilt dich!";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "O tempo passa, apressa-te!";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        // The three empty pairs are still assigned so that no text left by an earlier setup call
        // remains for these languages.
        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    /// <summary>
    /// Turns on the number keypad puzzle, whose code is the number of the next level. It wires one
    /// KeysNumber component into each of the ten keypad buttons and then hides the ordinary key.
    /// </summary>
    void LevelKeysNumberNextLevel()
    {
        numberLevel = string.Empty;
        // localLevel is the decimal text of level + 1; for example, level 24 gives "25", which
        // matches the hint "the number of the next level".
        localLevel = (level + 1).ToString();
        KeysNumber.SetActive(true);
        // Each keypad button is the first child of one of KeysNumber's children 0 to 9.
        // AddComponent must come before the GetComponent calls that follow, or those calls return
        // null. Calling this method twice would add a second KeysNumber component, and
        // GetComponent would still return the first one.
        KeysNumber.transform.GetChild(0).transform.GetChild(0).gameObject.AddComponent<KeysNumber>();
        KeysNumber.transform.GetChild(0).transform.GetChild(0).GetComponent<KeysNumber>().Door = Door;
        // Each button gets the same Door reference and the Flash taken from the key's KeyOpenDoor
        // component. That way every button can act on the same door and flash that the key would
        // have used.
        KeysNumber.transform.GetChild(0).transform.GetChild(0).GetComponent<KeysNumber>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        KeysNumber.transform.GetChild(1).transform.GetChild(0).gameObject.AddComponent<KeysNumber>();
        KeysNumber.transform.GetChild(1).transform.GetChild(0).GetComponent<KeysNumber>().Door = Door;
        KeysNumber.transform.GetChild(1).transform.GetChild(0).GetComponent<KeysNumber>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        KeysNumber.transform.GetChild(2).transform.GetChild(0).gameObject.AddComponent<KeysNumber>();
        KeysNumber.transform.GetChild(2).transform.GetChild(0).GetComponent<KeysNumber>().Door = Door;
        KeysNumber.transform.GetChild(2).transform.GetChild(0).GetComponent<KeysNumber>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        KeysNumber.transform.GetChild(3).transform.GetChild(0).gameObject.AddComponent<KeysNumber>();
        KeysNumber.transform.GetChild(3).transform.GetChild(0).GetComponent<KeysNumber>().Door = Door;
        KeysNumber.transform.GetChild(3).transform.GetChild(0).GetComponent<KeysNumber>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        KeysNumber.transform.GetChild(4).transform.GetChild(0).gameObject.AddComponent<KeysNumber>();
        KeysNumber.transform.GetChild(4).transform.GetChild(0).GetComponent<KeysNumber>().Door = Door;
        KeysNumber.transform.GetChild(4).transform.GetChild(0).GetComponent<KeysNumber>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        KeysNumber.transform.GetChild(5).transform.GetChild(0).gameObject.AddComponent<KeysNumber>();
        KeysNumber.transform.GetChild(5).transform.GetChild(0).GetComponent<KeysNumber>().Door = Door;
        KeysNumber.transform.GetChild(5).transform.GetChild(0).GetComponent<KeysNumber>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        KeysNumber.transform.GetChild(6).transform.GetChild(0).gameObject.AddComponent<KeysNumber>();
        KeysNumber.transform.GetChild(6).transform.GetChild(0).GetComponent<KeysNumber>().Door = Door;
        KeysNumber.transform.GetChild(6).transform.GetChild(0).GetComponent<KeysNumber>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        KeysNumber.transform.GetChild(7).transform.GetChild(0).gameObject.AddComponent<KeysNumber>();
        KeysNumber.transform.GetChild(7).transform.GetChild(0).GetComponent<KeysNumber>().Door = Door;
        KeysNumber.transform.GetChild(7).transform.GetChild(0).GetComponent<KeysNumber>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        KeysNumber.transform.GetChild(8).transform.GetChild(0).gameObject.AddComponent<KeysNumber>();
        KeysNumber.transform.GetChild(8).transform.GetChild(0).GetComponent<KeysNumber>().Door = Door;
        KeysNumber.transform.GetChild(8).transform.GetChild(0).GetComponent<KeysNumber>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        KeysNumber.transform.GetChild(9).transform.GetChild(0).gameObject.AddComponent<KeysNumber>();
        KeysNumber.transform.GetChild(9).transform.GetChild(0).GetComponent<KeysNumber>().Door = Door;
        KeysNumber.transform.GetChild(9).transform.GetChild(0).GetComponent<KeysNumber>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        // The key is hidden only after its Flash has been read. GetComponent also works on
        // inactive objects, so this order is not required for that lookup.
        Key.SetActive(false);

        ru_TextLevel = "Какой следующий уровень?";
        ru_TextAnswer = "Шифр: номер следующего уровня.";

        en_TextLevel = "What is the next level?";
        en_TextAnswer = "Code: the number of the next level.";

        it_TextLevel = "Che livello segue?";
        it_TextAnswer = "Codice: numero del livello seguente.";

        fr_TextLevel = "Quel est le niveau \nsuivant?";
        fr_TextAnswer = "Code: Le numéro du niveau suivant.";

        sp_TextLevel = "¿Cuál es el siguiente \nnivel?";
        sp_TextAnswer = "El código es el número del sigueinte nivel.";

        gr_TextLevel = "Wie Level ist nächst?";
        gr_TextAnswer = "Die Chiffre: die Nummer nächstes Levels.";

        pr_TextLevel = "Como é o seguinte nível?";
        pr_TextAnswer = "Código: número do nível seguinte.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    /// <summary>
    /// Replaces the normal key with the KeyTimeDie object. The 12-second limit appears only in the
    /// caption strings and is not set here, so changing the timer means editing all seven captions.
    /// </summary>
    void LevelKeyTimeDie()
    {
        Key.SetActive(false);
        KeyTimeDie.SetActive(true);

        ru_TextLevel = "Успеть за 12 секунд";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "Gone in 12 seconds";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Ce lo fare in 12 secondi";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Arriver en 12 secondes";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "Pasarlo en 12 segundos";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Komm in 12 Sekunden \nzurecht";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "Chegar a tempo durante \n12 segundos";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    /// <summary>
    /// Enables the Security object and raises the sorting order of the Table's sprite.
    /// </summary>
    void LevelSecurity()
    {
        Security.SetActive(true);
        // With a sortingOrder of 2, the table draws over sprites with a lower order in the same
        // sorting layer.
        Table.GetComponent<SpriteRenderer>().sortingOrder = 2;

        ru_TextLevel = "Здесь работает охрана"; 
        ru_TextAnswer = "Возьми ключ и перемести охраника подальше от двери.";

        en_TextLevel = "Security works here";
        en_TextAnswer = "Take the key and move the guard far away from the door.";

        it_TextLevel = "Qui lavora la quardia";
        it_TextAnswer = "Prendi la chiave e sposta la guardia più lontano possibile dalla porta.";

        fr_TextLevel = "Il y a une garde ici";
        fr_TextAnswer = "Prends la clé et déplace le gardien plus loin de la porte.";

        sp_TextLevel = "Aquí está la guardia";
        sp_TextAnswer = "Toma la llave y lleva al guardia más lejos de la puerta.";

        gr_TextLevel = "Hier arbeitet die Wache";
        gr_TextAnswer = "Nimm den Schlüssel und zieh den Wächter weit weg von der Tür.";

        pr_TextLevel = "Aqui trabalha a guarda";
        pr_TextAnswer = "Toma a chave e desloca o guarda bem mais longe da porta.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    /// <summary>
    /// Enables the Prisoner object; the race it implies is not configured here.
    /// </summary>
    void LevelPrisonerRun()
    {
        Prisoner.SetActive(true);

        ru_TextLevel = "Кто быстрее?";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "Who is faster?";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Chi è più veloce?";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Qui est plus rapide?";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "¿Quién es más rápido?";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Wer ist schneller?";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "O quem é mais rápido?";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    /// <summary>
    /// Removes jumping and reroutes the level. It hides the jump button, moves the key marker,
    /// enables a teleport, and turns selected colliders into triggers.
    /// </summary>
    void LevelPlayerNoJump()
    {
        Joystick.Button_Jump.gameObject.SetActive(false);
        // positionKey must have at least 20 entries; index 19 is the key spot used for this
        // variant.
        KeyPos.transform.position = positionKey[19].position;
        Teleport.SetActive(true);
        // Colliders marked as triggers stop blocking bodies but still report trigger contacts.
        // Both children 0 and 1 of Level's first child change this way, and GetComponent returns
        // null if a child has no BoxCollider2D, which then throws.
        Level.transform.GetChild(0).GetChild(1).gameObject.GetComponent<BoxCollider2D>().isTrigger = true;
        Level.transform.GetChild(0).GetChild(0).gameObject.GetComponent<BoxCollider2D>().isTrigger = true;
        // Child 7 of the same group is switched on for this variant only.
        Level.transform.GetChild(0).GetChild(7).gameObject.SetActive(true);
        // StickGameOne's first two children get the same trigger change as the level children
        // above.
        StickGameOne.transform.GetChild(0).gameObject.GetComponent<BoxCollider2D>().isTrigger = true;
        StickGameOne.transform.GetChild(1).gameObject.GetComponent<BoxCollider2D>().isTrigger = true;

        ru_TextLevel = "Пол - это потолок";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "The floor is the ceiling";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Il pavimento è il soffitto";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Le plancher est \nau plafond";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "El cielo es el suelo";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Der Fussboden ist \ndie Decke";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "O assoalho é o teto";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    /// <summary>
    /// Swaps the static key for KeyTrajectory, the moving key the hint tells the player to track
    /// and catch.
    /// </summary>
    void LevelKeyMoveTrajectory()
    {
        Key.SetActive(false);
        KeyTrajectory.SetActive(true);

        ru_TextLevel = "Охота на ключ";
        ru_TextAnswer = "Проследи за траекторией перемещения ключа и поймай его.";

        en_TextLevel = "Key hunting";
        en_TextAnswer = "Watch the direction of the key and catch it.";

        it_TextLevel = "Caccia alla chiave";
        it_TextAnswer = "Osserva la traiettoria della chiave e pigliala.";

        fr_TextLevel = "La chasse pour la clé";
        fr_TextAnswer = "Observe la trajectoire du mouvement de la clé et l’attrape.";

        sp_TextLevel = "La caza de la llave";
        sp_TextAnswer = "Observa la trayectoria del traslado de la llave y cógela.";

        gr_TextLevel = "Schlüsseljagd";
        gr_TextAnswer = "Verfolg den Weg des Schlüssels und greif ihn.";

        pr_TextLevel = "Caça pela chave";
        pr_TextAnswer = "Observa a trajetória de movimento da chave e pega-a.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    /// <summary>
    /// Hides the standard jump button and shows Button_Jump_KeyChange in its place. Both buttons
    /// are reached through the Joystick reference.
    /// </summary>
    void LevelJumpKeyChange()
    {
        Joystick.Button_Jump.gameObject.SetActive(false);
        Joystick.Button_Jump_KeyChange.gameObject.SetActive(true);

        ru_TextLevel = "Прыгай с умом"; 
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "Jump sensibly";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Salta con ingegno";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Saute avec de l’esprit";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "Salta sabiamente ";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Spring klug";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "Salta com razão";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    /// <summary>
    /// Sets up the level where the key is driven by control buttons. CanvasStarMethod runs first,
    /// before any objects are toggled.
    /// </summary>
    void LevelKeyControlButtonsLevel()
    {
        CanvasStarMethod();
        Key.SetActive(false);
        KeyControlButtons.SetActive(true);
        // The tags are swapped: the player object becomes "Finish" and the door's first child
        // becomes "Player". Any tag comparison made later sees the two roles reversed, and both
        // tags must exist in Unity's tag list or the assignment throws.
        Player.tag = "Finish";
        Door.transform.GetChild(0).tag = "Player";
        // sortingOrder 2 lifts the table above lower-ordered sprites, the same as in
        // LevelSecurity.
        Table.GetComponent<SpriteRenderer>().sortingOrder = 2;

        ru_TextLevel = "Думаю, ты разберешься"; 
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "I think you'll grasp";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Penso, che ce lo fai";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Je pense, tu t’en \ndébrouille";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "Creo que tú lo llevarás";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Ich glaube, dass du \n    dich zurechfindest";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "Creio que vais compreender";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    /// <summary>
    /// Sets up the final "get out" level: it hides the key, enables LastLevel and changes the
    /// background sprite.
    /// </summary>
    void LevelDestroy()
    {
        Key.SetActive(false);
        LastLevel.SetActive(true);
        // The Level's SpriteRenderer now shows LastLevelSprite. The five taps named in the hints
        // are not counted in this method.
        Level.GetComponent<SpriteRenderer>().sprite = LastLevelSprite;

        ru_TextLevel = "Пора выбираться!";
        ru_TextAnswer = "Нажми пальцем по экрану 5 раз.";

        en_TextLevel = "Time to get out!";
        en_TextAnswer = "Tap the screen with your finger 5 times.";

        it_TextLevel = "Ora di trovar la buona strada!";
        it_TextAnswer = "Premi il dito sullo schermo 5 volte.";

        fr_TextLevel = "Il faut se débrouiller!";
        fr_TextAnswer = "Appuye par le doigt sur l’écran 5 fois.";

        sp_TextLevel = "¡Es hora de salir de aquí!";
        sp_TextAnswer = "Toca la pantalla 5 veces.";

        gr_TextLevel = "Zeit sich zu ringen";
        gr_TextAnswer = "Klick den Bildschirm fünfmal mit dem Finger.";

        pr_TextLevel = "É a hora para sair";
        pr_TextAnswer = "Faça pressão com o dedo sobre o écran 5 vezes.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    /// <summary>
    /// Enables the on/off button set and hides the key, the door and the Platforms group all at
    /// once. The field name PlatfromOnOffButtons is used as declared.
    /// </summary>
    void LevelPlatformOnOffButton()
    {
        PlatfromOnOffButtons.SetActive(true);
        Key.SetActive(false);
        Door.SetActive(false);
        Platforms.SetActive(false);

        ru_TextLevel = "Без права на ошибку";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "No right for mistake";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Senza diritto di sbagliarsi";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Aucune marge d’erreur";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "Sin margen de error";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Ohne Recht für \n    einen Fehler";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "Sem direito de \num erro";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    /// <summary>
    /// Breaks the key into pieces: the single key is hidden and KeySpecks, the group of parts to
    /// collect, is shown.
    /// </summary>
    void LevelKeySpeck()
    {
        // countTouchKey is assigned 2 before KeySpecks is activated.
        countTouchKey = 2;
        Key.SetActive(false);
        KeySpecks.SetActive(true);

        ru_TextLevel = "Пазл";
        ru_TextAnswer = "Собери все части ключа, чтобы пройти на следующий уровень.";

        en_TextLevel = "Puzzle";
        en_TextAnswer = "Collect all parts of the key to go to the next level.";

        it_TextLevel = "Puzzle";
        it_TextAnswer = "Raccogli tutte le parti della chiave per passare al livello successivo.";

        fr_TextLevel = "Puzzle";
        fr_TextAnswer = "Rassemble toutes les pièces de la clé pour passer au niveau suivant.";

        sp_TextLevel = "El puzzle";
        sp_TextAnswer = "Recoge todas las partes de la llave para pasar al siguiente nivel.";

        gr_TextLevel = "Puzzle";
        gr_TextAnswer = "Sammle alle Teile des Schlüssels, um zu nächstes Level zu gehen.";

        pr_TextLevel = "Quebra-cabeça";
        pr_TextAnswer = "Recolhe todas as peças da chave para passar ao seguinte nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    /// <summary>
    /// Moves play to the second location. The key is hidden before LocationTwoActive runs, and the
    /// door is hidden after FlySpawn is enabled.
    /// </summary>
    void LevelLocationTwoFlys()
    {
        Key.SetActive(false);
        LocationTwoActive();
        FlySpawn.SetActive(true);
        Door.SetActive(false);

        ru_TextLevel = "Живой мост";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "Alive bridge";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Il ponte vivo";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Pont vivant";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "El puente vivo";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Lebendige Brücke";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "Ponte viva";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    /// <summary>
    /// Second location with boxes and zoom. The key marker goes to positionKey[12], the same spot
    /// that LevelLocationTwoTeleports uses.
    /// </summary>
    void LevelLocationTwoBoxsAndZoom()
    {
        LocationTwoActive();
        LocationTwoBoxsAndZoom.SetActive(true);
        KeyPos.transform.position = positionKey[12].position;

        ru_TextLevel = "Ключ где-то рядом";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "The key is somewhere nearby";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "La chiave è accanto";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "La clé est quelque part ici";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "La llave está cerca";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Der Schlüssel ist irgendwo nebenbei";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "A chave fica em algúm \nlugar perto";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    /// <summary>
    /// Second-location web exit level. It adds a PlatformHack component to the player, switches the
    /// background to SpriteWebExit, relocates the exit and starts the platform animation.
    /// </summary>
    void LevelLocationTwoWebExit()
    {
        // AddComponent adds a new PlatformHack each time this method runs, so a repeated call
        // leaves the player with more than one.
        PlayerGameObject.AddComponent<PlatformHack>();
        LocationTwoActive();
        Level.GetComponent<SpriteRenderer>().sprite = SpriteWebExit;
        Key.SetActive(false);
        // The exit is placed at a fixed world position (3.9, 0.56, 0) rather than at one of the
        // positionKey markers.
        Exit.transform.position = new Vector3(3.9f, 0.56f, 0);
        // ColliderWebExit is switched on for this layout only.
        ColliderWebExit.SetActive(true);
        Platforms.SetActive(true);
        // Platforms must be active before the animation plays, and its Animation component must
        // list a clip named "LevelPlatformLeftGameTwo" for Play to start it.
        Platforms.GetComponent<Animation>().Play("LevelPlatformLeftGameTwo");

        // The hint names the correct exit, which must stay consistent with the exit position set
        // above.
        ru_TextLevel = "Действуй по схеме \nна экране";
        ru_TextAnswer = "Верный выход второй сверху."; 

        en_TextLevel = "Act as at scheme on \nthe screen";
        en_TextAnswer = "The proper exit is the second from the top.";

        it_TextLevel = "Agire secondo lo schema \nsul video";
        it_TextAnswer = "L'uscita sicura è la seconda dall'alto.";

        fr_TextLevel = "Agi d’après le schéma \nsur l’écran";
        fr_TextAnswer = "La sortie sûre c’est la deuxième par le haut.";

        sp_TextLevel = "Hazlo según este esquema \nen la pantalla";
        sp_TextAnswer = "La salida correcta es la que está arriba a la derecha.";

        gr_TextLevel = "Mach dem Schema auf dem \n     Bildschirm entsprechend";
        gr_TextAnswer = "Der richtige Ausgang ist der zweite oben.";

        pr_TextLevel = "Atua segundo esquema no écran";
        pr_TextAnswer = "A saída correta é a segunda em cima.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    /// <summary>
    /// Second location with teleports. It reuses key marker 12 and enables the LocationTwoTeleports
    /// group after LocationTwoActive.
    /// </summary>
    void LevelLocationTwoTeleports()
    {
        LocationTwoActive();
        LocationTwoTeleports.SetActive(true);
        // positionKey must have at least 13 entries for index 12.
        KeyPos.transform.position = positionKey[12].position;

        ru_TextLevel = "Беспредел в пространстве";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень."; 

        en_TextLevel = "Violation in space";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Lassismo in spazio";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Déchaînement dans \nl’espace";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "El caos en el espacio";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Raumwillkür";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "Caos no espaço";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    /// <summary>
    /// Second location with the Turntable object enabled. The key and door are left as they were.
    /// </summary>
    void LevelLocationTwoTurntable()
    {
        LocationTwoActive();
        Turntable.SetActive(true);

        ru_TextLevel = "Не надо думать, надо действовать";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень."; 

        en_TextLevel = "Don't think, just do it";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Non c'è da pensare, c'è da agire";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Il faut pas penser, il faut agir";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "No hay que pensar, hay que hacer";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Denk nicht, mach!";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "Não é preciso pensar, \né preciso atuar";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
}
