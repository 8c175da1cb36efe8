/*
 * Sets up individual levels. Each private method switches scene objects, input buttons and runtime
 * components on or off for one level's mechanic, then fills that level's title and hint strings
 * for seven languages and sets the ja, ch and ko pairs to string.Empty. The methods share the
 * class's scene references (Key, Door, Torchs, BarBehind, Joystick, KeyPos, positionKey and
 * others) and the counters countTorch, timeOpenDoor and dieCount, which they reset or set as
 * needed. Several attach components with AddComponent and assign their fields straight away, so
 * those components get their Door, Flash, sprites or controller references only from here. Every
 * method expects the child indices and positionKey entries it uses to exist; positionKey is read
 * at indices up to 16, so it needs at least 17 entries.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class LevelSettings : MonoBehaviour
{
    #region PRIVATE

    /// <summary>
    /// Turns the normal walk controls into run controls. The PlayerStop added to the camera gets
    /// its playerController in the same statement as AddComponent, so it has it from the frame it
    /// is attached. Calling this method twice would add a second PlayerStop rather than reuse the
    /// first.
    /// </summary>
    private void LevelPlayerStop3SecAndRun()
    {
        Camera.AddComponent<PlayerStop>().playerController = Player;
        // The plain left and right buttons are hidden and the run buttons shown, so the only
        // horizontal controls left are the run ones. Button_Jump is not touched here and keeps
        // whatever state it had.
        Joystick.Button_Left.gameObject.SetActive(false);
        Joystick.Button_Right.gameObject.SetActive(false);
        Joystick.Button_LeftRun.gameObject.SetActive(true);
        Joystick.Button_RightRun.gameObject.SetActive(true);

        // Each language gets a title (TextLevel) and a hint (TextAnswer). Every level method
        // overwrites all ten pairs, so no text from an earlier level remains.
        ru_TextLevel = "Вольный бегун";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "Free-style runner";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Corridore libero";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Coureur libre";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "El corredor libre";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Freiläufer";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "Corredor livre";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        // Japanese, Chinese and Korean are set to string.Empty instead of being left unset, so a
        // previous level's text for these languages is cleared as well.
        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
    /// <summary>
    /// Hides the collectable Key and shows KeyPosForKey_2 after KeyToKeyEmpty has run. It then
    /// starts the door's "DoorClose" clip. Door must carry an Animation component, or GetComponent
    /// returns null and the Play call throws. If no clip has that name, Play returns false and
    /// nothing plays.
    /// </summary>
    private void LevelKeysAndDoorCloseTime()
    {
        KeyToKeyEmpty();
        Key.SetActive(false);
        KeyPosForKey_2.SetActive(true);
        Door.GetComponent<Animation>().Play("DoorClose");

        ru_TextLevel = "Зачем они тебе?";
        ru_TextAnswer = "Скорее беги к выходу, собирать ключи не нужно.";

        en_TextLevel = "For what do you \n   take them?";
        en_TextAnswer = "Run fast to exit, don't gather keys.";

        it_TextLevel = "A che ti servono?";
        it_TextAnswer = "Corri veloce verso l'uscita, non raccogliere le chiavi, non è necessario.";

        fr_TextLevel = "Pourquoi les avoir?";
        fr_TextAnswer = "Cours vite vers la sortie, il faut pas ramasser les clés.";

        sp_TextLevel = "¿Para qué los necesitas?";
        sp_TextAnswer = "Corre de pronto a la salida. No hay que  recoger las llaves.";

        gr_TextLevel = "Wozu sind sie dir?";
        gr_TextAnswer = "Lauf schneller zum Ausgang, man muss die Schlüssel nicht nehmen.";

        pr_TextLevel = "Para que os precisas?";
        pr_TextAnswer = "Corre o mais pronto possível até a saída, não é preciso recolher as chaves.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
    /// <summary>
    /// Makes the first three Torchs children deadly and activates six more children. It needs at
    /// least nine children under Torchs, because GetChild throws for an index past the last child.
    /// </summary>
    private void LevelTorchKillPlayer()
    {
        CanvasStarMethod();
        // Children 0–2 get the tag "Spine" and an enabled trigger collider. Both are set here, so
        // a trigger contact with these torches reports that tag. The tag must be defined in the
        // project's tag list, or the assignment throws.
        Torchs.transform.GetChild(0).gameObject.tag = "Spine";
        Torchs.transform.GetChild(1).gameObject.tag = "Spine";
        Torchs.transform.GetChild(2).gameObject.tag = "Spine";
        Torchs.transform.GetChild(0).GetComponent<BoxCollider2D>().enabled = true;
        Torchs.transform.GetChild(1).GetComponent<BoxCollider2D>().enabled = true;
        Torchs.transform.GetChild(2).GetComponent<BoxCollider2D>().enabled = true;
        Torchs.transform.GetChild(0).GetComponent<BoxCollider2D>().isTrigger = true;
        Torchs.transform.GetChild(1).GetComponent<BoxCollider2D>().isTrigger = true;
        Torchs.transform.GetChild(2).GetComponent<BoxCollider2D>().isTrigger = true;
        // Children 3 through 8 are switched on here in addition to the three retagged torches;
        // this method changes nothing else about them.
        Torchs.transform.GetChild(3).gameObject.SetActive(true);
        Torchs.transform.GetChild(4).gameObject.SetActive(true);
        Torchs.transform.GetChild(5).gameObject.SetActive(true);
        Torchs.transform.GetChild(6).gameObject.SetActive(true);
        Torchs.transform.GetChild(7).gameObject.SetActive(true);
        Torchs.transform.GetChild(8).gameObject.SetActive(true);

        ru_TextLevel = "Осторожно! Можно сгореть!";
        ru_TextAnswer = "Пропусти уровень, если слишком горячо.";

        en_TextLevel = "Look out! Inflammable!";
        en_TextAnswer = "Skip the level if it's too hot.";

        it_TextLevel = "Attento! Si può bruciare \ndel tutto!";
        it_TextAnswer = "Salti un livello, se fa troppo caldo.";

        fr_TextLevel = "Fais gaffes! On peut \nêtre brûlé!";
        fr_TextAnswer = "Saute le niveau s’il fait trop chaud.";

        sp_TextLevel = "¡Cuidado! Su puede arder";
        sp_TextAnswer = "Salta el nivel si es demasiado caliente.";

        gr_TextLevel = "Vorsichtig! Feuergefährlich!";
        gr_TextAnswer = "Lies das Level fort, wenn das zu heiß ist.";

        pr_TextLevel = "Cuidado! Pode-se ser \ndestruído pelo fogo!";
        pr_TextAnswer = "Deixa passar o nível se há demasiado quente.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
    /// <summary>
    /// Turns the first three torches into pickups: they are tagged "Key", their colliders are
    /// enabled, and each gets a TorchFullOpenDoor wired to the level's Door and to the Flash of the
    /// key's KeyOpenDoor. Unlike LevelTorchKillPlayer, this method does not set isTrigger, so each
    /// collider keeps the trigger setting it already has.
    /// </summary>
    private void LevelTorchsFullPlayer()
    {
        // countTorch starts at zero for this level. LevelDoorAndKeyColorsOrder resets the same
        // field, so it is shared between these levels.
        countTorch = 0;
        Torchs.transform.GetChild(0).gameObject.tag = "Key";
        Torchs.transform.GetChild(1).gameObject.tag = "Key";
        Torchs.transform.GetChild(2).gameObject.tag = "Key";
        Torchs.transform.GetChild(0).GetComponent<BoxCollider2D>().enabled = true;
        Torchs.transform.GetChild(1).GetComponent<BoxCollider2D>().enabled = true;
        Torchs.transform.GetChild(2).GetComponent<BoxCollider2D>().enabled = true;
        // The pattern is AddComponent followed by GetComponent. The child is expected to have no
        // TorchFullOpenDoor beforehand: GetComponent returns the first one of that type, so an
        // older one would receive Door and Flash and the new one would not.
        Torchs.transform.GetChild(0).gameObject.AddComponent<TorchFullOpenDoor>();
        Torchs.transform.GetChild(0).GetComponent<TorchFullOpenDoor>().Door = Door;
        // Flash is read from the key's KeyOpenDoor before a later line hides the key. GetComponent
        // also finds components on inactive objects, but the Key object must carry KeyOpenDoor or
        // this line throws.
        Torchs.transform.GetChild(0).GetComponent<TorchFullOpenDoor>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        Torchs.transform.GetChild(1).gameObject.AddComponent<TorchFullOpenDoor>();
        Torchs.transform.GetChild(1).GetComponent<TorchFullOpenDoor>().Door = Door;
        Torchs.transform.GetChild(1).GetComponent<TorchFullOpenDoor>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        Torchs.transform.GetChild(2).gameObject.AddComponent<TorchFullOpenDoor>();
        Torchs.transform.GetChild(2).GetComponent<TorchFullOpenDoor>().Door = Door;
        Torchs.transform.GetChild(2).GetComponent<TorchFullOpenDoor>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        // The key is hidden only after its Flash has been read for all three torches, so the key
        // stays out of play while the torches take over its role.
        Key.SetActive(false);

        ru_TextLevel = "Собери всё, что можешь";
        ru_TextAnswer = "Собери все факелы на уровне.";

        en_TextLevel = "Gather what you can";
        en_TextAnswer = "Gather all torches in the level.";

        it_TextLevel = "Cogli quello che puoi";
        it_TextAnswer = "Raccogli tutte le torce sul livello.";

        fr_TextLevel = "Recueilli tout ce \nqu’on peut";
        fr_TextAnswer = "Ramasse toutes les torches sur le niveau.";

        sp_TextLevel = "Recoge todo lo que puedas";
        sp_TextAnswer = "Recoqe todas las antorchas en el nivel.";

        gr_TextLevel = "Sammel alles was \ndu kannst";
        gr_TextAnswer = "Sammle alle Fackeln ins Level.";

        pr_TextLevel = "Recolhe tudo o \nque puderes";
        pr_TextAnswer = "Recolhe todos os fachos no nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
    /// <summary>
    /// Makes the Table tappable for a colour puzzle. It adds a trigger BoxCollider2D and a
    /// TableTouchColor that receives the sprite set and the Door it controls.
    /// </summary>
    private void LevelTableColors()
    {
        KeyToKeyEmpty();
        // The collider is centred on Table (offset 0,0) and sized 0.8 × 0.71 in Table's local
        // units, so Table's transform scale scales the touch area too.
        BoxCollider2D TouchTable = Table.AddComponent<BoxCollider2D>();
        TouchTable.isTrigger = true;
        TouchTable.offset = new Vector2(0f, 0f);
        TouchTable.size = new Vector2(0.8f, 0.71f);
        // AddComponent returns the new TableTouchColor, and GetComponent on the next line finds it
        // there to set Door. This relies on Table having no earlier TableTouchColor.
        Table.AddComponent<TableTouchColor>().spritesTable = spritesTable;
        Table.GetComponent<TableTouchColor>().Door = Door;

        ru_TextLevel = "Цвет имеет значение";
        ru_TextAnswer = "Нажми пальцем на табличку, чтобы она поменяла цвет. Нужный цвет - коричневый.";

        en_TextLevel = "Color is meaningful";
        en_TextAnswer = "Press the tablet with your finger to change the color. You need brown.";

        it_TextLevel = "Il colore è importante";
        it_TextAnswer = "Premi il dito sulla tavoletta, per farla cambiar il colore. Il colore desiderato è marrone.";

        fr_TextLevel = "La couleur a la valeur";
        fr_TextAnswer = "Appuye sur la tablette, qu’elle change de couleur. La couleur juste est brune.";

        sp_TextLevel = "El color tiene importancia";
        sp_TextAnswer = "Aprieta con el dedo la tabla para ella cambie el color. El color es marrón.";

        gr_TextLevel = "Die Farbe ist wichtig";
        gr_TextAnswer = "Klick das Schild mit dem Finger an, damit es die Farbe tauscht. Du brauchst braun.";

        pr_TextLevel = "A cor tem o significado";
        pr_TextAnswer = "Faça pressão sobre a placa para que esta cambiar da cor. A cor necessária é castanha.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
    /// <summary>
    /// Swaps the single key-and-door setup for the DoorAndKeyColor group: the usual Key and Door
    /// are deactivated and the coloured set is activated in their place. The hint asks for three
    /// keys of different colours.
    /// </summary>
    private void LevelDoorAndKeyColors()
    {
        Key.SetActive(false);
        Door.SetActive(false);
        DoorAndKeyColor.SetActive(true);

        ru_TextLevel = "Надеюсь, ты различаешь цвета";
        ru_TextAnswer = "Собери 3 ключа разного цвета.";

        en_TextLevel = "I hope you distinguish \ncolors";
        en_TextAnswer = "Gather 3 keys of different color.";

        it_TextLevel = "Spero, che sai distinguere \ni colori";
        it_TextAnswer = "Raccogli  3 chiavi di colori diversi.";

        fr_TextLevel = "J’espère que tu connais \nles couleurs";
        fr_TextAnswer = "Ramasse 3 clés de différentes couleurs.";

        sp_TextLevel = "Espero que puedas distinguir \ncolores";
        sp_TextAnswer = "Recoge tres llaves de varios colores.";

        gr_TextLevel = "Ich hoffe, dass du die \nFarben erkennst";
        gr_TextAnswer = "Sammle 3 Schlüssel in verschiedenen Farben.";

        pr_TextLevel = "Creio que sabes distinguir \nas cores";
        pr_TextAnswer = "Recolhe 3 chaves de diferentes cores.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
    /// <summary>
    /// Sets up the ordered colour puzzle. It activates the player's third child (index 2) and the
    /// DoorAndKeyColorOrder group, places that group's first two children, hides the usual Key and
    /// resets countTorch.
    /// </summary>
    private void LevelDoorAndKeyColorsOrder()
    {
        Player.transform.GetChild(2).gameObject.SetActive(true);
        DoorAndKeyColorOrder.SetActive(true);
        // These are world positions, because transform.position is set and not localPosition. The
        // children land in the same place wherever the parent group sits.
        DoorAndKeyColorOrder.transform.GetChild(0).transform.position = new Vector3(-0.7789998f, -1.962f, 0f);
        DoorAndKeyColorOrder.transform.GetChild(1).transform.position = new Vector3(3.551f, -0.862f, 0f);
        Key.SetActive(false);
        // countTorch is reused here and zeroed, so a count left over from LevelTorchsFullPlayer
        // does not carry into this puzzle.
        countTorch = 0;

        ru_TextLevel = "Верная комбинация";
        ru_TextAnswer = "Верная комбинация: красный, желтый, коричневый.";

        en_TextLevel = "Right combo";
        en_TextAnswer = "Proper combination: red, yellow, brown.";

        it_TextLevel = "Combinazione giusta";
        it_TextAnswer = "La combinazione giusta: rosso, giallo, marrone.";

        fr_TextLevel = "Combination juste";
        fr_TextAnswer = "Combinaison juste: rouge, jaune, brune.";

        sp_TextLevel = "La combinación correcta";
        sp_TextAnswer = "La combinación correcta es el rojo, amarillo y marrón.";

        gr_TextLevel = "Richtige Kombination";
        gr_TextAnswer = "Richtige Kombination: rot, gelb, braun.";

        pr_TextLevel = "Combinação correta";
        pr_TextAnswer = "Combinação correta: vermelha, amarela, castanha.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
    /// <summary>
    /// Starts a time-bar level in which the bar has stripMove set and speed 15. The key is moved to
    /// positionKey[4], and the door coroutine is started with timeOpenDoor set to 10.
    /// </summary>
    private void LevelStripMoveOrDiePlayer()
    {
        ForBar.SetActive(true);
        BarBehind.SetActive(true);
        BarBehind.GetComponent<TimeBar>().speed = 15f;
        BarBehind.GetComponent<TimeBar>().stripMove = true;
        KeyToKeyEmpty();
        // KeyToKeyEmpty runs before KeyPos is moved, so whatever it does happens before the new
        // position is set.
        KeyPos.transform.position = positionKey[4].position;
        // timeOpenDoor is assigned before StartCoroutine. The coroutine's first step runs inside
        // StartCoroutine, so it already sees 10. StartCoroutine needs this object to be active, or
        // the coroutine is not started.
        timeOpenDoor = 10;
        StartCoroutine(DoorOpen());

        ru_TextLevel = "Движение - жизнь";
        ru_TextAnswer = "Двигайся, чтобы остаться в живых и пройти уровень.";

        en_TextLevel = "Movement is life";
        en_TextAnswer = "Move to stay alive and finish the level.";

        it_TextLevel = "Movimento è la vita";
        it_TextAnswer = "Muoviti per rimanere in vita e per superare il livello.";

        fr_TextLevel = "Mouvement c’est la vie";
        fr_TextAnswer = "Bouge-toi pour rester en vie et pour passer le niveau.";

        sp_TextLevel = "El movimiento es la vida";
        sp_TextAnswer = "Muévete para quedarte vivo y pasar el nivel.";

        gr_TextLevel = "Die Bewegung ist \ndas Leben";
        gr_TextAnswer = "Geh fort, um lebendig zu bleiben und das Level vollzuenden.";

        pr_TextLevel = "O movimento é a vida";
        pr_TextAnswer = "Move-te para ficar vivo e passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
    /// <summary>
    /// The counterpart of the moving-strip level. The bar has stripStop set and a slower speed of 7
    /// (against 15 for the moving variants). The door starts its "DoorClose" clip, and the key goes
    /// to positionKey[3]. No door coroutine is started here.
    /// </summary>
    private void LevelStripStopOrDiePlayer()
    {
        KeyToKeyEmpty();
        KeyPos.transform.position = positionKey[3].position;
        Door.GetComponent<Animation>().Play("DoorClose");
        BarBehind.SetActive(true);
        BarBehind.GetComponent<TimeBar>().stripStop = true;
        BarBehind.GetComponent<TimeBar>().speed = 7f;
        ForBar.SetActive(true);

        ru_TextLevel = "Что быстрее?";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "What is faster?";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Che cos'è più veloce?";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Qu’est-ce qui est \nplus rapide?";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "¿Qué es más rapido?";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Was ist schneller?";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "O que é mais rápido?";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
    /// <summary>
    /// The plainest bar level: only BarBehind's speed (1.8) is set. Neither stripMove nor stripStop
    /// is assigned, so TimeBar keeps whatever values those flags already hold.
    /// </summary>
    private void LevelStripTimeDiePlayer()
    {
        BarBehind.SetActive(true);
        BarBehind.GetComponent<TimeBar>().speed = 1.8f;
        ForBar.SetActive(true);

        ru_TextLevel = "Полоса жизни";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "Life period";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Striscia di vita";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "La zone de vie";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "Los altibajos de vida";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Lebensträhne";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "Faixa da vida";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
    /// <summary>
    /// Combines the moving-strip bar (stripMove, speed 15) with the spinning hazards.
    /// FullSpinsTimeCycleAndPlayerRun is activated and also handed to a FullSpinsTimeCycle added to
    /// the camera. Unlike LevelStripMoveOrDiePlayer, this method neither moves the key nor starts
    /// DoorOpen.
    /// </summary>
    private void LevelStripMoveOrDiePlayerAndMoreSpins()
    {
        FullSpinsTimeCycleAndPlayerRun.SetActive(true);
        Camera.AddComponent<FullSpinsTimeCycle>().FullSpinsCycle = FullSpinsTimeCycleAndPlayerRun;
        BarBehind.SetActive(true);
        BarBehind.GetComponent<TimeBar>().stripMove = true;
        BarBehind.GetComponent<TimeBar>().speed = 15f;
        ForBar.SetActive(true);

        ru_TextLevel = "Движение - жизнь, \n     колючки - смерть";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "Movement is life, prickles \nare death";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Movimento è la vita, le \nspine è la morte";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Le mouvement c’est la vie, \nles épines c’est la mort";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "El movimiento te salva y los \nespinos te matan";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Die Bewegung ist Leben, \n    die Stracheln sind Tod";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "O movimento é a vida, os \nespinhos são a morte";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
    /// <summary>
    /// A time bar at speed 1.7, slightly slower than the 1.8 in LevelStripTimeDiePlayer, together
    /// with the FirstAid object that the hint describes as white boxes refilling life. The usual
    /// Key is hidden and KeyPosForKey_1 is shown after KeyPos moves to positionKey[1].
    /// </summary>
    private void LevelStripTimeDiePlayerAndHP()
    {
        BarBehind.SetActive(true);
        BarBehind.GetComponent<TimeBar>().speed = 1.7f;
        Key.SetActive(false);
        KeyPos.transform.position = positionKey[1].position;
        KeyPosForKey_1.SetActive(true);
        FirstAid.SetActive(true);
        ForBar.SetActive(true);

        ru_TextLevel = "Вовремя пей лекарство";
        ru_TextAnswer = "Подбирай белые ящики, чтобы пополнить запас жизни.";

        en_TextLevel = "Take the medicine \non time";
        en_TextAnswer = "Take white boxes to fill the lives up.";

        it_TextLevel = "Prendi a tempo la \nmedicina";
        it_TextAnswer = "Raccogli le casse bianche per ricostituire la riserva della vita.";

        fr_TextLevel = "Prends la médecine \nà temps";
        fr_TextAnswer = "Ramasse les boîtes blanches pour compléter la réserve de vie.";

        sp_TextLevel = "Toma remedio a tiempo";
        sp_TextAnswer = "Recoge los cajones blancos para subir el nivel de vida.";

        gr_TextLevel = "Nimm die Arznei \n    rechtzeitig ein";
        gr_TextAnswer = "Nimm weiße Kästen, um die Leben zu ergänzen.";

        pr_TextLevel = "Toma a medicina \na tempo";
        pr_TextAnswer = "Fica com as caixas brancas para recarregar a reserva da vida.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
    /// <summary>
    /// Replaces the jump, left and right buttons with combined left-jump and right-jump buttons, so
    /// every horizontal move in this level is also a jump.
    /// </summary>
    private void LevelPlayerJumpFullButton()
    {
        Joystick.Button_Jump.gameObject.SetActive(false);
        Joystick.Button_Left.gameObject.SetActive(false);
        Joystick.Button_Right.gameObject.SetActive(false);
        Joystick.Button_LeftJump.gameObject.SetActive(true);
        Joystick.Button_RightJump.gameObject.SetActive(true);
        // KeyPos goes to positionKey[15] and KeyPosForKey_1 to positionKey[14], and the latter is
        // activated. KeyPosForKey_2 and KeyPosForKey_3 are only repositioned (to entries 4 and 7);
        // this method does not activate them.
        KeyPos.transform.position = positionKey[15].position;
        Key.SetActive(false);
        KeyPosForKey_1.SetActive(true);
        KeyPosForKey_1.transform.position = positionKey[14].position;
        KeyPosForKey_2.transform.position = positionKey[4].position;
        KeyPosForKey_3.transform.position = positionKey[7].position;

        ru_TextLevel = "Прыгун";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "Jumper";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Saltatore";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Sauteur";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "El saltador";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Springer";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "Saltador";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }

    // 2 Location

    private void LevelLocationTwoDragAndDropPlatform()
    {
        // LocationTwoActive runs first, as in every location-two method here, and then the runtime
        // components are attached. PlatformHack goes on PlayerGameObject and DragAndDrop on
        // PlatformGameTwo, and neither gets any field set here.
        LocationTwoActive();
        PlayerGameObject.AddComponent<PlatformHack>();
        PlatformGameTwo.AddComponent<DragAndDrop>();

        ru_TextLevel = "Нам нужен ковёр-самолёт";
        ru_TextAnswer = "Удерживай пальцем платформу, на которой стоит персонаж, ты можешь перемещаться по уровню.";

        en_TextLevel = "We need a flying carpet";
        en_TextAnswer = "Hold the platform with the hero with your finger, now you can move along the level.";

        it_TextLevel = "Serve un tappeto magico";
        it_TextAnswer = "Tieni con un dito la piattaforma su cui sta il personaggio, puoi spostarti attraverso il livello. ";

        fr_TextLevel = "On a besoin d’un \ntapis magique";
        fr_TextAnswer = "Maintiens par le doigt la plate-forme où se trouve le personnage, tu peux naviguer à travers le niveau.";

        sp_TextLevel = "Necesitamos la alfombra \nmaravillosa";
        sp_TextAnswer = "Aprieta y manten con el dedo  la plataforma en que está el personaje. Puedes moverte por el nivel.";

        gr_TextLevel = "Wir brauchen den fliegenden \nTeppich";
        gr_TextAnswer = "Halt die Rampe mit dem Helden, dann kannst du durch das Level bewegen.";

        pr_TextLevel = "Precisamos o tapete voador";
        pr_TextAnswer = "Retém com o dedo a plataforma onde fica a personagem, podes se mover pelo nível.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
    /// <summary>
    /// Builds the scratch-off level. The camera clears to colorBlack, the level's sprites are
    /// pushed to negative sorting orders, the Exit and KeyPos are placed, and one Scrath instance
    /// is created.
    /// </summary>
    private void LevelLocationTwoScratch()
    {
        Camera.GetComponent<Camera>().backgroundColor = colorBlack;
        LocationTwoActive();
        // Lower sortingOrder draws further back within a sorting layer. With these values the draw
        // order is Level (−10), then its child-5 sprites, Table and Player (−9), then the door's
        // two children (−5, −4), then Key (−2). All of them sit behind anything at the default
        // order 0 on the same layer.
        Door.transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = -5;
        Door.transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = -4;
        Level.GetComponent<SpriteRenderer>().sortingOrder = -10;
        Level.transform.GetChild(5).GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = -9;
        Level.transform.GetChild(5).GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = -9;
        Table.GetComponent<SpriteRenderer>().sortingOrder = -9;
        Key.GetComponent<SpriteRenderer>().sortingOrder = -2;
        Player.gameObject.GetComponent<SpriteRenderer>().sortingOrder = -9;
        // The exit gets a fixed world position, and KeyPos uses positionKey[16], the highest index
        // read in this class.
        Exit.transform.position = new Vector3(3.35f, -1.832f, 0f);
        KeyPos.transform.position = positionKey[16].position;
        // Instantiate with only the original places the copy at the prefab's own position and
        // rotation. The clone is not parented and no reference to it is kept.
        Instantiate(Scrath);

        ru_TextLevel = "Стирай с умом";
        ru_TextAnswer = "Стирай кубики так, чтобы упростить путь к ключу и выходу.";

        en_TextLevel = "Rub off sensibly";
        en_TextAnswer = "Rub the boxes off to simplify the way to the key and exit.";

        it_TextLevel = "Cancella con ingegno";
        it_TextAnswer = "Cancella i cubi in modo da semplificare il percorso verso la chiave e l'uscita.";

        fr_TextLevel = "Efface avec l’esprit éclairé";
        fr_TextAnswer = "Efface les cubes afin de simplifier le chemin d’accès à la clé et la sortie.";

        sp_TextLevel = "Lava sabiamente";
        sp_TextAnswer = "Limpia los cubos  para llegar facilmente a la llave y puerta.";

        gr_TextLevel = "Wisch klug ab!";
        gr_TextAnswer = "Wisch Würfel ab, um den Weg zum Ausgang vereinzufachen.";

        pr_TextLevel = "Apaga com razão";
        pr_TextAnswer = "Apaga os cubinhos para simplificar o caminho para a chave e a saída.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
    /// <summary>
    /// Switches Player_Copy to the collider variant and sets dieCount to 10 after
    /// LocationTwoActive. The hint tells the player to stand on earlier copies, which is what the
    /// colliding copy object is used for.
    /// </summary>
    private void LevelLocationTwoDieRun()
    {
        LocationTwoActive();
        Player_Copy = Player_Copy_Collider;
        dieCount = 10;

        ru_TextLevel = "Помоги себе сам";
        ru_TextAnswer = "Используй свои предыдущие копии как платформы.";

        en_TextLevel = "Sink or swim";
        en_TextAnswer = "Use your previous copies as platforms.";

        it_TextLevel = "Aiutati da solo";
        it_TextAnswer = "Utilizza le tue copie precedenti come piattaforme.";

        fr_TextLevel = "Aide-toi";
        fr_TextAnswer = "Utilise tes copies précédentes comme les plate-formes.";

        sp_TextLevel = "Ayuda a ti mismo";
        sp_TextAnswer = "Usa las copias anteriores como plataformas.";

        gr_TextLevel = "Rette dich selbst";
        gr_TextAnswer = "Benutz deine letzten Kopien als Rampen.";

        pr_TextLevel = "Ajuda-te a ti mesmo";
        pr_TextAnswer = "Usa suas cópias anteriores como plataformas.";

        ja_TextLevel = string.Empty;
        ja_TextAnswer = string.Empty;

        ch_TextLevel = string.Empty;
        ch_TextAnswer = string.Empty;

        ko_TextLevel = string.Empty;
        ko_TextAnswer = string.Empty;
    }
    #endregion
}
