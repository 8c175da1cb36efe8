/*
 * Sets up individual level variants of a 2D platformer scene, one private method per variant, all
 * writing to the same scene references and text fields of the partial class. Each method changes
 * the shared scene directly: it turns objects on or off, moves or rescales transforms, or adds
 * behaviour components at runtime and hands them the objects they act on. It then fills a title
 * and an answer string for each language prefix. None of the methods restores what it changes, so
 * running two of them on one scene stacks their effects. Several rely on the positionKey array,
 * fixed child indices and named animation clips being present.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

public partial class LevelSettings : MonoBehaviour
{

    /// <summary>
    /// Hides the key and the door-with-castle group and shows the draggable door together with
    /// SpinsCentre, so this layout has no key to pick up. A new BoxCollider2D is added on every
    /// call, so calling this twice leaves two colliders on the door.
    /// </summary>
    private void LevelDoorDragAndDrop()
    {
        Key.SetActive(false);
        DoorAndCastle.SetActive(false);
        DoorDragAndDrop.SetActive(true);
        SpinsCentre.SetActive(true);
        // The collider gets a fixed offset and size in the door's local units. Because isTrigger
        // is set, it reports overlaps through trigger callbacks instead of physically blocking
        // other colliders.
        BoxCollider2D boxCollider2D = DoorDragAndDrop.AddComponent<BoxCollider2D>();
        boxCollider2D.offset = new Vector2(-0.03270316f, 0.01868713f);
        boxCollider2D.size = new Vector2(1.052902f, 1.245562f);
        boxCollider2D.isTrigger = true;

        // Every method in this file ends by writing the same twenty fields: a title and an answer
        // for each of ten prefixes. A \n inside a string forces a line break in the shown title.
        this.ru_TextLevel = "Как это перепрыгнуть?";
        this.ru_TextAnswer = "Перенеси дверь в нужное место, чтобы использовать её как платформу.";
        this.en_TextLevel = "How to jump it over?";
        this.en_TextAnswer = "Shift the door to the proper place to use it like a platform.";
        this.it_TextLevel = "Come saltare oltre \nquesto?";
        this.it_TextAnswer = "Rimuovi la porta nel posto giusto, per usarla come piattaforma.";
        this.fr_TextLevel = "Comment sauter \npar-dessus ҫa?";
        this.fr_TextAnswer = "Transfère la porte à une bonne place pour l’utiliser comme une plate-forme.";
        this.sp_TextLevel = "¿Cómo saltarlo?";
        this.sp_TextAnswer = "Lleva la puerta al lugar necesario para usarla como plataforma.";
        this.gr_TextLevel = "Wie kann man das setzen?";
        this.gr_TextAnswer = "Zieh die Tür zu rechtem Platz nach, um sie als eine Rampe zu benutzen.";
        this.pr_TextLevel = "Como atravessar isso de um salto";
        this.pr_TextAnswer = "Traslada a porta ao lugar necessário para usá-la como uma plataforma.";
        // The last three prefixes are set to empty strings in every method of this file, so any
        // text they held before is cleared.
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Swaps the key's KeyOpenDoor behaviour for KeyOpenTheeDoor, which receives the flash
    /// reference and all three doors. It also shows the two side doors and both fake exits and
    /// moves the real exit to a fixed position.
    /// </summary>
    private void LevelThreeDoor()
    {
        // positionKey needs at least 11 entries here, because an index past its end throws
        // IndexOutOfRangeException. Across this file indices 5, 10, 11 and 12 are used, so the
        // array needs at least 13 entries for every method to work.
        KeyPos.transform.position = this.positionKey[10].position;

        // The fields are assigned only after AddComponent returns, and Unity runs the new
        // component's Awake and OnEnable inside AddComponent. Those callbacks therefore see these
        // references unset, and only Start and later callbacks see them. The same holds for every
        // component wired this way in this file.
        KeyOpenTheeDoor threeDoorKey = Key.AddComponent<KeyOpenTheeDoor>();
        // Flash is copied from the existing KeyOpenDoor before that component is removed below. If
        // the key has no KeyOpenDoor, GetComponent returns null and this line throws.
        threeDoorKey.Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        threeDoorKey.Door = Door;
        threeDoorKey.DoorLeft = DoorLeft;
        threeDoorKey.DoorRight = DoorRight;

        DoorRight.SetActive(true);
        DoorLeft.SetActive(true);
        ExitFake1.SetActive(true);
        ExitFake2.SetActive(true);
        // The real exit is moved to (3.96, 1.71), while the two fake exits keep the positions they
        // have in the scene.
        Exit.transform.position = new Vector3(3.96f, 1.71f, 0f);
        // Destroy only schedules the removal, which happens after the current frame's update. For
        // the rest of this frame the key therefore carries both KeyOpenDoor and KeyOpenTheeDoor.
        Destroy(Key.GetComponent<KeyOpenDoor>());

        this.ru_TextLevel = "Только один";
        this.ru_TextAnswer = "Верный выход в правом верхнем углу.";
        this.en_TextLevel = "Only one";
        this.en_TextAnswer = "The right exit is in the right upper corner.";
        this.it_TextLevel = "Solo uno";
        this.it_TextAnswer = "L'uscita giusta è in un angolo destro in alto.";
        this.fr_TextLevel = "Seulement un seul";
        this.fr_TextAnswer = "La sortie sûre est dans le coin supérieur à droite.";
        this.sp_TextLevel = "Sólo uno";
        this.sp_TextAnswer = "La salida necesaria está en la esquina superior derecha.";
        this.gr_TextLevel = "Nur ein";
        this.gr_TextAnswer = "Der richtige Ausgang ist in der rechten oberen Ecke.";
        this.pr_TextLevel = "Apenas um";
        this.pr_TextAnswer = "A saída correta fica no canto superior direito.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Calls the class's KeyToKeyEmpty helper first, then gives the door's first child a
    /// DoorBoomBoomBoom component that points back at the door itself.
    /// </summary>
    private void LevelDoorBoomBoomBoom()
    {
        KeyToKeyEmpty();
        // GetChild(0) needs the door to have at least one child, otherwise Unity throws. Because
        // the component sits on the child, any collision or trigger callbacks it implements fire
        // for colliders on that child, not on the door.
        Door.transform.GetChild (0).gameObject.AddComponent<DoorBoomBoomBoom>().Door = Door;

        this.ru_TextLevel = "Бей! Бей! Бей!";
        this.ru_TextAnswer = "Ударься игроком в дверь 3 раза.";
        this.en_TextLevel = "Hit! Hit! Hit!";
        this.en_TextAnswer = "Hit the hero into the door 3 times.";
        this.it_TextLevel = "Picchia! Picchia! Picchia!";
        this.it_TextAnswer = "Bussa alla porta 3 volte, usando il giocatore.";
        this.fr_TextLevel = "Sus! Sus! Sus!";
        this.fr_TextAnswer = "Frappe 3 fois à la porte avec le joueur. ";
        this.sp_TextLevel = "¡Bate! ¡Bate! ¡Bate!";
        this.sp_TextAnswer = "Golpea al personaje a la puerta  3 veces.";
        this.gr_TextLevel = "Schlag! Schlag! Schlag!";
        this.gr_TextAnswer = "Schlag mit dem Helden die Tür dreimal.";
        this.pr_TextLevel = "Bate! Bate! Bate!";
        this.pr_TextAnswer = "Dá com o jogador contra a porta 3 vezes.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Compresses the level horizontally, places the player at a fixed world position and moves the
    /// key holder to positionKey entry 11.
    /// </summary>
    private void LevelSqueezedLeftRight()
    {
        Player.gameObject.transform.position = new Vector3(-1.65f, 0.37f, 0f);
        // An X scale of about 0.486 pulls every child of Level toward Level's pivot on that axis
        // only. A child at local x = 4 ends up about 1.94 units from the pivot, while its height
        // stays the same.
        Level.transform.localScale = new Vector3(0.4859234f, 1f, 1f);
        KeyPos.transform.position = this.positionKey[11].position;

        this.ru_TextLevel = "Короткий уровень";
        this.ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        this.en_TextLevel = "Short level";
        this.en_TextAnswer = "Too difficult? You can skip the level.";
        this.it_TextLevel = "Livello corto";
        this.it_TextAnswer = "È difficile? Puoi saltare un livello.";
        this.fr_TextLevel = "Niveau court";
        this.fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        this.sp_TextLevel = "El nivel corto";
        this.sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        this.gr_TextLevel = "Kurzes Level";
        this.gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        this.pr_TextLevel = "Nível curto";
        this.pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Compresses the level vertically and moves the key holder to positionKey entry 12. It also
    /// changes the player's jump strength instead of the player's position.
    /// </summary>
    private void LevelSqueezedUpDown()
    {
        // jumpImpulse is written straight onto the player controller, and nothing here resets it,
        // so 200 stays in force for the rest of the scene.
        Player.jumpImpulse = 200f;
        // A Y scale of about 0.678 pulls children toward Level's pivot vertically. A platform at
        // local y = 3 ends up about 2.03 units from it.
        Level.transform.localScale = new Vector3(1f, 0.6782501f, 1f);
        KeyPos.transform.position = this.positionKey[12].position;

        this.ru_TextLevel = "Длинный уровень";
        this.ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        this.en_TextLevel = "Long level";
        this.en_TextAnswer = "Too difficult? You can skip the level.";
        this.it_TextLevel = "Livello lungo";
        this.it_TextAnswer = "È difficile? Puoi saltare un livello.";
        this.fr_TextLevel = "Niveau long";
        this.fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        this.sp_TextLevel = "El nivel largo";
        this.sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        this.gr_TextLevel = "Langes Level";
        this.gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        this.pr_TextLevel = "Nível longo";
        this.pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Turns the camera and mirrors the level so the layout is shown in a flipped orientation, then
    /// moves the player to a fixed start point.
    /// </summary>
    private void LevelReverseMirror()
    {
        // Rotate adds to the camera's current rotation, so the change is relative, and calling it
        // twice would bring the view back upright. A 180 degree turn about Z shows the world both
        // upside down and left-right reversed.
        Camera.transform.Rotate(0f, 0f, 180f);
        // Together with the camera turn, the X mirror cancels the left-right reversal. Measured
        // from a camera and a Level pivot at the origin, a level point at (2, 1) becomes (-2, 1)
        // after the mirror and appears on screen where (2, -1) would, so the level looks flipped
        // only vertically.
        Level.transform.localScale = new Vector3(-1f, 1f, 1f);
        // This uses PlayerGameObject rather than Player.gameObject. The Vector2 is widened to a
        // Vector3 with z = 0.
        PlayerGameObject.transform.position = new Vector2(-3.44f, 1.49f);

        this.ru_TextLevel = "Ничего сложного";
        this.ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        this.en_TextLevel = "Nothing difficult";
        this.en_TextAnswer = "Too difficult? You can skip the level.";
        this.it_TextLevel = "Niente difficile";
        this.it_TextAnswer = "È difficile? Puoi saltare un livello.";
        this.fr_TextLevel = "Rien de compliqué";
        this.fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        this.sp_TextLevel = "No hay nada difícil";
        this.sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        this.gr_TextLevel = "Nichts Schweres";
        this.gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        this.pr_TextLevel = "Nada complicado";
        this.pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// The only scene change in this level is switching Smoke on. The rest of the method is text.
    /// </summary>
    private void LevelSmoke()
    {
        Smoke.SetActive(true);

        this.ru_TextLevel = "Сумерки";
        this.ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        this.en_TextLevel = "Twilight";
        this.en_TextAnswer = "Too difficult? You can skip the level.";
        this.it_TextLevel = "Crepuscolo";
        this.it_TextAnswer = "È difficile? Puoi saltare un livello.";
        this.fr_TextLevel = "Crépuscule";
        this.fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        this.sp_TextLevel = "El crepúsculo";
        this.sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        this.gr_TextLevel = "Dämmerung";
        this.gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        this.pr_TextLevel = "Crepúsculo";
        this.pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Hides the on-screen jump button and both side platforms, then shows a trampoline that is
    /// made draggable at runtime.
    /// </summary>
    private void LevelTrampoline()
    {
        Joystick.Button_Jump.gameObject.SetActive(false);
        PlatformLeft.SetActive(false);
        PlatformRight.SetActive(false);
        Trampoline.SetActive(true);
        // DragAndDrop is added on every call. If Trampoline already carries one in the scene, or
        // this runs twice, the object ends up with two.
        Trampoline.AddComponent<DragAndDrop>();

        this.ru_TextLevel = "Новая игрушка";
        this.ru_TextAnswer = "Передвигай батут пальцем и используй его для прыжка.";
        this.en_TextLevel = "New toy";
        this.en_TextAnswer = "Shift the trampoline with your finger and use it to jump.";
        this.it_TextLevel = "Un giocattolo nuovo";
        this.it_TextAnswer = "Sposta il batoude con un dito e utilizzalo per fare un salto.";
        this.fr_TextLevel = "Nouveau joujou";
        this.fr_TextAnswer = "Déplace par le doigt la batoude et l’utilise pour faire le saut.";
        this.sp_TextLevel = "El nuevo juego";
        this.sp_TextAnswer = "Mueva el trampolín con el dedo y úsalo  para saltar.";
        this.gr_TextLevel = "Neues Spielzeug";
        this.gr_TextAnswer = "Zieh die Hüpfburg mit dem Finger nach und benutz sie zu springen.";
        this.pr_TextLevel = "Novo brinquedo";
        this.pr_TextAnswer = "Desloca o trampolim com o dedo e usa-o para o salto.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Runs the class's CanvasStarMethod first. It then hides the key, the door and the real table,
    /// shows the fake tables and the second fake exit, and moves the real exit.
    /// </summary>
    private void LevelTables()
    {
        CanvasStarMethod();
        Key.SetActive(false);
        Door.SetActive(false);
        Table.SetActive(false);
        TableFakes.SetActive(true);
        ExitFake2.SetActive(true);
        // The exit's y of 1.71 is the same as in LevelThreeDoor; only x differs, -2.45 here
        // against 3.96 there.
        Exit.transform.position = new Vector3(-2.45f, 1.71f, 0f);

        this.ru_TextLevel = "Куда идти?";
        this.ru_TextAnswer = "Верный выход в левом верхнем углу.";
        this.en_TextLevel = "Where to go?";
        this.en_TextAnswer = "The right exit is in the left upper corner.";
        this.it_TextLevel = "Dove andare?";
        this.it_TextAnswer = "L'uscita giusta è in angolo sinistro in alto.";
        this.fr_TextLevel = "Où aller?";
        this.fr_TextAnswer = "La sortie sûre est dans le coin supérieur à gauche.";
        this.sp_TextLevel = "¿A dónde ir?";
        this.sp_TextAnswer = "La salida necesaria está en la esquina superior izquierda.";
        this.gr_TextLevel = "Wohin?";
        this.gr_TextAnswer = "Der richtige Ausgang ist in der linken oberen Ecke.";
        this.pr_TextLevel = "Aonde ir?";
        this.pr_TextAnswer = "A saída correta fica no canto superior esquerdo.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Runs KeyToKeyEmpty, then attaches DoorTrapDestroy to the key and starts the door-opening
    /// animation, so the door looks open from the start.
    /// </summary>
    private void LevelPlayerTrapDoors()
    {
        KeyToKeyEmpty();
        // DoorTrapDestroy receives DoorTrap as its DoorFake before DoorTrap is switched on, so the
        // reference is already in place on the frame the trap door appears.
        Key.AddComponent<DoorTrapDestroy>().DoorFake = this.DoorTrap;
        this.DoorTrap.SetActive(true);

        // Animation.Play looks the clip up by name on DoorAndCastle's legacy Animation component.
        // It returns false without playing if no clip named DoorOpen exists. If the component
        // itself is absent, GetComponent returns null and the call throws.
        DoorAndCastle.GetComponent<Animation>().Play("DoorOpen");

        this.ru_TextLevel = "Бесплатный сыр";
        this.ru_TextAnswer = "Только в мышеловке. Возьми ключ и только тогда иди к выходу.";
        this.en_TextLevel = "Free cheese";
        this.en_TextAnswer = "Only in mouse-trap. Take the key and only then go to exit.";
        this.it_TextLevel = "Formaggio gratis";
        this.it_TextAnswer = "Solo in una trappola per topi. Prendi la chiave e solo allora vai verso l'uscita.";
        this.fr_TextLevel = "Fromage gratuit";
        this.fr_TextAnswer = "Mais dans une souricière. Prends la clé et seulement ensuite, va vers la sortie.";
        this.sp_TextLevel = "El queso gratuito";
        this.sp_TextAnswer = "Sólo en la ratonera. Toma la llave y ve a la salida.";
        this.gr_TextLevel = "Freikäse";
        this.gr_TextAnswer = "Nur in der Mausefalle. Nimm den Schlussel und nur dann komm zum Ausgang.";
        this.pr_TextLevel = "Não existe almoço grátis";
        this.pr_TextAnswer = "Apenas na ratoeira. Toma a chave e só então vai até a saída.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// This level's only scene change is starting the named clip on SpinesCollider's Animation
    /// component. The clip must exist under exactly that name for anything to move.
    /// </summary>
    private void LevelSpinPlatformsUpDown()
    {
        SpinesCollider.GetComponent<Animation>().Play("LevelSpinPlatformsUpDown");

        this.ru_TextLevel = "Не торопись";
        this.ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        this.en_TextLevel = "Don't hurry";
        this.en_TextAnswer = "Too difficult? You can skip the level.";
        this.it_TextLevel = "Non affrettarti";
        this.it_TextAnswer = "È difficile? Puoi saltare un livello.";
        this.fr_TextLevel = "Ne te dépèche pas";
        this.fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        this.sp_TextLevel = "No ten prisa";
        this.sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        this.gr_TextLevel = "Beeil dich nicht!";
        this.gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        this.pr_TextLevel = "Que não estejas \ncom pressa";
        this.pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Activates MoreSpins with no controller attached. LevelSpinsMoreTimeCycle,
    /// LevelSpinsMoreJumpPlayer and LevelSpinsMoreTimeCycleAndKeys switch on the same object and
    /// each add a component to the camera as well.
    /// </summary>
    private void LevelSpinsMore()
    {
        MoreSpins.SetActive(true);

        this.ru_TextLevel = "Новые колючие полы";
        this.ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        this.en_TextLevel = "New prickly floors";
        this.en_TextAnswer = "Too difficult? You can skip the level.";
        this.it_TextLevel = "I nuovi pavimenti spinati";
        this.it_TextAnswer = "È difficile? Puoi saltare un livello.";
        this.fr_TextLevel = "Les nouveaux planchers \nhérissés";
        this.fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        this.sp_TextLevel = "Los nuevos suelos \nespinosos";
        this.sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        this.gr_TextLevel = "Neue Stachelfußböden";
        this.gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        this.pr_TextLevel = "Novos assoalhos que picam";
        this.pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Shows FullSpins and puts a FullSpinsTimeDestroy on the camera object, holding a reference to
    /// it.
    /// </summary>
    private void LevelSpinsFull()
    {
        FullSpins.SetActive(true);
        // The component lives on the camera, not on FullSpins, so it keeps existing if FullSpins
        // is disabled or destroyed and goes away only with the camera object.
        Camera.AddComponent<FullSpinsTimeDestroy>().FullSpins = FullSpins;

        this.ru_TextLevel = "Самый колючий уровень";
        // Nothing in this method sets the ten-second wait that the answer text describes. These
        // strings have to be kept in step by hand with whatever timing the camera component uses.
        this.ru_TextAnswer = "Через 10 секунд колючки исчезнут и можно будет пройти уровень.";
        this.en_TextLevel = "The prickliest level";
        this.en_TextAnswer = "In 10 seconds keys will disappear and you can finish the level.";
        this.it_TextLevel = "Il più spinato livello";
        this.it_TextAnswer = "Fra 10 secondi le spine scompaiono e sarà possibile di superare il livello.";
        this.fr_TextLevel = "Le niveau le plus piquant";
        this.fr_TextAnswer = "Dans 10 secondes les épines disparaissent et on peut passer le niveau. ";
        this.sp_TextLevel = "El nivel más espinoso";
        this.sp_TextAnswer = "Dentro de 10 segundos las llaves desaparecen y entonces se puede pasar el nivel.";
        this.gr_TextLevel = "Das stachelste Level";
        this.gr_TextAnswer = "In 10 Sekunden werden die Stacheln verschwinden und man kann das \nLevel vollenden.";
        this.pr_TextLevel = "O nível que mais pica";
        this.pr_TextAnswer = "Dentro de 10 segundos os espinhos vão desaparecer e pode-se passar o nível.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Follows the same pattern as LevelSpinsFull, but with a FullSpinsTimeCycle component whose
    /// FullSpinsCycle field receives the object switched on just before.
    /// </summary>
    private void LevelSpinsFullTimeCycle()
    {
        FullSpinsTimeCycle.SetActive(true);
        Camera.AddComponent<FullSpinsTimeCycle>().FullSpinsCycle = FullSpinsTimeCycle;

        this.ru_TextLevel = "Планируй каждый шаг";
        this.ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        this.en_TextLevel = "Plan every step";
        this.en_TextAnswer = "Too difficult? You can skip the level.";
        this.it_TextLevel = "Programmare ogni passo";
        this.it_TextAnswer = "È difficile? Puoi saltare un livello.";
        this.fr_TextLevel = "Planifie chaque étape";
        this.fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        this.sp_TextLevel = "Estudia cada paso";
        this.sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        this.gr_TextLevel = "Gleite jeden Schritt!";
        this.gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        this.pr_TextLevel = "Planifica cada passo";
        this.pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Reuses FullSpinsTimeCycle with a separate spike object and replaces the normal left and
    /// right buttons with their run variants.
    /// </summary>
    private void LevelSpinsFullTimeCycleAndPlayerRun()
    {
        FullSpinsTimeCycleAndPlayerRun.SetActive(true);
        // FullSpinsTimeCycle is not tied to one object. It gets FullSpinsTimeCycle in the previous
        // method, FullSpinsTimeCycleAndPlayerRun here, and MoreSpins in the two MoreSpins cycle
        // levels.
        Camera.AddComponent<FullSpinsTimeCycle>().FullSpinsCycle = FullSpinsTimeCycleAndPlayerRun;
        
        // Both walk buttons are hidden and both run buttons are shown, so the on-screen buttons in
        // this level offer only running.
        Joystick.Button_Left.gameObject.SetActive(false);
        Joystick.Button_Right.gameObject.SetActive(false);
        Joystick.Button_LeftRun.gameObject.SetActive(true);
        Joystick.Button_RightRun.gameObject.SetActive(true);

        this.ru_TextLevel = "Хардкор";
        this.ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        this.en_TextLevel = "Hardcore";
        this.en_TextAnswer = "Too difficult? You can skip the level.";
        this.it_TextLevel = "Hardcore";
        this.it_TextAnswer = "È difficile? Puoi saltare un livello.";
        this.fr_TextLevel = "Hardcore";
        this.fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        this.sp_TextLevel = "El Hardcore";
        this.sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        this.gr_TextLevel = "Hardcore";
        this.gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        this.pr_TextLevel = "Hardcore";
        this.pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Starts the same cycling component as the previous two levels, but on MoreSpins, the object
    /// LevelSpinsMore shows without any timer.
    /// </summary>
    private void LevelSpinsMoreTimeCycle()
    {
        MoreSpins.SetActive(true);
        Camera.AddComponent<FullSpinsTimeCycle>().FullSpinsCycle = MoreSpins;

        this.ru_TextLevel = "Запоминай и беги";
        this.ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        this.en_TextLevel = "Keep in mind and run";
        this.en_TextAnswer = "Too difficult? You can skip the level.";
        this.it_TextLevel = "Memorizza e fuggi via";
        this.it_TextAnswer = "È difficile? Puoi saltare un livello.";
        this.fr_TextLevel = "Mémorise et t’enfui";
        this.fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        this.sp_TextLevel = "Guarda y corre";
        this.sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        this.gr_TextLevel = "Merk dich und lief ";
        this.gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        this.pr_TextLevel = "Lembra e corre";
        this.pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Activates MoreSpins and hands a MoreSpinsStealthJumpPlayer on the camera the player
    /// controller and two spike objects.
    /// </summary>
    private void LevelSpinsMoreJumpPlayer()
    {
        MoreSpins.SetActive(true);
        MoreSpinsStealthJumpPlayer moreSpinsStealthJumpPlayer = Camera.AddComponent<MoreSpinsStealthJumpPlayer>();
        moreSpinsStealthJumpPlayer.CurrentPlayerController = Player;
        moreSpinsStealthJumpPlayer.MoreSpins = MoreSpins;
        // SpinsForKey is passed without being activated here, so its active state is whatever the
        // scene gave it, unlike in LevelSpinsMirage, which switches it on.
        moreSpinsStealthJumpPlayer.SpinsForKey = SpinsForKey;

        this.ru_TextLevel = "Опасный прыжок";
        this.ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        this.en_TextLevel = "Dangerous jump";
        this.en_TextAnswer = "Too difficult? You can skip the level.";
        this.it_TextLevel = "Salto mortale";
        this.it_TextAnswer = "È difficile? Puoi saltare un livello.";
        this.fr_TextLevel = "Un saut dangereux";
        this.fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        this.sp_TextLevel = "El salto peligroso";
        this.sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        this.gr_TextLevel = "Gefährlicher Sprung";
        this.gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        this.pr_TextLevel = "Salto perigoso";
        this.pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Hides SpinesMirage, reshapes ColliderMirage's collider, repositions SpinsForKey and adds a
    /// KeyOpenNextDoor to the key.
    /// </summary>
    private void LevelSpinsMirage()
    {
        SpinesMirage.SetActive(false);
        // This resizes the collider that is already there rather than adding one. GetComponent is
        // called twice, and both calls need the BoxCollider2D to be present or they throw.
        ColliderMirage.GetComponent<BoxCollider2D>().offset = new Vector2(0.01165935f, 0.3420405f);
        ColliderMirage.GetComponent<BoxCollider2D>().size = new Vector2(0.160549f, 1.304913f);

        // SpinsForKey is switched on and moved to a fixed point before two of its children are
        // enabled.
        SpinsForKey.SetActive(true);
        SpinsForKey.transform.position = new Vector3(-0.53f, 0.01639274f, 0f);
        // GetChild(1) and GetChild(2) need at least three children. Child 0 keeps whatever active
        // state it had.
        SpinsForKey.transform.GetChild(1).gameObject.SetActive(true);
        SpinsForKey.transform.GetChild(2).gameObject.SetActive(true);
        // KeyOpenNextDoor is added next to the key's existing components. Unlike LevelThreeDoor,
        // nothing is removed from the key here.
        Key.AddComponent<KeyOpenNextDoor>();

        this.ru_TextLevel = "На пролом";
        this.ru_TextAnswer = "Спустись вниз и пробеги насквозь центральную стену.";
        this.en_TextLevel = "Straight ahead";
        this.en_TextAnswer = "Go down and run through the central wall.";
        this.it_TextLevel = "Andar diritto";
        this.it_TextAnswer = "Scendi giù e corri attraverso la parete centrale.";
        this.fr_TextLevel = "Foncer tout droit";
        this.fr_TextAnswer = "Descends en bas et cours à travers le mur central.";
        this.sp_TextLevel = "En derechura";
        this.sp_TextAnswer = "Baja y corre traspasa la pared central.";
        this.gr_TextLevel = "Mit vollen Segeln";
        this.gr_TextAnswer = "Geh oben und lauf durch die Mittelwand.";
        this.pr_TextLevel = "Sem rodeios";
        this.pr_TextAnswer = "Desce abaixo e passa correndo de lado a lado a parede central.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Shows FullSpinsTouchDestroy and moves the exit to (3.34, -1.832), well below the y of 1.71
    /// that LevelThreeDoor and LevelTables use.
    /// </summary>
    private void LevelFullSpinsTouchDestroy()
    {
        FullSpinsTouchDestroy.SetActive(true);
        Exit.transform.position = new Vector3(3.34f, -1.832f, 0f);

        this.ru_TextLevel = "Их больше чем нужно";
        this.ru_TextAnswer = "Сотри пальцем лишние колючки с уровня.";
        this.en_TextLevel = "There are more of them \nthan you need";
        this.en_TextAnswer = "Rub out of the level unnecessary prickles with your finger.";
        this.it_TextLevel = "Sono più numerosi \ndel necessario";
        this.it_TextAnswer = "Cancella con un dito le spine di troppo dal livello. ";
        this.fr_TextLevel = "Il sont plus que \nnécessaire";
        this.fr_TextAnswer = "Efface à l’aide du doigt les épines de trop du niveau.";
        this.sp_TextLevel = "Son más que debían ser";
        this.sp_TextAnswer = "Limpia con el dedo las espinas innecesarias del nivel.";
        this.gr_TextLevel = "Sie sind zu viel";
        this.gr_TextAnswer = "Wisch überflüssige Stacheln aus dem Level mit dem Finger ab.";
        this.pr_TextLevel = "Estes são mais que \né preciso";
        this.pr_TextAnswer = "Apaga com o dedo os espinhos excessivos do nível.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// The steps run in this order: move KeyPos to positionKey entry 5, hide Key, show and start
    /// cycling MoreSpins, then show KeyPosForKey_1. Hiding Key does not undo the KeyPos move.
    /// </summary>
    private void LevelSpinsMoreTimeCycleAndKeys()
    {
        KeyPos.transform.position = this.positionKey[5].position;
        Key.SetActive(false);
        MoreSpins.SetActive(true);
        Camera.AddComponent<FullSpinsTimeCycle>().FullSpinsCycle = MoreSpins;
        KeyPosForKey_1.SetActive(true);

        this.ru_TextLevel = "Будь внимательней";
        this.ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        this.en_TextLevel = "Be attentive";
        this.en_TextAnswer = "Too difficult? You can skip the level.";
        this.it_TextLevel = "Stai più attento";
        this.it_TextAnswer = "È difficile? Puoi saltare un livello.";
        this.fr_TextLevel = "Sois plus attentif";
        this.fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        this.sp_TextLevel = "Sé atento";
        this.sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        this.gr_TextLevel = "Sei aufmerksamer";
        this.gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        this.pr_TextLevel = "Sê mais atento";
        this.pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
    /// <summary>
    /// Shows the rotating stick and sets the speed of its StickSpinsRotate component to 100.
    /// </summary>
    private void LevelStickSpins()
    {
        StickSpins.SetActive(true);
        // StickSpinsRotate must already be on StickSpins. Otherwise GetComponent returns null and
        // the assignment throws NullReferenceException.
        StickSpins.GetComponent<StickSpinsRotate>().speed = 100f;

        this.ru_TextLevel = "Мельница";
        this.ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        this.en_TextLevel = "Windmill";
        this.en_TextAnswer = "Too difficult? You can skip the level.";
        this.it_TextLevel = "Mulino";
        this.it_TextAnswer = "È difficile? Puoi saltare un livello.";
        this.fr_TextLevel = "Moulin";
        this.fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        this.sp_TextLevel = "El molino";
        this.sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        this.gr_TextLevel = "Mühle";
        this.gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        this.pr_TextLevel = "Moinho";
        this.pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
        this.ja_TextLevel = "";
        this.ja_TextAnswer = "";
        this.ch_TextLevel = "";
        this.ch_TextAnswer = "";
        this.ko_TextLevel = "";
        this.ko_TextAnswer = "";
    }
}
