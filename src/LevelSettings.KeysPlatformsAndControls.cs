/*
 * Sets up the scene for one level variant at a time, one method per variant. Each method reshapes
 * shared scene objects held in this class's fields (camera, player, key, platforms, door, joystick
 * buttons) by moving them, switching them on or off, retagging them or attaching behaviour
 * components. It then overwrites the ru_ through ko_ title and hint fields that the rest of the
 * class reads for display. None of the methods undoes another's changes, so each one works from
 * whatever state the scene is in when it is called. Every key move reads positionKey by a fixed
 * index up to 10, so that array needs at least eleven entries.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public partial class LevelSettings : MonoBehaviour
{
    #region fon

    /// <summary>
    /// Turns the view upside down and starts the side spikes moving, then sets this level's title
    /// and hint texts.
    /// </summary>
    void LevelReverseSpinsGo()
    {
        // Rotating the camera 180 degrees around Z flips only what is shown on screen. World axes,
        // physics and input stay as they are, so the controls feel reversed to the player.
        Camera.transform.Rotate(0f, 0f, 180f);
        SpinsLeftAndRight.SetActive(true);
        // Only child 1 of SpinsLeftAndRight is hidden, and the object's other children stay
        // visible once the parent is switched on.
        SpinsLeftAndRight.transform.GetChild(1).gameObject.SetActive(false);
        // The clip name must match a clip on this Animation component. SpinsLeftAndRight is
        // activated on the line above first because an Animation on an inactive GameObject does
        // not play.
        SpinsLeftAndRight.GetComponent<Animation>().Play("LevelReverseSpinsGo");

        // Each setup method fills the same pairs of fields, a short title (_TextLevel) and a
        // longer hint (_TextAnswer) per language prefix. Whichever setup ran last decides what
        // these fields hold.
        ru_TextLevel = "За тобой уже выехали!";
        ru_TextAnswer = "Лайфхак: беги сразу, как только начался уровень.";

        en_TextLevel = "It moves!";
        en_TextAnswer = "Lifehack: run immediately as soon as the level started.";

        it_TextLevel = "Si muove!";
        it_TextAnswer = "Corri appena inizia il livello.";

        fr_TextLevel = "Ça mouve!";
        fr_TextAnswer = "Cours tout de suite, dès le commencement du niveau.";

        sp_TextLevel = "¡Está moviendo!";
        sp_TextAnswer = "Corre en cuanto se empieza el nivel.";

        gr_TextLevel = "Es bewegt sich!";
        gr_TextAnswer = "Sobald das Level beginnt, lief gleich!";

        pr_TextLevel = "Está se mover!";
        pr_TextAnswer = "Corre logo quando o nível começar.";

        ja_TextLevel = "動いている！";
        ja_TextAnswer = "レベルが始まるとすぐに実行してください。";

        ch_TextLevel = "它移动！";
        ch_TextAnswer = "一关卡开始就跑。";

        ko_TextLevel = "이것은 움직입니다!";
        ko_TextAnswer = "레벨이 시작되자마자 뛰어가세요.";
    }

    /// <summary>
    /// Shows the empty key marker, moves both key markers, and stops the left button from reacting.
    /// </summary>
    void LevelPlayerNoLeftButton()
    {
        KeyEmptyPos.SetActive(true);

        // KeyPos and KeyEmptyPos are placed by copying world positions from positionKey, so moving
        // an entry in that array moves the key for every level that uses that index.
        // LevelKeyActiveSpinRight also uses index 7.
        KeyPos.transform.position = positionKey[7].position;
        KeyEmptyPos.transform.position = positionKey[4].position;

        // Removing the EventTrigger strips every pointer handler routed through it, but the button
        // object stays visible. Unity's Destroy takes effect at the end of the current frame, not
        // right away.
        Destroy(Joystick.Button_Left.GetComponent<EventTrigger>());

        ru_TextLevel = "Ни шагу назад!";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "Not a step back!";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Nemmeno un passo \nindietro!";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Sans un pas de recul!";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "¡Ni un paso atrás!";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Es gibt kein Kehrt!";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "Nenhúm passo para trás!";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }

    /// <summary>
    /// The only scene change here is zeroing Player.countJump. All other lines set text.
    /// </summary>
    void LevelReverseIfPlayerJump()
    {
        // countJump is a field on the Player component, not on the GameObject, so this resets
        // whatever count that component keeps for the new level.
        Player.countJump = 0;

        ru_TextLevel = "Прыжок-переворот";
        ru_TextAnswer = "Голова закружилась? Пропусти уровень.";

        en_TextLevel = "Overthrow vault";
        en_TextAnswer = "Feel dizzy? Skip the level.";

        it_TextLevel = "Salto-rivolgimento";
        it_TextAnswer = "Hai avuto vertigini? Salta un livello.";

        fr_TextLevel = "Saut-virage";
        fr_TextAnswer = "T’es pris de vertige? Saute le niveau.";

        sp_TextLevel = "El doble salto";
        sp_TextAnswer = "¿Estás mareado? Salta el nivel.";

        gr_TextLevel = "Figurensprung";
        gr_TextAnswer = "Schwindel? Lies das Level fort.";

        pr_TextLevel = "Salto com reviravolta";
        pr_TextAnswer = "Perdeste a noção das coisas? Deixa passar o nível.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }

    /// <summary>
    /// Player is a component, so the new behaviour is attached through its gameObject. Other setups
    /// use the separate PlayerGameObject field for the same purpose.
    /// </summary>
    void LevelPlayerJumpStealth()
    {
        Player.gameObject.AddComponent<PlayerStealthJump>();

        ru_TextLevel = "Невидимый прыжок";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "Invisible jump";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Salto invisibile";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Saut invisible";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "El salto invisible";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Unsichtbarer Sprung";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "Salto invisível";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }

    void LevelPauseClick()
    {
        // KeyToKeyEmpty is another member of this class. LevelButtonLeftRightOpenDoor calls it
        // too, so any change to it affects both levels.
        KeyToKeyEmpty();

        ru_TextLevel = "Ты не устал?";
        ru_TextAnswer = "Нажми кнопку \"Пауза`, затем \"Продолжить`, чтобы играть дальше.";

        en_TextLevel = "Aren't you tired yet?";
        en_TextAnswer = "Push the button \"Pause` then \"Continue` to play further.";

        it_TextLevel = "Non sei stanco?";
        it_TextAnswer = "Fai clic sul pulsante \"Pausa`, quindi fai clic su \"Continua` per proseguire il gioco.";

        fr_TextLevel = "Tu n'es pas fatigué?";
        fr_TextAnswer = "Clique sur la \"Pause`, puis \"Continuer` pour jouer davantage.";

        sp_TextLevel = "¿No estás cansado?";
        sp_TextAnswer = "Dale al botón de \"Pausa`, despues dale \"Seguir` para jugar.";

        gr_TextLevel = "Bist du schon müde?";
        gr_TextAnswer = "Klick \"Pause` an, dann klick \"Fortsetzen` an, um weiterzuspiel.";

        pr_TextLevel = "Ficas cansado?";
        pr_TextAnswer = "Faça pressão sobre o botão \"Pausa`, logo \"Continuar` para seguir jogando mais.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }

    /// <summary>
    /// Makes the right platform draggable and turns the key into a solid, falling physics object.
    /// It also swaps the tags between the player and the door.
    /// </summary>
    void LevelPlatformRightDragAndDropHeavyKey()
    {
        // DragAndDrop goes on the platform itself. Only PlatformRight receives it here, so the
        // left platform stays fixed.
        PlatformRight.AddComponent<DragAndDrop>();

        KeyPos.transform.position = positionKey[8].position;
        // A freshly added Rigidbody2D is dynamic with a gravity scale of 1, so the key starts
        // falling from positionKey[8] in the next physics step.
        Key.AddComponent<Rigidbody2D>();
        // Without clearing isTrigger, the key's collider would pass through floors and platforms,
        // and the new body would fall straight through them.
        Key.GetComponent<BoxCollider2D>().isTrigger = false;
        // The offset and size values replace the collider's existing box, so the solid shape sits
        // at this exact fit around the key sprite.
        Key.GetComponent<BoxCollider2D>().offset = new Vector2(0.0139055f, 0.0043255f);
        Key.GetComponent<BoxCollider2D>().size = new Vector2(0.2459398f, 0.2051825f);
        // Swapping the controller to KeyAnimatorBlesk changes only which animation the key plays.
        // It does not touch the collider or the body.
        Key.GetComponent<Animator>().runtimeAnimatorController = KeyAnimatorBlesk;

        // This tag swap makes any check comparing a tag against "Player" match the door's first
        // child, and no longer the player. Checks looking for "Finish" now match the player.
        // Component.tag writes to the whole GameObject's tag, so every component on the player
        // sees "Finish". LevelHeavyBigKey performs the same swap.
        Player.tag = "Finish";
        Door.transform.GetChild(0).tag = "Player";

        // PlatformHack is attached to PlayerGameObject, not to the platform.
        // LevelPlatformsAccelerations and LevelPlatformsUp attach it the same way.
        PlayerGameObject.AddComponent<PlatformHack>();

        ru_TextLevel = "Тут явно можно \n    что-то двигать";
        ru_TextAnswer = "Передвинь платформу пальцем так, чтобы ключ упал на землю. Затем тащи ключ к двери.";

        en_TextLevel = "Something here can \nbe shifted";
        en_TextAnswer = "Shift the platform with your finger to drop the key down. Then move the key to the door.";

        it_TextLevel = "È chiaro, che qui si può \nmuovere qualcosa";
        it_TextAnswer = "Sposta con un dito la piattaforma in modo che la chiave cadesse per terra. Poi trascini la chiave verso la porta.";

        fr_TextLevel = "Claire, qu’on peut bouger \nquelque chose ici";
        fr_TextAnswer = "Déplace la plate-forme avec ton doigt, de faҫon que la clé tombe par terre. Puis fais traîner la clé vers la porte.";

        sp_TextLevel = "Está claro que aquí se \npueda mover algo";
        sp_TextAnswer = "Desplaza la plataforma para que la llave se caya al suelo y despues llévala a la puerta.";

        gr_TextLevel = "Man kann hier offensichtlich \nwas verschieben";
        gr_TextAnswer = "Halte die Ramp emit dem Finger, sodass der Schlüssel auf den Boden fällt. Dann zieh ihn zur Tür.";

        pr_TextLevel = "Aqui está claro que pode-se \nmover algo";
        pr_TextAnswer = "Desloca a plataforma com o dedo de tal maneira que a chave cair sobre a terra. Logo tire a chave até a porta.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }

    /// <summary>
    /// Replaces the normal key with the big key object and uses the same tag swap as the
    /// drag-and-drop key level.
    /// </summary>
    void LevelHeavyBigKey()
    {
        // The small key is deactivated, not destroyed, so its scripts and collider simply stop
        // running for this level.
        Key.SetActive(false);
        KeyBigPos.SetActive(true);

        Player.tag = "Finish";
        Door.transform.GetChild(0).tag = "Player";

        ru_TextLevel = "Это не ключ, это ключище!";
        ru_TextAnswer = "Этот ключ можно только толкать. Если ключ слишком тяжелый, то пропусти уровень.";

        en_TextLevel = "So heavy key!";
        en_TextAnswer = "Go to the key and push it towards the door.";

        it_TextLevel = "Che chiave pesante!";
        it_TextAnswer = "Corri alla chiave e spingila nella direzione della porta.";

        fr_TextLevel = "La clef est tellement lourde!";
        fr_TextAnswer = "Cours vers la clef et pousse-la à la direction de la porte.";

        sp_TextLevel = "¡Qué llave muy pesada!";
        sp_TextAnswer = "Corre a la llave y empújala a la pared.";

        gr_TextLevel = "So schwerer Schlüssel!";
        gr_TextAnswer = "Lauf zum Schlüssel und zieh ihn zur Tür nach.";

        pr_TextLevel = "Que chave tão pesada!";
        pr_TextAnswer = "Pega a chave e empurra-a em direção da porta.";

        ja_TextLevel = "なんと重いキー！";
        ja_TextAnswer = "鍵へ走り、\nドアの方に押します。";

        ch_TextLevel = "那么重钥匙！";
        ch_TextAnswer = "向钥匙跑和向门方面碰它。";

        ko_TextLevel = "열쇠는 진짜 무겁네요!";
        ko_TextAnswer = "열쇠로 뛰어가서 문쪽으로 열쇠는 밀어 보세요.";
    }

    /// <summary>
    /// Makes the key fully transparent after moving it to positionKey[6].
    /// </summary>
    void LevelKeyStealth()
    {
        KeyPos.transform.position = positionKey[6].position;
        // Color is a struct, so sr.color returns a copy. Setting sr.color.a directly would not
        // compile, so the copy is changed and then written back whole.
        SpriteRenderer sr = Key.GetComponent<SpriteRenderer>();
        Color color = sr.color;
        // Only alpha is changed, to 0. The renderer stays enabled and nothing here touches the
        // key's collider, so the key can still be touched while unseen.
        color.a = 0f;
        sr.color = color;

        ru_TextLevel = "Ключ-невидимка";
        ru_TextAnswer = "Ключ-невидимка лежит под левой платформой. Если ты не нашёл его, пропусти уровень.";

        en_TextLevel = "Invisible key";
        en_TextAnswer = "The Invisible key is under the left platform. If you didn't find it, skip the level.";

        it_TextLevel = "Chiave invisibile";
        it_TextAnswer = "La chiave invisibile sta sotto la piattaforma sinistra. Se non l'hai trovata, salta un livello.";

        fr_TextLevel = "Clé invisible";
        fr_TextAnswer = "La clé invisible se trouve en dessous de la plate-forme gauche. Si tu ne l’a pas trouvée, saute le niveau.";

        sp_TextLevel = "La llave invisible";
        sp_TextAnswer = "La llava invisible está debajo de la plataforma izquierda. Si no la has encontrado salta el nivel.";

        gr_TextLevel = "Tarnschlüssel";
        gr_TextAnswer = "Der Tarnschlüssel liegt unter der linken Rampe. Wenn du ihn nicht gefunden hat, lies das Level fort.";

        pr_TextLevel = "Chave invisível";
        pr_TextAnswer = "A chave invisível está deitada debaixo da plataforma esquerda. Se não a encontraste, deixa passar o nível.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }

    /// <summary>
    /// Gives both platforms a gravity-free, rotation-locked Rigidbody2D and a PlatformsAcceleration
    /// component.
    /// </summary>
    void LevelPlatformsAccelerations()
    {
        PlayerGameObject.AddComponent<PlatformHack>();

        // AddComponent returns the new body, so gravityScale is set inline. A value of 0 keeps the
        // dynamic platform from dropping the moment physics runs.
        PlatformLeft.AddComponent<Rigidbody2D>().gravityScale = 0f;
        // The body is added before PlatformsAcceleration because Unity runs a component's Awake
        // inside AddComponent. With this order, the Rigidbody2D already exists when that component
        // first looks for it.
        PlatformLeft.AddComponent<PlatformsAcceleration>();
        // GetComponent fetches the body added two lines above. Freezing rotation keeps collisions
        // from tipping the platform over.
        PlatformLeft.GetComponent<Rigidbody2D>().freezeRotation = true;

        PlatformRight.AddComponent<Rigidbody2D>().gravityScale = 0f;
        PlatformRight.AddComponent<PlatformsAcceleration>();
        PlatformRight.GetComponent<Rigidbody2D>().freezeRotation = true;

        ru_TextLevel = "А что, если наклонить...";
        ru_TextAnswer = "Наклоняй телефон, чтобы передвигать платформы по уровню.";

        en_TextLevel = "And what if you tilt...";
        en_TextAnswer = "Lean the phone to move the platform along.";

        it_TextLevel = "E che se si inclina...";
        it_TextAnswer = "Punta il tuo telefono per rimuovere le piattaforme mettendole a livello.";

        fr_TextLevel = "Et si l’on incline...";
        fr_TextAnswer = "Incline ton téléphone pour déplacer les plate-formes au niveau.";

        sp_TextLevel = "Y qué va a pasar, si \nlo inclinas...";
        sp_TextAnswer = "Inclina tu móvil para mover las plataformas por el nivel.";

        gr_TextLevel = "Was ist, wenn \n   man neigt...";
        gr_TextAnswer = "Neig das Handy, um die Rampen durch das Level fortzubewegen.";

        pr_TextLevel = "E se inclinar...";
        pr_TextAnswer = "Inclina o telefone para deslocar a plataforma pelo nível.";

        ja_TextLevel = "そしてもし何かを傾けるなら...";
        ja_TextAnswer = "";

        ch_TextLevel = "如果倾斜，怎么样？";
        ch_TextAnswer = "";

        ko_TextLevel = "숙이면 어떻게 될까요...";
        ko_TextAnswer = "";
    }

    /// <summary>
    /// Moves the key to positionKey[9] and attaches PlatformHeavyDiePlayer to the shared Platforms
    /// object.
    /// </summary>
    void LevelPlatformRightDownDiePlayer()
    {
        KeyPos.transform.position = positionKey[9].position;
        Platforms.AddComponent<PlatformHeavyDiePlayer>();
        // The collider on Platforms is switched on here, after the component was added. It is
        // therefore still disabled while that component's Awake runs inside AddComponent.
        Platforms.GetComponent<BoxCollider2D>().enabled = true;

        ru_TextLevel = "Какая неожиданность!";
        ru_TextAnswer = "Если не успел спрятаться от падающей платформы, пропусти уровень.";

        en_TextLevel = "What a surprise!";
        en_TextAnswer = "If you didn't have time to hide from the falling platform, skip the level.";

        it_TextLevel = "Che sorpresa!";
        it_TextAnswer = "Se non si riesce a fuggire dalla piattaforma caduta, saltare questo livello.";

        fr_TextLevel = "Quelle surprise!";
        fr_TextAnswer = "Si tu n’arrive pas à t’échapper de la plate-forme qui tombe, saute le niveau.";

        sp_TextLevel = "¡Qué sorpresa!";
        sp_TextAnswer = "Si no has conseguido esconderse de la plataforma que cae, salta el nivel.";

        gr_TextLevel = "Ba haben wir den Salat!";
        gr_TextAnswer = "Wenn du keine Zeit gehabt hast, um dich von Fallrampen zu verstecken, lies das Level fort.";

        pr_TextLevel = "Que surpresa!";
        pr_TextAnswer = "Se não chegares a tempo para se esconder da plataforma queda, deixa passar o nível.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }

    /// <summary>
    /// Adds PlatformUp to each platform separately, so each side runs its own instance. The SpinsUp
    /// hazard object is switched on as well.
    /// </summary>
    void LevelPlatformsUp()
    {
        PlatformLeft.AddComponent<PlatformUp>();
        PlatformRight.AddComponent<PlatformUp>();
        PlayerGameObject.AddComponent<PlatformHack>();
        SpinsUp.SetActive(true);

        ru_TextLevel = "Осторожно, лифт работает!";
        ru_TextAnswer = "Пропусти уровень, если не любишь кататься на лифте.";

        en_TextLevel = "Look out! The lift \nis in service.";
        en_TextAnswer = "Skip the level, if you don't like to lift.";

        it_TextLevel = "Attento, l'ascensore \nfunziona!";
        it_TextAnswer = "Salta il livello, se non ti piace andare in  ascensore. ";

        fr_TextLevel = "Attention, l’ascenseur \nen marche!";
        fr_TextAnswer = "Saute le niveau, si tu n’aimes pas prendre l’ascenseur";

        sp_TextLevel = "¡Cuidado! El ascensor \nno funciona";
        sp_TextAnswer = "Salta el nivel si no te gusta usar el ascensor.";

        gr_TextLevel = "Vorsicht! Der Lift \n  ist im Betrieb";
        gr_TextAnswer = "Lies das Level fort, wenn du den Fahrstuhl nicht magst. ";

        pr_TextLevel = "Cuidado, o ascensor \nnão funciona!";
        pr_TextAnswer = "Deixa passar o nível se não gostas de passear no ascensor.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }

    /// <summary>
    /// Flips the view like LevelReverseSpinsGo and replaces the normal movement buttons with the
    /// run buttons.
    /// </summary>
    void LevelReversePlayerRun()
    {
        Camera.transform.Rotate(0f, 0f, 180f);
        // Only the button GameObjects are toggled. Their components stay intact, so the plain
        // buttons can be shown again simply by reactivating them.
        Joystick.Button_Left.gameObject.SetActive(false);
        Joystick.Button_Right.gameObject.SetActive(false);

        Joystick.Button_LeftRun.gameObject.SetActive(true);
        Joystick.Button_RightRun.gameObject.SetActive(true);

        ru_TextLevel = "Неудержимый";
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";

        en_TextLevel = "Irrepressible";
        en_TextAnswer = "Too difficult? You can skip the level.";

        it_TextLevel = "Incontenibile";
        it_TextAnswer = "È difficile? Puoi saltare un livello.";

        fr_TextLevel = "Irrésistible";
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";

        sp_TextLevel = "¡El irresistible!";
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";

        gr_TextLevel = "Unaufhaltsam";
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";

        pr_TextLevel = "Incontrolável";
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }

    /// <summary>
    /// Places the player, mirrors the whole level horizontally, and starts the floor spikes.
    /// </summary>
    void LevelSpinUp()
    {
        // This is a world position, set before the level is mirrored. It does not depend on
        // positionKey.
        PlayerGameObject.transform.position = new Vector3(-3.44f, 1.49f, 0f);
        // A negative X scale mirrors every child of Level around Level's pivot, including sprites
        // and 2D colliders. For example, a child at local x = 2 ends up at world x = -2 relative
        // to that pivot.
        Level.transform.localScale = new Vector3(-1f, 1f, 1f);

        // SpinFloor is activated first because an Animation component on an inactive GameObject
        // will not play the clip.
        SpinFloor.SetActive(true);
        SpinFloor.GetComponent<Animation>().Play("LevelSpinFloor");

        ru_TextLevel = "Чем выше, тем лучше";
        ru_TextAnswer = "Чем выше, тем безопаснее. Пропустить уровень - тоже безопасно.";

        en_TextLevel = "The higher, the better!";
        en_TextAnswer = "The higher, the safer. To skip the kevel is also safe.";

        it_TextLevel = "Più in alto, meglio è";
        it_TextAnswer = "Più alto sarà più sicuro. Saltare un livello è anche sicuro.";

        fr_TextLevel = "Plus haut, c’est mieux";
        fr_TextAnswer = "Le plus haut est moins dangereux. Sauter le niveau ce n’est pas dangereux non plus.";

        sp_TextLevel = "Cuanto es más \nalto, mejor";
        sp_TextAnswer = "Cuanto es más alto, más seguro. Salta el nivel porque es también seguro.";

        gr_TextLevel = "Je höher, desto besser";
        gr_TextAnswer = "Je höher, desto sicherer. Das Level fortzusetzen ist auch sicher.";

        pr_TextLevel = "Quanto mais alto, \ntanto melhor";
        pr_TextAnswer = "Quanto mais alto, tanto mais seguro. Deixar o nível é também seguro.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }

    /// <summary>
    /// Lets the player drag the hero directly and removes the platforms for the whole level.
    /// </summary>
    void LevelPlayerDragAndDrop()
    {
        Player.gameObject.AddComponent<DragAndDrop>();
        // Deactivating Platforms also deactivates everything parented under it, including
        // colliders and scripts.
        Platforms.SetActive(false);

        ru_TextLevel = "Держи себя в руках";
        ru_TextAnswer = "Нажми и удерживай персонажа пальцем и проведи его по уровню.";

        en_TextLevel = "Pull yourself together";
        en_TextAnswer = "Push and hold the hero with your finger and move him along the level.";

        it_TextLevel = "Comportati bene";
        it_TextAnswer = "Fai clic e tieni premuto con un dito il personaggio e fallo passare per il livello.";

        fr_TextLevel = "Garde-toi dans tes mains";
        fr_TextAnswer = "Clique et maintiens le personnage par le doigt et le fais passer le long du niveau.";

        sp_TextLevel = "Mantén la calma";
        sp_TextAnswer = "Aprieta y manten al personaje llévalo por el nivel.";

        gr_TextLevel = "Bleib cool!";
        gr_TextAnswer = "Klick den Helden, halt ihn mit dem Finger und  bring ihn durch das Level.";

        pr_TextLevel = "Mantem-te nas mãos";
        pr_TextAnswer = "Faça pressão e retém a personagem com o dedo, e acompanha-a pelo nível.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }

    /// <summary>
    /// Opens the door right away, hides its second child, and hands control over to a
    /// ButtonLeftRightOpenDoor component on the camera.
    /// </summary>
    void LevelButtonLeftRightOpenDoor()
    {
        // The door animation starts immediately when the level is set up, not when the player
        // acts.
        Door.GetComponent<Animation>().Play("DoorOpen");
        Door.transform.GetChild(1).gameObject.SetActive(false);

        // Camera is used as a GameObject here, since the component is added to it directly.
        ButtonLeftRightOpenDoor script = Camera.AddComponent<ButtonLeftRightOpenDoor>();
        // These references are assigned after AddComponent has returned, and Awake has already run
        // by then. The new component can rely on playerController and Door only from Start onward.
        script.playerController = Player;
        script.Door = Door;

        KeyToKeyEmpty();

        ru_TextLevel = "Сделай вид, что \n   ты уходишь";
        ru_TextAnswer = "Дождись, пока дверь откроется, затем вбеги в открытый проход.";

        en_TextLevel = "Pretend you are leaving";
        en_TextAnswer = "Wait until the door is open then rush into the open passage.";

        it_TextLevel = "Fai finta di andar via";
        it_TextAnswer = "Attendi fino a quando la porta si apre, poi entra correndo in un passaggio aperto.";

        fr_TextLevel = "Fais une fausse sortie";
        fr_TextAnswer = "Attends que la porte s’ouvre, puis saute dans un passage ouvert.";

        sp_TextLevel = "Pon cara de que \ntú te vayas";
        sp_TextAnswer = "Espera ante de que la puerta cierre, después corre al pasillo abierto.";

        gr_TextLevel = "Tue so, als ob du \nweggehst";
        gr_TextAnswer = "Warte bis die Tür geöffnet wird, dann lauf hinein.";

        pr_TextLevel = "Finge-te que vais-te";
        pr_TextAnswer = "Espera até que a porta se abrir, logo entra correndo na passagem aberta.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }

    /// <summary>
    /// Hides the torches, moves the real key to positionKey[5] with a KeyReverse component, and
    /// shows the decoy keys.
    /// </summary>
    void LevelKeyToReverse()
    {
        Torchs.SetActive(false);
        KeyPos.transform.position = positionKey[5].position;

        KeyReverse script = Key.AddComponent<KeyReverse>();

        // KeyReverse gets the Level and PlatformRight references it needs right after being added.
        // As with other injected fields, they are not yet set during its Awake.
        script.Level = Level;
        script.PlatformRight = PlatformRight;

        // KeysFake is switched on only after the real key has been configured. The real key's
        // setup does not depend on the decoys.
        KeysFake.SetActive(true);

        ru_TextLevel = "Ключевой момент";
        ru_TextAnswer = "Возьми ключ, который лежит перед дверью.";

        en_TextLevel = "Key moment";
        en_TextAnswer = "Take the key under the door.";

        it_TextLevel = "Momento chiave";
        it_TextAnswer = "Prendi la chiave che si trova davanti alla porta.";

        fr_TextLevel = "Point-clé";
        fr_TextAnswer = "Prends la clé qui se trouve devant la porte.";

        sp_TextLevel = "El momento clave";
        sp_TextAnswer = "Toma la llave que está debajo de la puerta.";

        gr_TextLevel = "Schlüsselmoment";
        gr_TextAnswer = "Nimm den Schlüssel, der unter die Tür liegt.  ";

        pr_TextLevel = "Momento-chave";
        pr_TextAnswer = "Toma a chave que está deitada diante da porta.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }

    /// <summary>
    /// Moves the key to positionKey[7] and links it to the side spikes through a new
    /// KeyActiveSpinRight component.
    /// </summary>
    void LevelKeyActiveSpinRight()
    {
        KeyPos.transform.position = positionKey[7].position;

        // AddComponent returns the new component, so its SpinsLeftAndRight field is filled in the
        // same statement. The spikes object itself is not activated here.
        Key.AddComponent<KeyActiveSpinRight>().SpinsLeftAndRight = SpinsLeftAndRight;

        ru_TextLevel = "Ключ к опасности";
        ru_TextAnswer = "Вернись на точку старта, пережди опасность и беги на выход.";

        en_TextLevel = "Danger key";
        en_TextAnswer = "Go back to the start point, wait till danger is over and rush to the exit.";

        it_TextLevel = "La chiave è in pericolo";
        it_TextAnswer = "Torna Indietro all'inizio, aspetta finche non c'è più pericolo e corri verso l'uscita.";

        fr_TextLevel = "La clé du danger";
        fr_TextAnswer = "Retourne au point de départ, attends que le danger passe et cours vers la sortie.";

        sp_TextLevel = "La clave al peligro";
        sp_TextAnswer = "Vuelve al \"Start`, espera a que el peligro se vaya y corre a la salida.";

        gr_TextLevel = "Gefahrschlüssel";
        gr_TextAnswer = "Komm zum Start, warte bis die Gefahr aus ist und lauf hinaus.";

        pr_TextLevel = "Chave para o perigo";
        pr_TextAnswer = "Regressa ao ponto de partida, deixa passando o perigo e corre para sair.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }

    /// <summary>
    /// Moves the key to positionKey[10], the highest index used in these setups, and gives it both
    /// spike objects.
    /// </summary>
    void LevelSpinPause()
    {
        KeyPos.transform.position = positionKey[10].position;

        // KeyActiveSpinsFloorAndCeiling receives references to both SpinCeiling and SpinFloor, but
        // neither object is activated or animated here. Whatever it does with them happens inside
        // that component.
        KeyActiveSpinsFloorAndCeiling script = Key.AddComponent<KeyActiveSpinsFloorAndCeiling>();

        script.SpinCeiling = SpinCeiling;
        script.SpinFloor = SpinFloor;

        ru_TextLevel = "Отдохни и всё пройдет";
        ru_TextAnswer = "Нажми на кнопку \"Пауза` и продолжи игру. Шипы скроются.";

        en_TextLevel = "Take a rest and all \nthings pass";
        en_TextAnswer = "Press \"Pause` and continue the game. Prickles are gone.";

        it_TextLevel = "Riposati e tutto passa";
        it_TextAnswer = "Fai clic sul pulsante \"Pausa` e prosegui il gioco. Le spine scompaiono.";

        fr_TextLevel = "Détends-toi et tout passera";
        fr_TextAnswer = "Clique sur le bouton \"Pause` et continue le jeu. Les épines disparaîtront.";

        sp_TextLevel = "Descansa y todo pasará";
        sp_TextAnswer = "Dale al botón \"Pausa` y sigue el juego. Las espinas esconderán.";

        gr_TextLevel = "Erhol dich und alles \nwird vorbei";
        gr_TextAnswer = "Klick \"Pause` an und spiel weiter. Die Stacheln werden verschwinden.";

        pr_TextLevel = "Descansa e tudo vai passar";
        pr_TextAnswer = "Faça pressão sobre o botão \"Pausa` y segue jogando. Os espinhos escondem-se.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }

    #endregion
}
