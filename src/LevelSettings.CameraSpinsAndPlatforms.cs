/*
 * Sets up the gimmick for one level at a time: each method changes scene objects the class already
 * holds, then assigns a title and a hint for each of ten language prefixes. The scene changes take
 * three forms: attaching a behaviour component, switching objects or sprite renderers on or off,
 * or starting a named clip on an Animation component. The methods share only the class's fields,
 * and every one of them writes all twenty TextLevel and TextAnswer fields, so whichever method ran
 * last decides the texts. None of them reverts what another sets, so calling two on the same scene
 * stacks their effects.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class LevelSettings : MonoBehaviour {

	/// <summary>
	/// Attaches the CameraDecreases behaviour to the Camera object, then writes the level texts.
	/// AddComponent is called on the Camera field, so Camera is a GameObject, not a Camera
	/// component.
	/// </summary>
	void LevelDecreases()
	{
		// AddComponent adds a new instance on each call, so running this method twice leaves two
		// CameraDecreases components on the camera.
		Camera.AddComponent<CameraDecreases>();
		// The texts come in TextLevel/TextAnswer pairs per language prefix, in the same order in
		// every method; a later level method overwrites all of them.
		ru_TextLevel = "Земля в иллюминаторе";
		ru_TextAnswer = "Земля в иллюминаторе видна.";
		en_TextLevel = "You need glasses";
		en_TextAnswer = "Too small? Skip the level.";
		it_TextLevel = "Hai bisogno di un binocolo";
		it_TextAnswer = "Non si vede nulla? Salta il livello.";
		fr_TextLevel = "On a besoin de la jumelle";
		fr_TextAnswer = "On ne voit rien? Fais sauter le niveau.";
		sp_TextLevel = "Necesitas prismáticos";
		sp_TextAnswer = "¿No ves nada? Sáltate del nivel.";
		gr_TextLevel = "Man braucht ein Fernglas.";
		gr_TextAnswer = "Sieht man nichts? Lies das Level fort!";
		pr_TextLevel = "Precisa de um binóculo";
		pr_TextAnswer = "Nada se vê? Deixe o nível.";
		ja_TextLevel = "双眼鏡は必要です";
		ja_TextAnswer = "何も見えない？ レベルをスキップします。";
		ch_TextLevel = "需要望远镜";
		ch_TextAnswer = "看不见吗？透过关卡";
		ko_TextLevel = "쌍안경을 필요합니다.";
		ko_TextAnswer = "너무 크죠? 레벨을 건너뛸 수 있습니다";
	}
	/// <summary>
	/// Same pattern as LevelDecreases, with the CameraDecreasesToIncreases behaviour on the camera
	/// instead.
	/// </summary>
	void LevelDecreasesToIncreases()
	{
		Camera.AddComponent<CameraDecreasesToIncreases>();
		ru_TextLevel = "Туда и обратно";
		ru_TextAnswer = "Таких не берут в космонавты. Можешь пропустить уровень.";
		en_TextLevel = "There and back again";
		en_TextAnswer = "You are not a man in the moon. You can skip the level.";
		it_TextLevel = "Andirivieni";
		it_TextAnswer = "Questi non sono gli astronauti. Puoi saltare un livello.";
		fr_TextLevel = "Va et vient";
		fr_TextAnswer = "Ce ne sont pas les astronautes. Tu peux sauter le niveau.";
		sp_TextLevel = "Ir y venir";
		sp_TextAnswer = "Tales tipos no pueden ser austronautas. Puedes saltar el nivel.";
		gr_TextLevel = "Hin und her";
		gr_TextAnswer = "Solcher wird kein Kosmonaut. Du darfst das Level fortlassen.";
		pr_TextLevel = "Para cá e para lá";
		pr_TextAnswer = "A tais pessoas não aceitam como cosmonautas. Podes deixar passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// Attaches the CameraRotate behaviour to the camera; nothing else in the scene is touched
	/// here.
	/// </summary>
	void LevelRotate()
	{
		Camera.AddComponent<CameraRotate>();
		ru_TextLevel = "Кручу-верчу, запутать хочу";
		ru_TextAnswer = "Голова закружилась? Пропусти уровень.";
		en_TextLevel = "Good old switcheroo";
		en_TextAnswer = "Feel dizzy? Skip the level.";
		it_TextLevel = "Girare, voltare per imbrogliare";
		it_TextAnswer = "Giramento di capo? Salta un livello.";
		fr_TextLevel = "Je fais tourner pour embrouiller";
		fr_TextAnswer = "T’es pris de vertige? Saute le niveau.";
		// The \n splits the title over two lines, so the break shows wherever this string is
		// displayed as is.
		sp_TextLevel = "Gira y gira, nadie sabe \ndónde se detendrá";
		sp_TextAnswer = "¿Estás mareado? Salta el nivel.";
		gr_TextLevel = "Ich drehe-drehe, lass mich \ndich verunsichern";
		gr_TextAnswer = "Schwindel? Lies das Level fort.";
		pr_TextLevel = "Faço girar, enrolar, quero embrulhar";
		pr_TextAnswer = "Perdeste a noção das coisas? Deixa passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// Unlike the other camera levels, this one also needs an extra scene object.
	/// </summary>
	void LevelLeavesLeft()
	{
		// LeaveLeftSpine is switched on in the same call that adds CameraLeavesLeft, so both are
		// in place before the next frame.
		LeaveLeftSpine.SetActive(true);
		Camera.AddComponent<CameraLeavesLeft>();
		ru_TextLevel = "Нас не догонят!";
		ru_TextAnswer = "Догнали? Пропусти уровень.";
		en_TextLevel = "Not gonna get us";
		en_TextAnswer = "Caught up? Skip the level.";
		it_TextLevel = "Raggiungerci, non ce lo fanno!";
		it_TextAnswer = "Hanno raggiunto? Salta un livello.";
		fr_TextLevel = "On ne vont pas nous \nrattraper!";
		fr_TextAnswer = "Rattrapé? Saute le niveau.";
		sp_TextLevel = "¡Nadie nos alcanzará!";
		sp_TextAnswer = "¿Han alcanzado? Salta el nivel.";
		gr_TextLevel = "Man wird uns nicht eincholen";
		gr_TextAnswer = "Nachgeholt? Lies das Level fort.";
		pr_TextLevel = "Nos não vão alcançar!";
		pr_TextAnswer = "Alcançaram? Deixa passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// Drives the camera from a clip instead of a script component, and shows the spines that
	/// belong to this level.
	/// </summary>
	void LevelSpinUpDown()
	{
		// A disabled Animation component does not advance its clips, so it is enabled before Play
		// starts one.
		Camera.GetComponent<Animation>().enabled = true;
		SpinesCamera.SetActive(true);
		// Play looks the clip up by name on the camera's Animation component; if no clip with this
		// exact name is assigned, nothing plays.
		Camera.GetComponent<Animation>().Play("LevelSpinUpDown");
		ru_TextLevel = "Безопасная половина";
		ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
		en_TextLevel = "Safe half";
		en_TextAnswer = "Too difficult? You can skip the level.";
		it_TextLevel = "La metà sicura";
		it_TextAnswer = "È difficile? Puoi saltare un livello.";
		fr_TextLevel = "La moitié sûre";
		fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
		sp_TextLevel = "La mitad segura";
		sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
		gr_TextLevel = "Sichere Hälfte";
		gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
		pr_TextLevel = "Metade segura";
		pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// Turns the Table into a draggable solid object and removes both platforms, so the only way
	/// across is the Table the player moves into place.
	/// </summary>
	void LevelTableDragAndDrop()
	{
		// Both platform objects are deactivated, so their renderers and any colliders on them stop
		// working.
		PlatformLeft.SetActive(false);
		PlatformRight.SetActive(false);
		// The collider is built at runtime, and its offset and size are in the Table's local
		// space, so they scale with the Table's transform.
		BoxCollider2D coll = Table.AddComponent<BoxCollider2D>();
		coll.offset = new Vector2(0f,-0.01978362f);
		// isTrigger stays false here, which is the default, so the box blocks and supports other
		// colliders; LevelTableKeyDragAndDrop sets it to true instead.
		coll.size = new Vector2(0.7821932f,0.6199996f);
		// The collider added above gives the Table a shape that 2D physics can collide with and
		// hit-test; DragAndDrop is attached to the same object afterwards.
		Table.AddComponent<DragAndDrop>();
		ru_TextLevel = "Самодельный мост";
		ru_TextAnswer = "Используй табличку как платформу.";
		en_TextLevel = "Hand-made bridge";
		en_TextAnswer = "Use the tablet as a platform.";
		it_TextLevel = "Ponte fatto a mano";
		it_TextAnswer = "Usa la tavoletta come piattaforma.";
		fr_TextLevel = "Le pont improvisé";
		fr_TextAnswer = "Utilise la tablette comme une plate-forme.";
		sp_TextLevel = "El puente imporvisado";
		sp_TextAnswer = "Utiliza la tabla como plataforma.";
		gr_TextLevel = "Selbstgemachte Brücke";
		gr_TextAnswer = "Benutz den Schild als die Rampe.";
		pr_TextLevel = "Ponte de fabricação caseira";
		pr_TextAnswer = "Usa a placa como uma plataforma.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// Also makes the Table draggable, but keeps the platforms and turns the Table's collider into
	/// a trigger, so it covers the key without blocking movement.
	/// </summary>
	void LevelTableKeyDragAndDrop()
	{
		BoxCollider2D coll = Table.AddComponent<BoxCollider2D>();
		coll.offset = new Vector2(-0.005036592f,0.03310061f);
		coll.size = new Vector2(0.9735837f,0.9272318f);
		// A trigger reports overlaps but does not push other colliders, so moving the Table is not
		// needed to walk past it.
		coll.isTrigger = true;
		Table.AddComponent<DragAndDrop>();
		// positionKey is indexed by level; index 0 is used here and index 1 in LevelReverseLight,
		// so the array needs at least two entries. Only the world position is copied; rotation and
		// scale stay as they were.
		KeyPos.transform.position = positionKey[0].position;
		// Changes the layer of KeyPos's first child only; this depends on the child order in the
		// hierarchy, and it is the only layer change in these methods.
		KeyPos.transform.GetChild(0).gameObject.layer = 3;
		ru_TextLevel = "Ключ куда-то спрятался";
		ru_TextAnswer = "Убери табличку, ключ за ней!";
		en_TextLevel = "The key is hidden \nsomewhere";
		en_TextAnswer = "Put the tablet away, the key is behind!";
		it_TextLevel = "La chiave si è nascosta";
		it_TextAnswer = "Fai fuori la tavoletta, la chiave è dietro!";
		fr_TextLevel = "La clé s’est cachée \nquelque part";
		fr_TextAnswer = "Enlève la tablette, la clé est derrière elle!";
		sp_TextLevel = "La llave se ha metido \nen alguna parte";
		sp_TextAnswer = "Quita la tabla. La llave está detrás de ella.";
		// The \n followed by spaces puts the second line of this title on a new line, starting
		// indented.
		gr_TextLevel = "Der Schlüssel wird \n    irgendwo versteckt";
		gr_TextAnswer = "Nimm den Schield weg, der Schlüssel ist hinter.";
		pr_TextLevel = "A chave escondeu-se \nem algúm lugar";
		pr_TextAnswer = "Retira a placa, a chave fica por detrás desta!";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// Flips the camera upside down on a white background and rearranges draw order and visibility.
	/// The level art is hidden, the key and player are drawn on top, and the key is moved to its
	/// second preset position.
	/// </summary>
	void LevelReverseLight()
	{
		// GetChild(9) needs the Level object to have at least ten children, and it picks by
		// hierarchy order. A lower sortingOrder draws earlier, so this sprite goes behind others
		// on the same sorting layer.
		Level.transform.GetChild(9).GetComponent<SpriteRenderer>().sortingOrder = -1;
		// Rotate is relative: it adds 180 degrees around z to whatever rotation the camera already
		// has, so calling this twice would turn it back upright.
		Camera.transform.Rotate(0,0,180);
		Camera.GetComponent<Camera>().backgroundColor = colorWhite;
		Light.SetActive(true);
		// Both door sprites get -2, one step further back than the Level child set to -1 above.
		Door.transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = -2;
		Door.transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = -2;
		// Only the platforms' SpriteRenderers are disabled; the platform objects stay active, so
		// any colliders on them keep working while unseen.
		Platforms.transform.GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
		Platforms.transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = false;
		// This hides only the Level object's own sprite; its children are handled separately, as
		// with the child at index 9 above.
		Level.GetComponent<SpriteRenderer>().enabled = false;
		Torchs.SetActive(false);
		Table.SetActive(false);
		Spider_Thread.SetActive(false);
		// Order 7 puts the key and player above the sprites pushed to -1 and -2, provided they
		// share a sorting layer.
		Key.GetComponent<SpriteRenderer>().sortingOrder = 7;
		Player.GetComponent<SpriteRenderer>().sortingOrder = 7;
		// Uses the second preset in positionKey; see LevelTableKeyDragAndDrop for the first.
		KeyPos.transform.position = positionKey[1].position;
		ru_TextLevel = "Это точно рай?";
		ru_TextAnswer = "Ты ещё не запомнил внешний вид камеры? Тогда пропусти уровень.";
		en_TextLevel = "Is this a real Paradise?";
		en_TextAnswer = "Haven't you remember the exterior of the ward? Skip the level.";
		it_TextLevel = "Ma è un paradiso?";
		it_TextAnswer = "Non hai ancora memorizzato l'aspetto della cella? Salta un livello.";
		fr_TextLevel = "C’est vraiment le paradis?";
		fr_TextAnswer = "Tu n’as pas encore mémorisé l’aspect de la cellule? Saute le niveau.";
		sp_TextLevel = "¿Es paraíso de verdad?";
		sp_TextAnswer = "¿No has recordado todavía como se la cámara? Salta el nivel.";
		gr_TextLevel = "Ist das wirklich \nein Paradies";
		gr_TextAnswer = "Hast du dich die Zelle nicht bemerkt? Lies das Level fort.";
		pr_TextLevel = "É exatamente o paraíso?";
		pr_TextAnswer = "Ainda não tens lembrado a aparência exterior da câmara? Deixa passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// The behaviour goes on Player.gameObject, while the platform levels below add theirs to the
	/// separate PlayerGameObject field.
	/// </summary>
	void LevelPlayerStealsTime()
	{
		Player.gameObject.AddComponent<PlayerStealsTime>();
		ru_TextLevel = "Внезапная невидимость";
		ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
		en_TextLevel = "Sudden invisibility";
		en_TextAnswer = "Too difficult? You can skip the level.";
		it_TextLevel = "Invisibilità improvvisa";
		it_TextAnswer = "È difficile? Puoi saltare un livello.";
		fr_TextLevel = "Invisibilité soudaine";
		fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
		sp_TextLevel = "Invisibilidad inesperada";
		sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
		gr_TextLevel = "Plötzliche Notwendigkeit";
		gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
		pr_TextLevel = "Invisibilidade súbita";
		pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// An Animation on an inactive object does not play, so SpinCeiling is activated before its
	/// clip is started.
	/// </summary>
	void LevelSpinCeiling()
	{
		SpinCeiling.SetActive(true);
		SpinCeiling.GetComponent<Animation>().Play("LevelSpinCeiling");
		ru_TextLevel = "Пора залечь на дно";
		ru_TextAnswer = "Внизу безопасно. Пропустить уровень - тоже безопасно.";
		en_TextLevel = "Time to lay low";
		en_TextAnswer = "Down is safe. Skip the level, it's also safe.";
		it_TextLevel = "È ora di appiattarsi";
		it_TextAnswer = "Giù non c'è pericolo. Saltare un livello non è pericoloso neanche.";
		fr_TextLevel = "Il est temps de hush";
		fr_TextAnswer = "Pas de danger en bas. Pas de danger non plus si tu saute le niveau.";
		sp_TextLevel = "Ya es hora de esconderse";
		sp_TextAnswer = "Abajo es seguro. Saltar el nivel es también seguro.";
		gr_TextLevel = "Zeit zu untertauchen";
		gr_TextAnswer = "Unten ist sicher. Das Level fortzulassen ist auch sicher.";
		pr_TextLevel = "É a hora para se esconder";
		pr_TextAnswer = "Em baixo é seguro. Deixar passar o nível é também seguro.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// Both spin objects are switched on, but the clip is started on a third object,
	/// SpinsFloorAndCeiling, not on either of them.
	/// </summary>
	void LevelSpinsFloorAndCeiling()
	{
		SpinCeiling.SetActive(true);
		SpinFloor.SetActive(true);
		// Unlike SpinCeiling, SpinsFloorAndCeiling is not activated here, so it must already be
		// active for this clip to play.
		SpinsFloorAndCeiling.GetComponent<Animation>().Play("LevelSpinsFloorAndCeiling");
		ru_TextLevel = "Колючие качели";
		ru_TextAnswer = "Шипы везде. Пропусти уровень.";
		en_TextLevel = "Prickly swing";
		en_TextAnswer = "The prickles are everywhere. Skip the level.";
		it_TextLevel = "Altalena spinosa";
		it_TextAnswer = "Le spine dappertutto. Salta un livello.";
		fr_TextLevel = "Balançoire piquante";
		fr_TextAnswer = "Les épines partout. Saute le niveau.";
		sp_TextLevel = "El columpio punzante";
		sp_TextAnswer = "Las espinas están en todas las partes. Salta el nivel.";
		gr_TextLevel = "Stachelschaukel";
		gr_TextAnswer = "Die Stacheln sind überall. Lies das Level fort.";
		pr_TextLevel = "Balouço que pica";
		pr_TextAnswer = "Os espinhos ficam em todas as partes. Deixa passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// Same order as LevelSpinCeiling: activate the object, then start its clip by name.
	/// </summary>
	void LevelSpinsLeftAndRight()
	{
		SpinsLeftAndRight.SetActive(true);
		SpinsLeftAndRight.GetComponent<Animation>().Play("LevelSpinsLeftAndRight");
		ru_TextLevel = "Спринт";
		ru_TextAnswer = "Шипы уже не гонятся за тобой. Но для подстраховки пропусти уровень.";
		en_TextLevel = "Dash";
		en_TextAnswer = "Now the prickles don't pursue you. But skip the level for the god's sake.";
		it_TextLevel = "Sprint";
		it_TextAnswer = "Le spine non ti seguono. Ma, per esserne sicuro salta un livello.";
		fr_TextLevel = "Sprint";
		fr_TextAnswer = "Les épines ne te poursuivent plus. Mais saute le niveau pour plus de sûreté.";
		sp_TextLevel = "El sprint";
		sp_TextAnswer = "Las espinas ya no te persiguen. Pero es más seguro saltar el nivel.";
		gr_TextLevel = "Sprint";
		gr_TextAnswer = "Die Stacheln haben dich schon nicht verfolgen. Aber lies das Level als Rückendeckung fort.";
		pr_TextLevel = "Sprint";
		pr_TextAnswer = "Os espinhos já não perseguem-te. Mas para a garantia deixa passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// All the Platforms levels play their own clip on the one Animation component of Platforms.
	/// The default Play mode stops other clips on the same layer of that component, so only one
	/// platform clip runs at a time.
	/// </summary>
	void LevelPlatformsDownUp()
	{
		Platforms.GetComponent<Animation>().Play("LevelPlatformsDownUp");
		// PlatformHack is attached to the player in the levels whose platforms carry the player
		// along: DownUp, LeftRight, RightGoRight, GoRight, Round and LeftToKey. Stealth, Rotate
		// and StealthEnd play their clips without it.
		PlayerGameObject.AddComponent<PlatformHack>();
		ru_TextLevel = "Вверх и вниз";
		ru_TextAnswer = "За платформами не угнаться. Пропусти уровень.";
		en_TextLevel = "Up and down";
		en_TextAnswer = "Platforms are elusive. Skip the level.";
		it_TextLevel = "Su e giù";
		it_TextAnswer = "Non si tiene dietro alle piattaforme. Salta un livello.";
		fr_TextLevel = "En haut et en bas";
		fr_TextAnswer = "On peut pas suivre les plates-formes. Saute le niveau.";
		sp_TextLevel = "Arriba y abajo";
		sp_TextAnswer = "No es posible marchar a la par con plataformas. Salta el nivel.";
		gr_TextLevel = "Auf und ab";
		gr_TextAnswer = "Man kann die Rampen nicht einholen. Lies das Level fort.";
		pr_TextLevel = "Para cima e para baixo";
		pr_TextAnswer = "Não é possível alcançar as plataformas. Deixa passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// Same setup as LevelPlatformsDownUp, with a horizontal clip instead of a vertical one.
	/// </summary>
	void LevelPlatformsLeftRight()
	{
		Platforms.GetComponent<Animation>().Play("LevelPlatformsLeftRight");
		PlayerGameObject.AddComponent<PlatformHack>();
		ru_TextLevel = "Влево и вправо";
		ru_TextAnswer = "За платформами не угнаться. Пропусти уровень.";
		en_TextLevel = "Left and right";
		en_TextAnswer = "Platforms are elusive. Skip the level.";
		it_TextLevel = "A sinistra e a destra";
		it_TextAnswer = "Non si tiene dietro alle piattaforme. Salta un livello.";
		fr_TextLevel = "À gauche et à droite";
		fr_TextAnswer = "On peut pas suivre les plates-formes. Saute le niveau.";
		sp_TextLevel = "A la iquierda y a \nla derecha";
		sp_TextAnswer = "No es posible marchar a la par con plataformas. Salta el nivel.";
		gr_TextLevel = "Links und rechts";
		gr_TextAnswer = "Man kann die Rampen nicht einholen. Lies das Level fort.";
		pr_TextLevel = "À esquerda e à direita";
		pr_TextAnswer = "Não é possível alcançar as plataformas. Deixa passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// Only the platform clip is started here; the player gets no extra component, unlike the
	/// moving-platform levels.
	/// </summary>
	void LevelPlatformsStealth()
	{
		Platforms.GetComponent<Animation>().Play("LevelPlatformsStealth");
		ru_TextLevel = "Непостоянство платформ";
		ru_TextAnswer = "Тебя даже платформы обманывают. Пропусти уровень.";
		en_TextLevel = "Unstable platforms";
		en_TextAnswer = "Even platforms deceive you. Skip the level.";
		it_TextLevel = "Incostanza delle piattaforme";
		it_TextAnswer = "Anche le piattaforme ti sanno bluffare. Salta un livello.";
		fr_TextLevel = "L’impermanence des \nplates-formes";
		fr_TextAnswer = "Même les plate-formes te trichent. Saute le niveau.";
		sp_TextLevel = "La inconstancia de \nplataformas";
		sp_TextAnswer = "Aún las plataformas te engañan. Salta el nivel.";
		gr_TextLevel = "Veränderliche Rampen";
		gr_TextAnswer = "Sogar die Rampen betrügen dich. Lies das Level fort.";
		pr_TextLevel = "Inconstância das plataformas";
		pr_TextAnswer = "Até as plataformas enganam-te. Deixa passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// Plays the rotation clip on Platforms, also without adding PlatformHack to the player.
	/// </summary>
	void LevelPlatformsRotate()
	{
		Platforms.GetComponent<Animation>().Play("LevelPlatformsRotate");
		ru_TextLevel = "Как белка в колесе";
		ru_TextAnswer = "За платформами не угнаться. Пропусти уровень.";
		en_TextLevel = "Like a hamster \nin a wheel";
		en_TextAnswer = "Platforms are elusive. Skip the level.";
		it_TextLevel = "Girare come una trottola";
		it_TextAnswer = "Non si tiene dietro alle piattaforme. Salta un livello.";
		fr_TextLevel = "Comme un écureuil \ndans une roue";
		fr_TextAnswer = "On peut pas suivre les plates-formes. Saute le niveau.";
		sp_TextLevel = "Da más vueltas que \nuna ardilla";
		sp_TextAnswer = "No es posible marchar a la par con plataformas. Salta el nivel.";
		gr_TextLevel = "Wie im Hamsterrad";
		gr_TextAnswer = "Man kann die Rampen nicht einholen. Lies das Level fort.";
		pr_TextLevel = "Como numa roda viva";
		pr_TextAnswer = "Não é possível alcançar as plataformas. Deixa passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// Plays the clip that moves the right platform, and adds PlatformHack so the player is set up
	/// the same way as in the other moving levels.
	/// </summary>
	void LevelPlatformRightGoRight()
	{
		Platforms.GetComponent<Animation>().Play("LevelPlatformRightGoRight");
		PlayerGameObject.AddComponent<PlatformHack>();
		ru_TextLevel = "Такси!";
		ru_TextAnswer = "Не можешь поймать такси? Пропусти уровень.";
		en_TextLevel = "Taxi!";
		en_TextAnswer = "Can't take a taxi? Skip the level.";
		it_TextLevel = "Taxi!";
		it_TextAnswer = "Non puoi pigliare un taxi? Salta un livello.";
		fr_TextLevel = "Taxi!";
		fr_TextAnswer = "Peux pas héler un taxi? Saute le niveau.";
		sp_TextLevel = "¡El taxi!";
		sp_TextAnswer = "¿No puedes coger taxi? Salta el nivel.";
		gr_TextLevel = "Taxi!";
		gr_TextAnswer = "Kannst du ein Taxi nicht nehmen? Lies das Level fort.";
		pr_TextLevel = "Táxi!";
		pr_TextAnswer = "Não podes pegar um táxi? Deixa passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// Same setup as LevelPlatformRightGoRight, with a clip named for both platforms.
	/// </summary>
	void LevelPlatformsGoRight()
	{
		Platforms.GetComponent<Animation>().Play("LevelPlatformsGoRight");
		PlayerGameObject.AddComponent<PlatformHack>();
		ru_TextLevel = "Два такси лучше, \nчем одно";
		ru_TextAnswer = "Все платформы проезжают мимо? Пропусти уровень.";
		en_TextLevel = "Better two taxis \nthan one";
		en_TextAnswer = "All platforms are passing by? Skip the level.";
		it_TextLevel = "Due taxi meglio che uno";
		it_TextAnswer = "Tutte le piattaforme passano oltre? Salta un livello.";
		fr_TextLevel = "Deux taxis sont \nmieux qu’un";
		fr_TextAnswer = "Toutes les plate-formes passent outre? Saute le niveau.";
		sp_TextLevel = "Mejor dos taxis que \nsolo uno";
		sp_TextAnswer = "¿Todas las plataformas pasan sin detenerse? Salta el nivel.";
		gr_TextLevel = "Zwei Taxis sind \n    besser als eins";
		gr_TextAnswer = "Alle Rampen gehen vorbei? Lies das Level fort.";
		pr_TextLevel = "Dois táxis é melhor que um";
		pr_TextAnswer = "Todas as plataformas passam sem parar? Deixa passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// Plays the StealthEnd clip on Platforms; as in LevelPlatformsStealth, no component is added
	/// to the player.
	/// </summary>
	void LevelPlatformsStealthEnd()
	{
		Platforms.GetComponent<Animation>().Play("LevelPlatformsStealthEnd");
		ru_TextLevel = "Таинственное исчезновение";
		ru_TextAnswer = "Платформы больше не появятся. Пропусти уровень.";
		en_TextLevel = "Mystical disappearance";
		en_TextAnswer = "Platforms will not appear again. Skip the level.";
		it_TextLevel = "Scomparsa misteriosa";
		it_TextAnswer = "Le piattaforme non si faranno più vedere. Salta un livello.";
		fr_TextLevel = "Mystérieuse disparition";
		fr_TextAnswer = "Les plate-formes n’apparaissent plus. Saute le niveau.";
		sp_TextLevel = "La desaparicion misteriosa";
		sp_TextAnswer = "No serán más plataformas. Salta el nivel.";
		gr_TextLevel = "Geheimnisvolles \n   Verschwinden";
		gr_TextAnswer = "Die Rampen kommen nicht mehr. Lies das Level fort.";
		pr_TextLevel = "Desaparecimento misterioso";
		pr_TextAnswer = "As plataformas não vão aparecer mais. Deixa passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// Plays the round clip on Platforms and adds PlatformHack to the player, as in the other
	/// moving-platform levels.
	/// </summary>
	void LevelPlatformsRound()
	{
		Platforms.GetComponent<Animation>().Play("LevelPlatformsRound");
		PlayerGameObject.AddComponent<PlatformHack>();
		ru_TextLevel = "Круговорот платформ в природе";
		ru_TextAnswer = "За платформами не угнаться. Пропусти уровень.";
		en_TextLevel = "Natural platforms cycle";
		en_TextAnswer = "Platforms are elusive. Skip the level.";
		it_TextLevel = "Ciclo delle piattaforme";
		it_TextAnswer = "Non si tiene dietro alle piattaforme. Salta un livello.";
		fr_TextLevel = "Cycles de plates-formes \ndans la nature";
		fr_TextAnswer = "On peut pas suivre les plates-formes. Saute le niveau.";
		sp_TextLevel = "La rotación de plataformas \nen la vida";
		sp_TextAnswer = "No es posible marchar a la par con plataformas. Salta el nivel.";
		gr_TextLevel = "Naturrampenlauf";
		gr_TextAnswer = "Man kann die Rampen nicht einholen. Lies das Level fort.";
		pr_TextLevel = "Rotação de plataformas \nna natureza";
		pr_TextAnswer = "Não é possível alcançar as plataformas. Deixa passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
	/// <summary>
	/// The right platform is deactivated before the clip starts, so only the left platform is left
	/// to carry the player. Any keyframes the clip holds for the right platform have no visible
	/// effect.
	/// </summary>
	void LevelPlatformLeftToKey()
	{
		PlatformRight.SetActive(false);
		Platforms.GetComponent<Animation>().Play("LevelPlatformLeftToKey");
		// PlatformHack is added after the clip starts, in the same frame, so both are in place
		// from the first update.
		PlayerGameObject.AddComponent<PlatformHack>();
		ru_TextLevel = "Одна за всех";
		ru_TextAnswer = "Не можешь попасть на платформу? Пропусти уровень.";
		en_TextLevel = "One for all";
		en_TextAnswer = "Can't take the platform? Skip the level.";
		it_TextLevel = "Una invece di tutte";
		it_TextAnswer = "Non puoi trovarti sulla piattaforma? Salta un livello.";
		fr_TextLevel = "Une pour toutes";
		fr_TextAnswer = "Peux pas te trouver sur la plate-forme? Saute le niveau.";
		sp_TextLevel = "Una por todos";
		sp_TextAnswer = "¿No puedes llegar a la plataforma? Salta el nivel.";
		gr_TextLevel = "Eine für alle";
		gr_TextAnswer = "Kannst du auf die Rampen nicht gelangen? Lies das Level fort.";
		pr_TextLevel = "Uma por todas";
		pr_TextAnswer = "Não podes ir parar na plataforma? Deixa passar o nível.";
		ja_TextLevel = "";
		ja_TextAnswer = "";
		ch_TextLevel = "";
		ch_TextAnswer = "";
		ko_TextLevel = "";
		ko_TextAnswer = "";
	}
}
