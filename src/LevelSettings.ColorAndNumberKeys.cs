/*
 * Each method sets up the scene for one level variant and is meant to be called once while the
 * level loads. It switches prefab groups on or off and attaches behaviour components to child
 * keys. It also fills every per-language title and hint field of the partial class. Every method
 * hides Key. Several copy the Flash reference from Key's KeyOpenDoor onto the components they add,
 * so Key must carry a KeyOpenDoor. Japanese, Chinese and Korean texts are left empty, except the
 * arithmetic titles of the number primer.
 */
using UnityEngine;

public partial class LevelSettings : MonoBehaviour
{
	/// <summary>
	/// Builds the three-key colour level. Child 1 of DoorAndKeyColorOrder becomes the only key that
	/// opens Door. Children 0 and 2 are tagged "Spine" and get a KeyDestroy, so touching them does
	/// not reach KeyOpenDoor. The title is drawn in colorYellow.
	/// </summary>
	private void LevelColorsKeyAndText()
	{
		Player.transform.GetChild(2).gameObject.SetActive(true);
		DoorAndCastle.SetActive(true);
		LevelTextMesh.color = colorYellow;
		DoorAndKeyColorOrder.SetActive(true);
		// Each slot of DoorAndKeyColorOrder is a parent whose first child is the key object
		// itself, so every lookup goes two levels deep: slot index, then child 0.
		DoorAndKeyColorOrder.transform.GetChild(0).transform.GetChild(0).tag = "Spine";
		DoorAndKeyColorOrder.transform.GetChild(1).transform.GetChild(0).gameObject.AddComponent<KeyOpenDoor>();
		// GetComponent returns the first KeyOpenDoor on the object. With none there beforehand,
		// that is the one added on the line above, so Door and Flash land on it.
		DoorAndKeyColorOrder.transform.GetChild(1).transform.GetChild(0).GetComponent<KeyOpenDoor>().Door = Door;
		DoorAndKeyColorOrder.transform.GetChild(1).transform.GetChild(0).GetComponent<KeyOpenDoor>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		DoorAndKeyColorOrder.transform.GetChild(2).transform.GetChild(0).tag = "Spine";
		// Every prefab key's KeyColorFullOpenDoor is removed, so after this call only the
		// components added in this method decide what each key does. Unity defers Destroy to the
		// end of the frame, so the component still exists for the rest of this call.
		Destroy(DoorAndKeyColorOrder.transform.GetChild(0).transform.GetChild(0).GetComponent<KeyColorFullOpenDoor>());
		Destroy(DoorAndKeyColorOrder.transform.GetChild(1).transform.GetChild(0).GetComponent<KeyColorFullOpenDoor>());
		Destroy(DoorAndKeyColorOrder.transform.GetChild(2).transform.GetChild(0).GetComponent<KeyColorFullOpenDoor>());
		// AddComponent returns the new component, so Flash can be assigned in the same expression
		// without a second lookup.
		DoorAndKeyColorOrder.transform.GetChild(0).transform.GetChild(0).gameObject.AddComponent<KeyDestroy>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		DoorAndKeyColorOrder.transform.GetChild(2).transform.GetChild(0).gameObject.AddComponent<KeyDestroy>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		// GetComponent still works on an inactive GameObject, so hiding Key here does not break
		// the Flash reads above, whichever order they run in.
		Key.SetActive(false);
		ru_TextLevel = "Возьми красный ключ";
		ru_TextAnswer = "Подвохов нет. Просто возьми красный ключ.";
		en_TextLevel = "Take the red key";
		en_TextAnswer = "No tricks. Just take the red key.";
		it_TextLevel = "Prendi la chiave rossa";
		it_TextAnswer = "Non c'è nessun perfidia. Basta prendere la chiave rossa. ";
		fr_TextLevel = "Prends la clé rouge";
		fr_TextAnswer = "Pas de mauvais tours inattendus. Il suffit de prendre la clé rouge.";
		sp_TextLevel = "Toma la llave roja";
		sp_TextAnswer = "No hay trampa. Sólo toma la llave roja.";
		gr_TextLevel = "Nimm den roten Schlüssel";
		gr_TextAnswer = "Keine Fallen. Nur nimm den roten Schlüssel.";
		pr_TextLevel = "Toma a chave vermelha";
		pr_TextAnswer = "Não há ardis. Simplesmente toma a chave vermelha.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Same three-key layout as LevelColorsKeyAndText, but child 0 opens the door and children 1
	/// and 2 are the "Spine"/KeyDestroy keys. The title is drawn in colorShit, and the hint names
	/// the brown key although the title says red. The text colour, not the word, is the cue here.
	/// </summary>
	private void LevelColorsKeyAndTextColor()
	{
		Player.transform.GetChild(2).gameObject.SetActive(true);
		DoorAndCastle.SetActive(true);
		// Key is hidden before its KeyOpenDoor is read below. That works because GetComponent
		// ignores the active state. Hiding it again further down changes nothing.
		Key.SetActive(false);
		LevelTextMesh.color = colorShit;
		DoorAndKeyColorOrder.SetActive(true);
		// Only child 0 gets a KeyOpenDoor wired to Door. In this variant, child 0 is the winning
		// key instead of child 1.
		DoorAndKeyColorOrder.transform.GetChild(0).transform.GetChild(0).gameObject.AddComponent<KeyOpenDoor>();
		DoorAndKeyColorOrder.transform.GetChild(0).transform.GetChild(0).GetComponent<KeyOpenDoor>().Door = Door;
		DoorAndKeyColorOrder.transform.GetChild(0).transform.GetChild(0).GetComponent<KeyOpenDoor>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		DoorAndKeyColorOrder.transform.GetChild(1).transform.GetChild(0).tag = "Spine";
		DoorAndKeyColorOrder.transform.GetChild(2).transform.GetChild(0).tag = "Spine";
		Destroy(DoorAndKeyColorOrder.transform.GetChild(0).transform.GetChild(0).GetComponent<KeyColorFullOpenDoor>());
		Destroy(DoorAndKeyColorOrder.transform.GetChild(1).transform.GetChild(0).GetComponent<KeyColorFullOpenDoor>());
		Destroy(DoorAndKeyColorOrder.transform.GetChild(2).transform.GetChild(0).GetComponent<KeyColorFullOpenDoor>());
		DoorAndKeyColorOrder.transform.GetChild(1).transform.GetChild(0).gameObject.AddComponent<KeyDestroy>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		DoorAndKeyColorOrder.transform.GetChild(2).transform.GetChild(0).gameObject.AddComponent<KeyDestroy>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		Key.SetActive(false);
		ru_TextLevel = "Возьми красный ключ";
		ru_TextAnswer = "Возьми ключ коричневого цвета.";
		en_TextLevel = "Take the red key";
		en_TextAnswer = "Take the brown key.";
		it_TextLevel = "Prendi la chiave rossa";
		it_TextAnswer = "Prendi la chiave marrone.";
		fr_TextLevel = "Prends la clé rouge";
		fr_TextAnswer = "Prends la clé brune.";
		sp_TextLevel = "Toma la llave roja";
		sp_TextAnswer = "Toma la llave marrón.";
		gr_TextLevel = "Nimm den roten Schlüssel";
		gr_TextAnswer = "Nimm den brauen Schlüssel.";
		pr_TextLevel = "Toma a chave vermelha";
		pr_TextAnswer = "Toma a chave da cor castanha.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Switches the level to its "hole" geometry. PlatformsHole and StickHole replace Platforms and
	/// StickGameOne, and the two key anchors are moved to fixed spots. Only KeyPosForKey_1 is
	/// activated here. Positions 2 and 3 are moved but left in whatever active state the scene gave
	/// them.
	/// </summary>
	private void LevelHole()
	{
		Key.SetActive(false);
		KeyPosForKey_1.SetActive(true);
		PlatformsHole.SetActive(true);
		Platforms.SetActive(false);
		StickHole.SetActive(true);
		StickGameOne.SetActive(false);
		// transform.position is in world space, so these coordinates hold regardless of the
		// anchors' parents. The z of 0 keeps them on the 2D plane.
		KeyPosForKey_2.transform.position = new Vector3(-2.05f, -0.54f, 0f);
		KeyPosForKey_3.transform.position = new Vector3(-2.084f, 1.605f, 0f);
		ru_TextLevel = "Это всё мыши прогрызли";
		ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
		// The embedded newline and the leading spaces split the title over two lines on the text
		// mesh. The fr, gr and pr titles use the same device.
		en_TextLevel = "That's all mice \n    have bitten";
		en_TextAnswer = "Too difficult? You can skip the level.";
		it_TextLevel = "Son i topi che l'hanno bucato";
		it_TextAnswer = "È difficile? Puoi saltare un livello.";
		fr_TextLevel = "C’était rongé par \nles souris";
		fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
		sp_TextLevel = "Lo agujearon los ratones";
		sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
		gr_TextLevel = "Die Mäuse haben alles \ndurchgeknabbert";
		gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
		pr_TextLevel = "Os ratos roeram todo isso \nde lado a lado";
		pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Sets up the teleporting-key level. Only the first anchor is activated. The trigger box on
	/// the first child of each of the three anchors is reshaped to a thin horizontal strip.
	/// </summary>
	private void LevelKeysTeleports()
	{
		Key.SetActive(false);
		KeyPosForKey_1.SetActive(true);
		// All three strips share the y offset 0.00035 and the height 0.05045. They differ only in
		// x offset and width: 1.033 for the first anchor, 1.206 for the second and 1.305 for the
		// third. The widths grow from the first anchor to the third.
		KeyPosForKey_1.transform.GetChild(0).GetComponent<BoxCollider2D>().offset = new Vector2(-0.379817f, 0.0003498793f);
		KeyPosForKey_1.transform.GetChild(0).GetComponent<BoxCollider2D>().size = new Vector2(1.033384f, 0.05045005f);
		KeyPosForKey_2.transform.GetChild(0).GetComponent<BoxCollider2D>().offset = new Vector2(-0.109133f, 0.0003498793f);
		KeyPosForKey_2.transform.GetChild(0).GetComponent<BoxCollider2D>().size = new Vector2(1.205637f, 0.05045005f);
		KeyPosForKey_3.transform.GetChild(0).GetComponent<BoxCollider2D>().offset = new Vector2(0.0513649f, 0.0003498793f);
		KeyPosForKey_3.transform.GetChild(0).GetComponent<BoxCollider2D>().size = new Vector2(1.304543f, 0.05045005f);
		ru_TextLevel = "Попробуй, поймай";
		ru_TextAnswer = "Ключ телепортируется, когда ты подходишь к нему. Следуй за ним!";
		en_TextLevel = "Try, catch it";
		en_TextAnswer = "The key beams up when you come closer. Follow it!";
		it_TextLevel = "Prova a pigliare";
		it_TextAnswer = "La chiave teletrasporta quando ci si avvicina. Seguila! ";
		fr_TextLevel = "Essaie d’attraper";
		fr_TextAnswer = "La clé téléporte lorsque tu t’en approches. Suis-la! ";
		sp_TextLevel = "Trata de atrapar";
		sp_TextAnswer = "La llave se transporta cuando tú te la acercas. ¡Síguela!";
		gr_TextLevel = "Versuch zu fangen";
		gr_TextAnswer = "Der Schlüssel teleportiert, wann du zu ihm kommst. Folge nach ihm!";
		pr_TextLevel = "Tenta, apanha";
		pr_TextAnswer = "A chave vai se teletransportar quando tu chegares a esta. Segue-a!";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// The whole trap setup lives in the Trap object, so this method only swaps Key for Trap and
	/// fills the texts.
	/// </summary>
	private void LevelKeyTrapDoor()
	{
		Key.SetActive(false);
		Trap.SetActive(true);
		ru_TextLevel = "Ловушка";
		ru_TextAnswer = "Взяв ключ, немедленно отбеги вправо.";
		en_TextLevel = "Trap";
		en_TextAnswer = "Having taken the key immediately run to the right.";
		it_TextLevel = "Trappola";
		it_TextAnswer = "Presa la chiave, scappa subito a destra.";
		fr_TextLevel = "Piège";
		fr_TextAnswer = "En prenant la clé, il faut se sauver à droite.";
		sp_TextLevel = "La trampa";
		sp_TextAnswer = "Al tomar la llave córrete a la derecha en seguida.";
		gr_TextLevel = "Falle";
		gr_TextAnswer = "Nimm den Schlüssel und sofort lauf rechts.";
		pr_TextLevel = "Cilada";
		pr_TextAnswer = "Quando tomar a chave, afasta-te a correr imediatamente à direita.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Carries state across levels through PlayerPrefs, which persists between sessions. Only the
	/// exact stored value "open" plays Door's "DoorOpen" clip on entry. With no stored value, or
	/// any other value, the key is overwritten with "true" and the door stays shut.
	/// </summary>
	private void LevelKeyPastLevel()
	{
		Key.SetActive(false);
		if (PlayerPrefs.GetString("KeyPast") == "open")
		{
			// Needs an Animation component on Door that holds a clip named "DoorOpen". Play looks
			// the clip up by that string.
			Door.GetComponent<Animation>().Play("DoorOpen");
		}
		else
		{
			// The stored value stays "true" until something writes "open". Re-entering this level
			// without that change keeps the door closed on every visit.
			PlayerPrefs.SetString("KeyPast", "true");
		}
		ru_TextLevel = "Ты опять забыл ключ?";
		ru_TextAnswer = "Вернись на предыдущий уровень и возьми там ключ.";
		en_TextLevel = "Did you forget the \nkey again?";
		en_TextAnswer = "Go to the previous level and take the key there.";
		it_TextLevel = "Hai ancora dimenticato \nla chiave?";
		it_TextAnswer = "Torna al livello precedente e prendine la chiave. ";
		fr_TextLevel = "T’as encore oublié \nla clé?";
		fr_TextAnswer = "Reviens au niveau précédent et prends-y la clé.";
		sp_TextLevel = "¿Has vuelto a oldivar \nla llave?";
		sp_TextAnswer = "Vuelve al nivel anterior y allí toma la llave.";
		gr_TextLevel = "Hast du wieder den Schlüssel \nvergessen?";
		gr_TextAnswer = "Komm zum letzten Level zurück und nimm dort den Schlüssel.";
		pr_TextLevel = "Esqueceste de novo \na chave?";
		pr_TextAnswer = "Regressa ao nível anterior e toma \na chave ali.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Grid holds the laser-net behaviour. This method only enables it, hides Key and activates the
	/// first key anchor.
	/// </summary>
	private void LevelGrid()
	{
		Grid.SetActive(true);
		Key.SetActive(false);
		KeyPosForKey_1.SetActive(true);
		ru_TextLevel = "Миссия выполнима";
		ru_TextAnswer = "Когда лазерная сетка исчезает, успей занять безопасное место на карте.";
		en_TextLevel = "Mission: Possible";
		en_TextAnswer = "When the laser net disappears hurry to take a safe place on the map.";
		it_TextLevel = "La missione è realizzabile";
		it_TextAnswer = "Quando scomparisce la griglia laser, fai in tempo di prendere un posto sicuro sulla mappa.";
		fr_TextLevel = "Mission: possible";
		fr_TextAnswer = "Lorsque la grille laser disparaît, fais à temps d’occuper un endroit sûr sur la carte.";
		sp_TextLevel = "La misión es posible";
		sp_TextAnswer = "Cuando desaparezca la red de láser, ve al lugar seguro en el mapa.";
		gr_TextLevel = "Mission: Possible";
		gr_TextAnswer = "Wenn das lasernetz verschwindet, komm auf dem sicheren Platz an der Karte zurecht.";
		pr_TextLevel = "A missão é realizável";
		pr_TextAnswer = "Quando a malha de laser se desaparecer, consegue chegar a ocupar um lugar seguro no mapa.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Makes the three torches draggable. Each of Torchs' children 0 to 2 has its BoxCollider2D
	/// enabled and gets a DragAndDrop component added. Children beyond index 2 are left untouched.
	/// </summary>
	private void LevelSpider()
	{
		Spider.SetActive(true);
		Key.SetActive(false);
		// Colliders are enabled on the same three children that receive DragAndDrop below, so
		// collider and drag behaviour are switched on together for each torch.
		Torchs.transform.GetChild(0).GetComponent<BoxCollider2D>().enabled = true;
		Torchs.transform.GetChild(1).GetComponent<BoxCollider2D>().enabled = true;
		Torchs.transform.GetChild(2).GetComponent<BoxCollider2D>().enabled = true;
		Torchs.transform.GetChild(0).gameObject.AddComponent<DragAndDrop>();
		Torchs.transform.GetChild(1).gameObject.AddComponent<DragAndDrop>();
		Torchs.transform.GetChild(2).gameObject.AddComponent<DragAndDrop>();
		ru_TextLevel = "Друг или враг?";
		ru_TextAnswer = "Нажми пальцем на факел и поднеси его к пауку.";
		en_TextLevel = "Friend or enemy?";
		en_TextAnswer = "Press the torch with your finger and carry it to the spider.";
		it_TextLevel = "Amico o nemico?";
		it_TextAnswer = "Premi il dito sulla torcia e portala al ragno.";
		fr_TextLevel = "Ami ou ennemi?";
		fr_TextAnswer = "Appuye par le doigt sur la torche et approche-la à l’araignée.";
		sp_TextLevel = "¿Amigo o enemigo?";
		sp_TextAnswer = "Aprieta con el dedo la antorcha y llévala a la araña.";
		gr_TextLevel = "Freund oder Feind?";
		gr_TextAnswer = "Klick die Fackel an und bring sie zur Spinne.";
		pr_TextLevel = "Amigo ou inimigo?";
		pr_TextAnswer = "Faça pressão com o dedo sobre o facho e leve-o até a aranha.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Ten numbered keys sit under KeysNumber as children 0 to 9. The title's expression evaluates
	/// to (17-6)-(7-2)-0-2 = 11-5-0-2 = 4, so child 4 alone gets a KeyOpenDoor wired to Door. The
	/// other nine are tagged "Spine" and get a KeyDestroy. Changing the expression means moving the
	/// KeyOpenDoor to the child with the new result's index and giving child 4 the Spine/KeyDestroy
	/// treatment.
	/// </summary>
	private void LevelKeysNumberPrimer()
	{
		Player.transform.GetChild(2).gameObject.SetActive(true);
		KeysNumber.SetActive(true);
		KeysNumber.transform.GetChild(0).transform.GetChild(0).tag = "Spine";
		KeysNumber.transform.GetChild(1).transform.GetChild(0).tag = "Spine";
		KeysNumber.transform.GetChild(2).transform.GetChild(0).tag = "Spine";
		KeysNumber.transform.GetChild(3).transform.GetChild(0).tag = "Spine";
		// Index 4 is skipped in both the tag list and the KeyDestroy list, because it is the
		// correct answer.
		KeysNumber.transform.GetChild(5).transform.GetChild(0).tag = "Spine";
		KeysNumber.transform.GetChild(6).transform.GetChild(0).tag = "Spine";
		KeysNumber.transform.GetChild(7).transform.GetChild(0).tag = "Spine";
		KeysNumber.transform.GetChild(8).transform.GetChild(0).tag = "Spine";
		KeysNumber.transform.GetChild(9).transform.GetChild(0).tag = "Spine";
		KeysNumber.transform.GetChild(0).transform.GetChild(0).gameObject.AddComponent<KeyDestroy>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		KeysNumber.transform.GetChild(1).transform.GetChild(0).gameObject.AddComponent<KeyDestroy>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		KeysNumber.transform.GetChild(2).transform.GetChild(0).gameObject.AddComponent<KeyDestroy>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		KeysNumber.transform.GetChild(3).transform.GetChild(0).gameObject.AddComponent<KeyDestroy>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		KeysNumber.transform.GetChild(5).transform.GetChild(0).gameObject.AddComponent<KeyDestroy>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		KeysNumber.transform.GetChild(6).transform.GetChild(0).gameObject.AddComponent<KeyDestroy>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		KeysNumber.transform.GetChild(7).transform.GetChild(0).gameObject.AddComponent<KeyDestroy>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		KeysNumber.transform.GetChild(8).transform.GetChild(0).gameObject.AddComponent<KeyDestroy>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		KeysNumber.transform.GetChild(9).transform.GetChild(0).gameObject.AddComponent<KeyDestroy>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		// Only the answer key is wired to Door. A KeyDestroy key never touches the door.
		KeysNumber.transform.GetChild(4).transform.GetChild(0).gameObject.AddComponent<KeyOpenDoor>();
		KeysNumber.transform.GetChild(4).transform.GetChild(0).GetComponent<KeyOpenDoor>().Door = Door;
		KeysNumber.transform.GetChild(4).transform.GetChild(0).GetComponent<KeyOpenDoor>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		Key.SetActive(false);
		ru_TextLevel = "(17-6)-(7-2)-0-2";
		ru_TextAnswer = "Ответ: 4";
		en_TextLevel = "(17-6)-(7-2)-0-2";
		en_TextAnswer = "Answer: 4";
		it_TextLevel = "(17-6)-(7-2)-0-2";
		it_TextAnswer = "Risposta: 4";
		fr_TextLevel = "(17-6)-(7-2)-0-2";
		fr_TextAnswer = "La réponse: 4";
		sp_TextLevel = "(17-6)-(7-2)-0-2";
		sp_TextAnswer = "La respuesta es 4";
		gr_TextLevel = "(17-6)-(7-2)-0-2";
		gr_TextAnswer = "Die Antwort: 4";
		pr_TextLevel = "(17-6)-(7-2)-0-2";
		pr_TextAnswer = "Resposta: 4";
		// The title is pure arithmetic, so it is reused for Japanese, Chinese and Korean. Their
		// answer texts stay empty.
		ja_TextLevel = "(17-6)-(7-2)-0-2";
		ja_TextAnswer = string.Empty;
		ch_TextLevel = "(17-6)-(7-2)-0-2";
		ch_TextAnswer = string.Empty;
		ko_TextLevel = "(17-6)-(7-2)-0-2";
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Every one of the ten number keys gets a KeysNumber component that shares the same Door and
	/// Flash. None are tagged "Spine" here. The hint says the code is the current level's number.
	/// </summary>
	private void LevelKeysNumberLevel()
	{
		// numberLevel is cleared and localLevel is set to the level as decimal text. Level 27, for
		// example, gives "27". Both fields are reset each time this setup runs.
		numberLevel = string.Empty;
		localLevel = level.ToString();
		KeysNumber.SetActive(true);
		// Inside the type argument, KeysNumber names the component type. Everywhere else in this
		// method it is the GameObject field, because C# resolves a type-argument position only to
		// types.
		KeysNumber.transform.GetChild(0).transform.GetChild(0).gameObject.AddComponent<KeysNumber>();
		// As with KeyOpenDoor, GetComponent fetches the first KeysNumber on the child. Here that
		// is the one just added, so each key's Door and Flash are set on it.
		KeysNumber.transform.GetChild(0).transform.GetChild(0).GetComponent<KeysNumber>().Door = Door;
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
		// Hiding Key after the ten Flash reads is harmless. The reads would succeed on an inactive
		// object as well.
		Key.SetActive(false);
		ru_TextLevel = "Здесь явно какой-то шифр";
		ru_TextAnswer = "Шифр: номер текущего уровня.";
		en_TextLevel = "It's obviously a code";
		en_TextAnswer = "Code: the number of this level.";
		it_TextLevel = "Qua c'è sicuramente \nun certo codice";
		it_TextAnswer = "Codice: numero del livello corrente.";
		fr_TextLevel = "Il y a un certain \ncode ici";
		fr_TextAnswer = "Code: Le numéro du niveau courant.";
		sp_TextLevel = "Parece que aquí hay \nalgun código";
		sp_TextAnswer = "El código es el número del nivel corriente.";
		gr_TextLevel = "Hier ist offensichtlich \neine Chiffre";
		gr_TextAnswer = "Die Chiffre: die Nummer dieses Levels.";
		pr_TextLevel = "Aqui é claro que há \nalgúm código";
		pr_TextAnswer = "Código: número do nível corrente.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}
}
