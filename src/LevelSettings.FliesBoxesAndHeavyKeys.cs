/*
 * Sets up individual levels of a 2D game. Each parameterless method switches on, moves or rewires
 * scene objects held in fields of the partial LevelSettings class, then fills the per-language
 * title (TextLevel) and hint (TextAnswer) fields for that level. Data flows one way: from the
 * chosen method into those shared fields and into Unity components such as Animation,
 * BoxRandomMove, Rigidbody2D, BoxCollider2D and SpriteRenderer. The methods never call each other;
 * the only helper they share is KeyToKeyEmpty. Nothing here reverses a change, so a method's
 * result depends on the scene state it starts from, and running two of them in one scene stacks
 * their effects.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;

#region
public partial class LevelSettings : MonoBehaviour
{
    #region Level new_1
    /// <summary>
    /// Shows the spinning stick and starts its flight clip, then overwrites all twenty language
    /// fields (ten languages, a title and a hint each) with this level's strings. In each pair, //0
    /// marks the title and //1 the hint.
    /// </summary>
    void LevelStickSpinsFly()
    {
        // The object is activated before Play is called, because the legacy Animation component
        // only plays clips on an active object.
        StickSpins.SetActive(true);
        // The value 500 is passed to StickSpinsRotate unchanged; nothing here converts it, so its
        // unit is whatever that component applies.
        StickSpins.GetComponent<StickSpinsRotate>().speed = 500;
        // Play looks the clip up by name. If StickSpins' Animation has no clip with this exact
        // name, Play returns false and no clip starts.
        StickSpins.GetComponent<Animation>().Play("LevelStickSpinsFly");
        //0
        ru_TextLevel = "Злобный бумеранг";
        //1
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        //0
        en_TextLevel = "Angry boomerang";
        //1
        en_TextAnswer = "Too difficult? You can skip the level.";
        //0
        it_TextLevel = "Un boomerang cattivo";
        //1
        it_TextAnswer = "È difficile? Puoi saltare un livello.";
        //0
        fr_TextLevel = "Boumerang méchant";
        //1
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        //0
        sp_TextLevel = "El bumerang maligno";
        //1
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        //0
        gr_TextLevel = "Böser Bumerang";
        //1
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        //0
        pr_TextLevel = "Bumerangue maldoso";
        //1
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        // In every method except LevelReverseAndNoFall, the Japanese, Chinese and Korean fields
        // are assigned "" for both title and hint. They are still written, so each call replaces
        // whatever a previous call left in all twenty fields.
        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }
    #endregion Level new_1
    #region Level new_2
    /// <summary>
    /// Same setup as LevelStickSpinsFly, with the same speed of 500. It differs only in the clip
    /// name and the "2" suffix on each title; the hint strings are identical to the first variant.
    /// </summary>
    void LevelStickSpinsFlyTwo()
    {
        StickSpins.SetActive(true);
        StickSpins.GetComponent<StickSpinsRotate>().speed = 500;
        // This clip must sit on the same StickSpins Animation component as the LevelStickSpinsFly
        // clip, since both variants play through it.
        StickSpins.GetComponent<Animation>().Play("LevelStickSpinsFlyTwo");
        //0
        ru_TextLevel = "Злобный бумеранг 2";
        //1
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        //0
        en_TextLevel = "Angry boomerang 2";
        //1
        en_TextAnswer = "Too difficult? You can skip the level.";
        //0
        it_TextLevel = "Un boomerang cattivo 2";
        //1
        it_TextAnswer = "È difficile? Puoi saltare un livello.";
        //0
        fr_TextLevel = "Boumerang méchant 2";
        //1
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        //0
        sp_TextLevel = "El bumerang maligno 2";
        //1
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        //0
        gr_TextLevel = "Böser Bumerang 2";
        //1
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        //0
        pr_TextLevel = "Bumerangue maldoso 2";
        //1
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }
    #endregion Level new_2
    #region Level new_3
    /// <summary>
    /// Flight-path level that activates FlyPos and starts one clip on it. Unlike the stick levels,
    /// no component value is set here.
    /// </summary>
    void LevelFlyTrajectory()
    {
        FlyPos.SetActive(true);
        // LevelFlyTrajectoryTwo later plays this same clip name on FlyPos, so renaming the clip
        // affects both levels.
        FlyPos.GetComponent<Animation>().Play("LevelFlyTrajectory");
        //0
        ru_TextLevel = "Твой новый \"друг`";
        //1
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        //0
        en_TextLevel = "Your new \"friend`";
        //1
        en_TextAnswer = "Too difficult? You can skip the level.";
        //0
        it_TextLevel = "Il tuo nuovo \"amico`";
        //1
        it_TextAnswer = "È difficile? Puoi saltare un livello.";
        //0
        fr_TextLevel = "Ton nouvel \"ami`";
        //1
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        //0
        sp_TextLevel = "Tu \"amigo` nuevo";
        //1
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        //0
        gr_TextLevel = "Dein neuer \"Freund`";
        //1
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        //0
        pr_TextLevel = "Teu novo \"amigo`";
        //1
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }
    #endregion Level new_3
    #region Level new_4
    /// <summary>
    /// Combines two animated flyers. FlyPos replays the clip from LevelFlyTrajectory, FlyPosTwo
    /// gets its own clip, and a third object is switched on. Each object is activated before its
    /// Play call, as in the other animated levels.
    /// </summary>
    void LevelFlyTrajectoryTwo()
    {
        FlyPos.SetActive(true);
        FlyPos.GetComponent<Animation>().Play("LevelFlyTrajectory");
        FlyPosTwo.SetActive(true);
        FlyPosTwo.GetComponent<Animation>().Play("LevelFlyTrajectoryTwo");
        // ActiveFlyThree is only activated; this method starts no clip on it and sets none of its
        // values.
        ActiveFlyThree.SetActive(true);
        //0
        ru_TextLevel = "Двойные неприятности";
        //1
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        //0
        en_TextLevel = "Double trouble";
        //1
        en_TextAnswer = "Too difficult? You can skip the level.";
        //0
        it_TextLevel = "Doppia  seccatura ";
        //1
        it_TextAnswer = "È difficile? Puoi saltare un livello.";
        //0
        fr_TextLevel = "Double ennui";
        //1
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        //0
        sp_TextLevel = "El doble disgusto";
        //1
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        //0
        gr_TextLevel = "Doppel unannehmlichkeiten";
        //1
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        //0
        pr_TextLevel = "Aborrecimentos duplos";
        //1
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }
    #endregion Level new_4
    #region Level new_5
    /// <summary>
    /// Activates the tappable flyer and starts its clip. The hint strings in this level tell the
    /// player to press the flyer rather than offering to skip.
    /// </summary>
    void LevelFlyTapDestroy()
    {
        FlyPosTapDestroy.SetActive(true);
        // The clip name ends in "Four" although the method and object names do not, so clip names
        // cannot be derived from method names when editing these levels.
        FlyPosTapDestroy.GetComponent<Animation>().Play("LevelFlyTrajectoryFour");
        //0
        ru_TextLevel = "Надоедливый шмель";
        //1
        ru_TextAnswer = "Нажми пальцем на шмеля, чтобы оглушить его.";
        //0
        en_TextLevel = "Troublesome bumble-bee";
        //1
        en_TextAnswer = "Press the bumble-bee with your finger to stun it.";
        //0
        it_TextLevel = "Un bombo noioso";
        //1
        it_TextAnswer = "Premi il dito sul bombo per lo stordire.";
        //0
        fr_TextLevel = "Bourdon embêtant";
        //1
        fr_TextAnswer = "Appuye ton doigt sur le bourdon pour l’étourdir.";
        //0
        sp_TextLevel = "El abejorro molesto";
        //1
        sp_TextAnswer = "Aprieta con el dedo el abejorro para ensordecerlo.";
        //0
        gr_TextLevel = "Lästige Hummel";
        //1
        gr_TextAnswer = "Klick die Hummel mit dem Finger an, um sie zu betäuben.";
        //0
        pr_TextLevel = "Zangão impertinente";
        //1
        pr_TextAnswer = "Faça pressão sobre o zangão para aturdi-lo.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }
    #endregion Level new_5
    #region Level new_6
    /// <summary>
    /// Activates FlyPosFive and plays its clip. Here the clip name matches the method name.
    /// </summary>
    void LevelFlyTrajectoryFive()
    {
        FlyPosFive.SetActive(true);
        FlyPosFive.GetComponent<Animation>().Play("LevelFlyTrajectoryFive");
        //0
        ru_TextLevel = "Патрульный шмель";
        //1
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        //0
        en_TextLevel = "Patrol bumble-bee";
        //1
        en_TextAnswer = "Too difficult? You can skip the level.";
        //0
        it_TextLevel = "Un bombo di guardia";
        //1
        it_TextAnswer = "È difficile? Puoi saltare un livello.";
        //0
        fr_TextLevel = "Bourdon de patrouille";
        //1
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        //0
        sp_TextLevel = "El abejorro patrulador";
        //1
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        //0
        gr_TextLevel = "Streifenhummel";
        //1
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        //0
        pr_TextLevel = "Zangão de patrulha";
        //1
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }
    #endregion Level new_6
    #region Level new_7
    /// <summary>
    /// Box level: turns on one generator object and sets its BoxRandomMove.DirectionXPos to 1. The
    /// "\n" escape puts a line break into the French and Portuguese titles.
    /// </summary>
    void LevelGenerateBoxsDown()
    {
        GenerateBoxsOne.SetActive(true);
        // DirectionXPos is 1 here, 1 and 2 for the two generators in LevelGenerateBoxsDownUp, and
        // 0 in LevelGenerateBoxsToPlayer. What each value selects is decided inside BoxRandomMove.
        GenerateBoxsOne.GetComponent<BoxRandomMove>().DirectionXPos = 1;
        //0
        ru_TextLevel = "Осторожно, осадки!";
        //1
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        //0
        en_TextLevel = "Look out! Fallout!";
        //1
        en_TextAnswer = "Too difficult? You can skip the level.";
        //0
        it_TextLevel = "Attento, precipitazioni! ";
        //1
        it_TextAnswer = "È difficile? Puoi saltare un livello.";
        //0
        fr_TextLevel = "Méfie-toi de précipitations \natmosphériques!";
        //1
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        //0
        sp_TextLevel = "¡Cuidado el mal tiempo!";
        //1
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        //0
        gr_TextLevel = "Vorsichtig! Niederschläge!";
        //1
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        //0
        pr_TextLevel = "Cuidado, precipitações \natmosféricas!";
        //1
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }
    #endregion Level new_7
    #region Level new_8
    /// <summary>
    /// Uses both box generators at once, each with a different DirectionXPos, so two BoxRandomMove
    /// components run side by side.
    /// </summary>
    void LevelGenerateBoxsDownUp()
    {
        GenerateBoxsOne.SetActive(true);
        // GenerateBoxsOne keeps the value 1 used in LevelGenerateBoxsDown, so this level adds a
        // second generator to that setup rather than replacing it.
        GenerateBoxsOne.GetComponent<BoxRandomMove>().DirectionXPos = 1;
        GenerateBoxsTwo.SetActive(true);
        // The second generator is activated before its DirectionXPos is written. Any code that
        // reads the field while the object becomes active still sees its previous value.
        GenerateBoxsTwo.GetComponent<BoxRandomMove>().DirectionXPos = 2;
        //0
        ru_TextLevel = "Оживленное движение";
        //1
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        //0
        en_TextLevel = "Busy traffic";
        //1
        en_TextAnswer = "Too difficult? You can skip the level.";
        //0
        it_TextLevel = "Viavai";
        //1
        it_TextAnswer = "È difficile? Puoi saltare un livello.";
        //0
        fr_TextLevel = "Trafic intense";
        //1
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        //0
        sp_TextLevel = "Hay mucho tráfico";
        //1
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        //0
        gr_TextLevel = "Stärker Verkehr";
        //1
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        //0
        pr_TextLevel = "Circulação movimentada";
        //1
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }
    #endregion Level new_8
    #region Level new_9
    /// <summary>
    /// Single-generator level like LevelGenerateBoxsDown, but with DirectionXPos set to 0 instead
    /// of 1.
    /// </summary>
    void LevelGenerateBoxsToPlayer()
    {
        GenerateBoxsOne.SetActive(true);
        GenerateBoxsOne.GetComponent<BoxRandomMove>().DirectionXPos = 0;
        //0
        ru_TextLevel = "Бомбардировка";
        //1
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        //0
        en_TextLevel = "Bombing";
        //1
        en_TextAnswer = "Too difficult? You can skip the level.";
        //0
        it_TextLevel = "Bombardamento";
        //1
        it_TextAnswer = "È difficile? Puoi saltare un livello.";
        //0
        fr_TextLevel = "Attentat à la bombe";
        //1
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        //0
        sp_TextLevel = "El bombardeo";
        //1
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        //0
        gr_TextLevel = "Bombardierung";
        //1
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        //0
        pr_TextLevel = "Bombardeamento";
        //1
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }
    #endregion Level new_9
    #region Level new_10
    /// <summary>
    /// Removes both side platforms and turns on BoxTaps. Nothing is moved or animated in this
    /// level.
    /// </summary>
    void LevelBoxsStairs()
    {
        // SetActive(false) also disables the platforms' colliders and child objects, so they no
        // longer take part in physics or rendering.
        PlatformLeft.SetActive(false);
        PlatformRight.SetActive(false);
        BoxTaps.SetActive(true);
        //0
        ru_TextLevel = "Время собирать ящики";
        //1
        ru_TextAnswer = "Строй из ящиков башни, чтобы пройти уровень.";
        //0
        en_TextLevel = "Time to gather boxes";
        //1
        en_TextAnswer = "Too difficult? You can skip the level.";
        //0
        it_TextLevel = "È l'ora di cogliere \nle casse";
        //1
        it_TextAnswer = "È difficile? Puoi saltare un livello.";
        //0
        fr_TextLevel = "Temps de recueillir \nles boîtes";
        //1
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        //0
        sp_TextLevel = "Es hora de recoger \ncajones";
        //1
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        //0
        gr_TextLevel = "Zeit die Kästen \nzu sammeln";
        //1
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        //0
        pr_TextLevel = "Hora para equipar \nas caixas";
        //1
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        // Several titles above contain "\n", which breaks them onto two lines wherever the string
        // is displayed.
        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }
    #endregion Level new_10
    #region Level new_11
    /// <summary>
    /// Door level. The key helpers are reset first, the collider on the door's first child is
    /// removed, the troll keys are shown, the key holder is moved, and the door's two children are
    /// redrawn in a fixed order.
    /// </summary>
    void LevelDoorMirage()
    {
        // KeyToKeyEmpty runs before any door or key change here; LevelTorchOpenDoor calls it last
        // instead.
        KeyToKeyEmpty();
        // Removing this BoxCollider2D means the door's first child no longer collides through that
        // collider. Unity's Destroy takes effect at the end of the current frame, so the component
        // still exists for the rest of this method.
        Destroy(Door.transform.GetChild(0).GetComponent<BoxCollider2D>());
        TrollKeys.SetActive(true);
        // Index 13 requires positionKey to hold at least 14 entries. LevelKeysHeavy uses the same
        // index for the key holder.
        KeyPos.transform.position = positionKey[13].position;
        // With sortingOrder 7 and 8, child 1 is drawn over child 0 within their sorting layer,
        // because a higher sortingOrder renders later.
        Door.transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = 7;
        Door.transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = 8;
        //0
        ru_TextLevel = "Кругом обман";
        //1
        ru_TextAnswer = "Беги к выходу и пройди дверь насквозь.";
        //0
        en_TextLevel = "Everybody lies";
        //1
        en_TextAnswer = "Run to the exit and go straight through the door.";
        //0
        it_TextLevel = "Inganno tutt'intorno";
        //1
        it_TextAnswer = "Corri verso l'uscita e passi attraverso la porta.";
        //0
        fr_TextLevel = "Cercle de la supercherie";
        //1
        fr_TextAnswer = "Cours vers la sortie et passe à travers la porte.";
        //0
        sp_TextLevel = "Todos engañan";
        //1
        sp_TextAnswer = "Corre a la salida y traspasa la puerta.";
        //0
        gr_TextLevel = "Das ist fauler Zauber";
        //1
        gr_TextAnswer = "Lauf zum Ausgang und geh durch die Tür.";
        //0
        pr_TextLevel = "Embuste ao redor";
        //1
        pr_TextAnswer = "Corre até a saída e passa a porta de lado a lado.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }
    #endregion Level new_11
    #region Level new_12
    /// <summary>
    /// Mirrored key level. The main key is hidden and the first key holder shown, two other holders
    /// and the player are placed at fixed world coordinates, and the whole Level is flipped
    /// horizontally.
    /// </summary>
    void LevelReverseAndKeys()
    {
        // KeyPosForKey_2 and KeyPosForKey_3 are only repositioned below, not activated; this
        // method shows only KeyPosForKey_1.
        Key.SetActive(false);
        KeyPosForKey_1.SetActive(true);
        KeyPos.transform.position = positionKey[0].position;
        // These are world-space coordinates with z fixed at 0. They are not affected by Level's
        // mirroring, which is applied two lines later.
        KeyPosForKey_2.transform.position = new Vector3(1.98f, 1.48f, 0.0f);
        KeyPosForKey_3.transform.position = new Vector3(-3.46f, 1.46f, 0.0f);
        // A negative x scale mirrors Level and all its children around Level's pivot. For example,
        // a child at local x 2.0 ends up 2.0 units to the left of the pivot instead of to the
        // right.
        Level.transform.localScale = new Vector3(-1.0f, 1.0f, 1.0f);
        // This sets the player's world position, so the mirror does not change it. The implicit
        // Vector2-to-Vector3 conversion sets z to 0. The point lies 0.02 units right of and 0.03
        // units above KeyPosForKey_3 at (-3.46, 1.46).
        PlayerGameObject.transform.position = new Vector2(-3.44f, 1.49f);
        //0
        ru_TextLevel = "Шаг за шагом, ключ \nза ключом";
        //1
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        //0
        en_TextLevel = "Step by step, \n   key by key";
        //1
        en_TextAnswer = "Too difficult? You can skip the level.";
        //0
        it_TextLevel = "Passo passo, chiave chiave";
        //1
        it_TextAnswer = "È difficile? Puoi saltare un livello.";
        //0
        fr_TextLevel = "Étape par étape, la \nclé par la clé";
        //1
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        //0
        sp_TextLevel = "Paso a paso, llave \na llave";
        //1
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        //0
        gr_TextLevel = "Schritt vor Schritt, \nSchlüssel vor Schlüssel";
        //1
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        //0
        pr_TextLevel = "Passo a passo, chave \npor chave";
        //1
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }
    #endregion Level new_12
    #region Level new_13
    /// <summary>
    /// Upside-down falling level. Unlike the others, it also fills the Japanese, Chinese and Korean
    /// titles, while their hints stay "".
    /// </summary>
    void LevelReverseAndNoFall()
    {
        // Rotate adds 180 degrees about z to the camera's current rotation instead of setting an
        // absolute angle, so applying it twice would return the view to upright.
        Camera.transform.Rotate(0.0f, 0.0f, 180.0f);
        PlatformLeft.SetActive(false);
        PlatformRight.SetActive(false);
        // Only Level's first child is switched off; Level must have at least one child, and any
        // other children stay active.
        Level.transform.GetChild(0).gameObject.SetActive(false);
        // The player's vertical velocity starts at -1 here rather than being left as it was.
        Player.velocityY = -1.0f;
        Teleport.SetActive(true);
        //0
        ru_TextLevel = "Свободное падение";
        //1
        ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
        //0
        en_TextLevel = "Free fall";
        //1
        en_TextAnswer = "Too difficult? You can skip the level.";
        //0
        it_TextLevel = "Caduta libera";
        //1
        it_TextAnswer = "È difficile? Puoi saltare un livello.";
        //0
        fr_TextLevel = "La chute libre";
        //1
        fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
        //0
        sp_TextLevel = "La caída libre";
        //1
        sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
        //0
        gr_TextLevel = "Freifall";
        //1
        gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
        //0
        pr_TextLevel = "Queda livre";
        //1
        pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
        //0
        ja_TextLevel = "自由落下";
        //1
        ja_TextAnswer = "";
        //0
        ch_TextLevel = "自由下落";
        //1
        ch_TextAnswer = "";
        //0
        ko_TextLevel = "자유 낙하";
        //1
        ko_TextAnswer = "";
    }
    #endregion Level new_13
    #region Level new_14
    /// <summary>
    /// Heavy-keys level. The door gets a DoorCountKey and the player and door swap tags. The main
    /// key and three key copies lose their usual key scripts and become solid, gravity-driven
    /// bodies with the same collider box and animator controller. The hint's count of 4 matches the
    /// main key plus the three copies prepared here.
    /// </summary>
    void LevelKeysHeavy()
    {
        // Player and Finish are built-in Unity tags, so these assignments need no project tag
        // setup. Together with the door child's "Player" tag set further down, any tag check
        // elsewhere sees these two objects in swapped roles.
        Player.tag = "Finish";
        // AddComponent returns the new DoorCountKey, whose Door field is pointed back at the door
        // root. The next line fetches the same component again with GetComponent to set Flash.
        Door.transform.GetChild(0).gameObject.AddComponent<DoorCountKey>().Door = Door;
        // Flash is read from the main key's KeyOpenDoor here, while that component still exists;
        // it is destroyed further down.
        Door.transform.GetChild(0).gameObject.GetComponent<DoorCountKey>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        Door.transform.GetChild(0).tag = "Player";
        KeyPos.transform.position = positionKey[13].position;
        // A Rigidbody2D added with default settings is dynamic with gravity scale 1, so the key
        // falls and is pushed by collisions.
        Key.AddComponent<Rigidbody2D>();
        // With isTrigger off the collider is solid, so keys rest on surfaces and on each other
        // instead of passing through.
        Key.GetComponent<BoxCollider2D>().isTrigger = false;
        // The same offset and size are applied to all four keys, so every key collides as an
        // identical box. The values are in each key's local units.
        Key.GetComponent<BoxCollider2D>().offset = new Vector2(0.0139055f, 0.0043255f);
        Key.GetComponent<BoxCollider2D>().size = new Vector2(0.2459398f, 0.2051825f);
        Key.GetComponent<Animator>().runtimeAnimatorController = KeyAnimatorBlesk;
        // Each holder's first child is taken as a key copy. GetChild(0) throws if a holder has no
        // children, so each holder must already contain one.
        GameObject KeyCopyOne = KeyPosForKey_1.transform.GetChild(0).gameObject;
        GameObject KeyCopyTwo = KeyPosForKey_2.transform.GetChild(0).gameObject;
        GameObject KeyCopyThree = KeyPosForKey_3.transform.GetChild(0).gameObject;
        // KeyToKey is removed from each copy and KeyOpenDoor from the main key, so none of these
        // four objects runs that logic in this level. The removals complete at the end of the
        // frame.
        Destroy(KeyCopyOne.GetComponent<KeyToKey>());
        Destroy(KeyCopyTwo.GetComponent<KeyToKey>());
        Destroy(KeyCopyThree.GetComponent<KeyToKey>());
        Destroy(Key.GetComponent<KeyOpenDoor>());
        // The holders are activated only after the copies' script removals are queued. Each copy
        // then gets the same physics setup as the main key.
        KeyPosForKey_1.SetActive(true);
        KeyPosForKey_2.SetActive(true);
        KeyPosForKey_3.SetActive(true);
        KeyCopyOne.AddComponent<Rigidbody2D>();
        KeyCopyOne.GetComponent<BoxCollider2D>().isTrigger = false;
        KeyCopyOne.GetComponent<BoxCollider2D>().offset = new Vector2(0.0139055f, 0.0043255f);
        KeyCopyOne.GetComponent<BoxCollider2D>().size = new Vector2(0.2459398f, 0.2051825f);
        KeyCopyOne.GetComponent<Animator>().runtimeAnimatorController = KeyAnimatorBlesk;
        KeyCopyTwo.AddComponent<Rigidbody2D>();
        KeyCopyTwo.GetComponent<BoxCollider2D>().isTrigger = false;
        KeyCopyTwo.GetComponent<BoxCollider2D>().offset = new Vector2(0.0139055f, 0.0043255f);
        KeyCopyTwo.GetComponent<BoxCollider2D>().size = new Vector2(0.2459398f, 0.2051825f);
        KeyCopyTwo.GetComponent<Animator>().runtimeAnimatorController = KeyAnimatorBlesk;
        // Copies two and one move to positionKey indices 10 and 14, so positionKey needs at least
        // 15 entries. Copy three keeps the place it has under KeyPosForKey_3.
        KeyCopyTwo.transform.position = positionKey[10].position;
        KeyCopyOne.transform.position = positionKey[14].position;
        KeyCopyThree.AddComponent<Rigidbody2D>();
        KeyCopyThree.GetComponent<BoxCollider2D>().isTrigger = false;
        KeyCopyThree.GetComponent<BoxCollider2D>().offset = new Vector2(0.0139055f, 0.0043255f);
        KeyCopyThree.GetComponent<BoxCollider2D>().size = new Vector2(0.2459398f, 0.2051825f);
        // KeyAnimatorBlesk replaces the animator controller on all four keys, so each key plays
        // from that controller rather than its previous one.
        KeyCopyThree.GetComponent<Animator>().runtimeAnimatorController = KeyAnimatorBlesk;
        //0
        ru_TextLevel = "Всех их соберём";
        //1
        ru_TextAnswer = "Принеси все 4 ключа к двери.";
        //0
        en_TextLevel = "Gather them all";
        //1
        en_TextAnswer = "Bring all 4 keys to the door.";
        //0
        it_TextLevel = "Cogliamo tutti quanti";
        //1
        it_TextAnswer = "Porta tutte e 4 le chiavi verso la porta.";
        //0
        fr_TextLevel = "On les réuni tous";
        //1
        fr_TextAnswer = "Apporte toutes les 4 clés jusqu’à la porte.";
        //0
        sp_TextLevel = "Los rogeremos todo!";
        //1
        sp_TextAnswer = "Trae todas cuatro llave a la puerta.";
        //0
        gr_TextLevel = "Sammeln wir sie alle";
        //1
        gr_TextAnswer = "Bring alle 4 Schlüssel zur Tür.";
        //0
        pr_TextLevel = "Reunimos os todos";
        //1
        pr_TextAnswer = "Traz todas as 4 chaves para a porta.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }
    #endregion Level new_14
    #region Level new_15
    /// <summary>
    /// Torch level. The first three children of Torchs are turned into draggable keys: each gets
    /// its collider enabled, the "Key" tag, DragAndDrop and KeyOpenDoor components, Door and Flash
    /// copied from the main Key, and a weightless body. The same player/door tag swap as in
    /// LevelKeysHeavy is applied.
    /// </summary>
    void LevelTorchOpenDoor()
    {
        Player.tag = "Finish";
        // Torchs must have at least three children; GetChild throws for a missing index.
        Torchs.transform.GetChild(0).GetComponent<BoxCollider2D>().enabled = true;
        Torchs.transform.GetChild(1).GetComponent<BoxCollider2D>().enabled = true;
        Torchs.transform.GetChild(2).GetComponent<BoxCollider2D>().enabled = true;
        // Assigning a tag that is not defined in the project's tag list throws in Unity, so "Key"
        // must exist there.
        Torchs.transform.GetChild(0).gameObject.tag = "Key";
        Torchs.transform.GetChild(1).gameObject.tag = "Key";
        Torchs.transform.GetChild(2).gameObject.tag = "Key";
        Torchs.transform.GetChild(0).gameObject.AddComponent<DragAndDrop>();
        Torchs.transform.GetChild(1).gameObject.AddComponent<DragAndDrop>();
        Torchs.transform.GetChild(2).gameObject.AddComponent<DragAndDrop>();
        // Each new KeyOpenDoor starts with unset fields. The lines after it fill Door and Flash
        // from the main Key's KeyOpenDoor, which this level does not destroy.
        Torchs.transform.GetChild(0).gameObject.AddComponent<KeyOpenDoor>();
        Torchs.transform.GetChild(1).gameObject.AddComponent<KeyOpenDoor>();
        Torchs.transform.GetChild(2).gameObject.AddComponent<KeyOpenDoor>();
        Torchs.transform.GetChild(0).gameObject.GetComponent<KeyOpenDoor>().Door = Key.GetComponent<KeyOpenDoor>().Door;
        Torchs.transform.GetChild(1).gameObject.GetComponent<KeyOpenDoor>().Door = Key.GetComponent<KeyOpenDoor>().Door;
        Torchs.transform.GetChild(2).gameObject.GetComponent<KeyOpenDoor>().Door = Key.GetComponent<KeyOpenDoor>().Door;
        Torchs.transform.GetChild(0).gameObject.GetComponent<KeyOpenDoor>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        Torchs.transform.GetChild(1).gameObject.GetComponent<KeyOpenDoor>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        Torchs.transform.GetChild(2).gameObject.GetComponent<KeyOpenDoor>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
        // Gravity scale 0 keeps each torch's new dynamic body from falling while still letting
        // collisions and dragging move it.
        Torchs.transform.GetChild(0).gameObject.AddComponent<Rigidbody2D>().gravityScale = 0.0f;
        Torchs.transform.GetChild(1).gameObject.AddComponent<Rigidbody2D>().gravityScale = 0.0f;
        Torchs.transform.GetChild(2).gameObject.AddComponent<Rigidbody2D>().gravityScale = 0.0f;
        // The door's first child takes the "Player" tag while the player object carries "Finish",
        // matching LevelKeysHeavy.
        Door.transform.GetChild(0).tag = "Player";
        // KeyToKeyEmpty runs only after all torch changes, the reverse of the order in
        // LevelDoorMirage.
        KeyToKeyEmpty();
        //0
        ru_TextLevel = "Поджигай";
        //1
        ru_TextAnswer = "Нажми и удерживай пальцем любой факел и перенеси его к двери.";
        //0
        en_TextLevel = "Set fire";
        //1
        en_TextAnswer = "Push and hold with your finger any torch and move it to the door.";
        //0
        it_TextLevel = "Dai fuoco";
        //1
        it_TextAnswer = "Fai clic e tieni premuto il dito su qualsiasi torcia e la trascini verso la porta.";
        //0
        fr_TextLevel = "Mettre à feu";
        //1
        fr_TextAnswer = "Clique et maintiens par le doigt n’importe quelle torche et la transfère vers la porte.";
        //0
        sp_TextLevel = "Enciede";
        //1
        sp_TextAnswer = "Aprieta y manten con el dedo cualquier antorcha y llévala a la puerta.";
        //0
        gr_TextLevel = "Zünde an!";
        //1
        gr_TextAnswer = "Klick beliebige Fackel an, halt sie mit dem Finger und bring sie zur Tür.";
        //0
        pr_TextLevel = "Licita fogo";
        //1
        pr_TextAnswer = "Faça pressão e retém com o dedo qualquer facho e leva-o até a porta.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }
    #endregion Level new_15
    #region Level new_16
    /// <summary>
    /// Slow-motion web level: slows global game time and shows the Web object. The hints here offer
    /// skipping for being too slow rather than too hard.
    /// </summary>
    void LevelWeb()
    {
        // Time.timeScale is global and this method never resets it. At 0.4, scaled Time.deltaTime
        // and physics advance at 40 percent speed, so one real second covers 0.4 seconds of game
        // time. This lasts across later scenes until other code sets it back.
        Time.timeScale = 0.4f;
        // Web is activated after the time scale changes, so its components start running with game
        // time already slowed.
        Web.SetActive(true);
        //0
        ru_TextLevel = "Фу! Паутина!";
        //1
        ru_TextAnswer = "Слишком медленно? Пропусти уровень.";
        //0
        en_TextLevel = "Ugh! Web!";
        //1
        en_TextAnswer = "Too slow? Skip the level.";
        //0
        it_TextLevel = "Uff! Ragnatela!";
        //1
        it_TextAnswer = "Troppo lento? Salta un livello.";
        //0
        fr_TextLevel = "Fu! Toile d’araignée!";
        //1
        fr_TextAnswer = "Trop lent? Saute le niveau.";
        //0
        sp_TextLevel = "¡Puf! ¡Telaraña!";
        //1
        sp_TextAnswer = "¿Muy lento? Salta el nivel.";
        //0
        gr_TextLevel = "Pfui! Spinngewebe!";
        //1
        gr_TextAnswer = "Zu langsam? Lies das Level fort.";
        //0
        pr_TextLevel = "Uf! Teia de aranha!";
        //1
        pr_TextAnswer = "Demasiado lento? Deixa passar o nível.";

        ja_TextLevel = "";
        ja_TextAnswer = "";

        ch_TextLevel = "";
        ch_TextAnswer = "";

        ko_TextLevel = "";
        ko_TextAnswer = "";
    }
    #endregion Level new_16
}
#endregion
