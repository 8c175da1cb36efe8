using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class LevelSettings : MonoBehaviour
{
	/// <summary>
	/// Prepares the box level. It calls LocationTwoActive, turns on BoxTaps with only its second
	/// child visible, moves the key to spawn point 9, and sets the texts.
	/// </summary>
	private void LevelLocationTwoBoxs()
	{
		LocationTwoActive();
		BoxTaps.SetActive(true);
		// Children are picked by their order in the hierarchy: child 0 is hidden and child 1 is
		// shown. Reordering BoxTaps' children in the scene swaps which one appears.
		BoxTaps.transform.GetChild(0).gameObject.SetActive(false);
		BoxTaps.transform.GetChild(1).gameObject.SetActive(true);
		// Transform.position is a Vector3 struct, so this copies the spawn point's current world
		// position once. Moving positionKey[9] later does not move KeyPos.
		KeyPos.transform.position = positionKey[9].position;
		// Each *_TextLevel holds a short level title and each *_TextAnswer holds the hint. "\n" in
		// a title forces a line break where the title is laid out.
		ru_TextLevel = "Ящики тут не просто так";
		ru_TextAnswer = "Используй ящики как платформы.";
		en_TextLevel = "The boxes here are \n   not for nothing";
		en_TextAnswer = "Use boxes as platforms.";
		it_TextLevel = "Le casse qui, non sono \ncosì per fare";
		it_TextAnswer = "Utilizza le casse come piattaforme.";
		fr_TextLevel = "Les boîtes sont ici \npour une raison";
		fr_TextAnswer = "Utilise les boîtes comme les plate-formes.";
		sp_TextLevel = "Los cajones no están \npor nada aquí";
		sp_TextAnswer = "Usa los cajones como plataformas.";
		gr_TextLevel = "Die Kästen ist nicht \neinfach hier";
		gr_TextAnswer = "Benutz die Kästen als Rampen.";
		pr_TextLevel = "As caixas estão aqui não \nsem alguma causa";
		pr_TextAnswer = "Usa as caixas como plataformas.";
		// Japanese, Chinese and Korean get empty strings here, so a level set up earlier cannot
		// leave its text in these slots.
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Prepares the moving-platform level. It calls LocationTwoActive, places the key at spawn
	/// point 17, and starts the platform animation.
	/// </summary>
	private void LevelLocationTwoPlatformsGo()
	{
		LocationTwoActive();
		KeyPos.transform.position = positionKey[17].position;
		Platforms.SetActive(true);
		// Animation.Play looks up the clip by name, so this string must match a clip added to the
		// Platforms' Animation component for anything to move.
		Platforms.GetComponent<Animation>().Play("LevelPlatformLeftGameTwo");
		ru_TextLevel = "Не забывай двигаться";
		ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
		en_TextLevel = "Don’t forget to move";
		en_TextAnswer = "Too difficult? You can skip the level.";
		it_TextLevel = "Non dimenticare di muoverti";
		it_TextAnswer = "È difficile? Puoi saltare un livello.";
		fr_TextLevel = "N’oublie pas de bouger";
		fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
		sp_TextLevel = "No olvides moverte";
		sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
		gr_TextLevel = "Vergiss nicht sich \nzu bewegen";
		gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
		pr_TextLevel = "Não esquece se mover";
		pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
		// Only the seven Latin-script languages get text. The three other slots are cleared.
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Prepares the fake-keys level. It turns on KeysGameTwo on top of the LocationTwoActive setup
	/// and puts the real key at spawn point 12.
	/// </summary>
	private void LevelLocationTwoKeys()
	{
		LocationTwoActive();
		KeysGameTwo.SetActive(true);
		KeyPos.transform.position = positionKey[12].position;
		ru_TextLevel = "Фальшивые ключи";
		// This hint and its translations describe the layout the KeysGameTwo object must provide:
		// some keys work as platforms, and the door key sits top right.
		ru_TextAnswer = "Некоторые ключи можно использовать как платформу, но не все. Ключ от двери находится справа вверху.";
		en_TextLevel = "Spurious keys";
		en_TextAnswer = "You can use keys as platforms but not all of them. The right key is on the upper right corner.";
		it_TextLevel = "Le chiavi falsi";
		it_TextAnswer = "Alcune chiavi si può utilizzare come una piattaforma, ma non tutte. La chiave della porta è in alto a destra.";
		fr_TextLevel = "Fausses clés";
		fr_TextAnswer = "Certaines clés peuvent servir comme une plate-forme, mais pas toutes. La clé de la porte est juste en haut à droite.";
		sp_TextLevel = "Las llaves falsas";
		sp_TextAnswer = "Algunas llaves se pueden usasr como plataformas.  La llave de la puerta está  arriba a la derecha.";
		gr_TextLevel = "Falsche Schlüssel";
		gr_TextAnswer = "Man kann einige Schlüssel als Rampen benutzen, aber nicht alles. Der Schlüssel von der Tür ist in der rechten oben Ecke.";
		pr_TextLevel = "Chaves falsas";
		pr_TextAnswer = "Algumas chaves pode-se usar como plataforma, mas não todas. A chave da porta fica à direita em cima.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Prepares the basic cannon level. The gun only needs to be activated and told which bullet
	/// prefab to fire.
	/// </summary>
	private void LevelGunLeftBullet()
	{
		Gun.SetActive(true);
		// The SpawnBullet component sits on the gun's first child, not the gun root. BulletLeft is
		// the prefab it uses for this level.
		Gun.transform.GetChild(0).GetComponent<SpawnBullet>().Bullet = BulletLeft;
		ru_TextLevel = "Берегись, это пушка!";
		ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
		en_TextLevel = "Look out! It's a gun!";
		en_TextAnswer = "Too difficult? You can skip the level.";
		it_TextLevel = "Riguardati! È un cannone";
		it_TextAnswer = "È difficile? Puoi saltare un livello.";
		fr_TextLevel = "Attention au canon!";
		fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
		sp_TextLevel = "¡Cuidado la pistola!";
		sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
		gr_TextLevel = "Achtung! Das ist \neine Kanone!";
		gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
		pr_TextLevel = "Cuida-te, é o canhão!";
		pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Prepares the draggable-cannon level. The gun is mirrored, moved, given the right-facing
	/// bullet and made draggable, and the door's first child is made breakable by bullets.
	/// </summary>
	private void LevelGunRightBulletBoomDoor()
	{
		Gun.SetActive(true);
		// A negative x scale mirrors the gun and its children horizontally, so the barrel faces
		// the other way without a second sprite.
		Gun.transform.localScale = new Vector3(-1f, 1f, 1f);
		// This is a fixed world position chosen for this level's layout. It overrides wherever the
		// gun sits in the scene.
		Gun.transform.position = new Vector3(1.771663f, 0.2786885f, 0f);
		Gun.transform.GetChild(0).GetComponent<SpawnBullet>().Bullet = BulletRight;
		// DragAndDrop is added at runtime, so only this level lets the player move the gun.
		Gun.AddComponent<DragAndDrop>();
		KeyToKeyEmpty();
		// The break handler goes on the door's first child, and that child then needs the
		// Rigidbody2D added below.
		BulletBreakDoor bulletBreakDoor = Door.transform.GetChild(0).gameObject.AddComponent<BulletBreakDoor>();
		bulletBreakDoor.Door = Door;
		// Flash is borrowed from the Key's KeyOpenDoor component. That component must still be on
		// Key after KeyToKeyEmpty, or GetComponent returns null and the property access throws.
		bulletBreakDoor.Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		// Unity's 2D physics only sends collision and trigger messages when at least one of the
		// two colliders has a Rigidbody2D. Making it kinematic keeps gravity and impacts from
		// moving the door.
		Door.transform.GetChild(0).gameObject.AddComponent<Rigidbody2D>().isKinematic = true;
		ru_TextLevel = "Тяжелая артиллерия";
		ru_TextAnswer = "Нажми и удерживай пальцем пушку, чтобы переместить ее к двери.";
		en_TextLevel = "Heavy metal";
		en_TextAnswer = "Press and hold the gun with your finger to move it to the door.";
		it_TextLevel = "I grossi calibri";
		it_TextAnswer = "Fai clic e tieni premuto dal dito il cannone per spostarlo verso la porta. ";
		fr_TextLevel = "Artillerie lourde";
		fr_TextAnswer = "Clique et maintiens le canon par le doigt pour le déplacer vers la porte.";
		sp_TextLevel = "La artillería pesada";
		sp_TextAnswer = "Aprieta y manten con el dedo la pistola para moverlo a la puerta.";
		gr_TextLevel = "Fußartillerie";
		gr_TextAnswer = "Klick die Kanone an und halt sie mit dem Finger, um sie zur Tür zuziehen.";
		pr_TextLevel = "Artilharia pesada";
		pr_TextAnswer = "Faça pressão e retém com o dedo o canhão para movê-lo até a porta.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Prepares the level where a key comes out of the cannon. SpawnBulletAndKey takes over from
	/// SpawnBullet, and the player, not the key, opens the door.
	/// </summary>
	private void LevelGunLeftBulletAndKey()
	{
		KeyToKeyEmpty();
		// Retagging the key to "Finish" changes which tag comparisons match it. The tag has to
		// exist in the project's tag list for the assignment to work.
		Key.tag = "Finish";
		Gun.SetActive(true);
		// The new spawner goes on the same first child as the old SpawnBullet. Its Gun reference
		// points at the gun's second child.
		SpawnBulletAndKey spawnBulletAndKey = Gun.transform.GetChild(0).gameObject.AddComponent<SpawnBulletAndKey>();
		spawnBulletAndKey.Bullet = BulletLeft;
		spawnBulletAndKey.Key = KeyLeft;
		spawnBulletAndKey.Gun = Gun.transform.GetChild(1).gameObject;
		// Unity's Destroy removes the component only at the end of the current frame, so both
		// spawners sit on the child until then.
		Destroy(Gun.transform.GetChild(0).GetComponent<SpawnBullet>());
		// PlayerOpenDoor is added to the player and then fetched again with GetComponent to set
		// Flash. Both lines reach the same new component on the same Player object.
		Player.gameObject.AddComponent<PlayerOpenDoor>().Door = Door;
		Player.gameObject.GetComponent<PlayerOpenDoor>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		ru_TextLevel = "Погоди, ты ничего\nне заметил?";
		ru_TextAnswer = "Каждый 10 снаряд пушки - это ключ, именно он откроет дверь.";
		en_TextLevel = "Wait, did you notice \nnothing?";
		en_TextAnswer = "Every 10th missile is a key which opens the door.";
		it_TextLevel = "Spetta, non hai visto \nniente?";
		it_TextAnswer = "Ogni 10-mo proiettile del cannone è una chiave, quella che aprirà la porta.";
		fr_TextLevel = "Waouh, tu n’as rien \nremarqué?";
		fr_TextAnswer = "Chaque 10-ème projectile du canon c’est la clé, qui va ouvrir la porte.";
		sp_TextLevel = "¿No has notado nada?";
		sp_TextAnswer = "Cada 10 disparo de la pistola es la llave que abre la puerta.";
		gr_TextLevel = "Warte, hast du nichts \nbemerkt?";
		gr_TextAnswer = "Jedes zehnte Geschoss ist ein Schlüssel, der die Tür geöffnet macht.";
		pr_TextLevel = "Espera, tens reparado \nem algo?";
		pr_TextAnswer = "Cada 10ª carga do canhão é a chave, exatamente esta \nabre a porta. ";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Prepares the tap-to-fire level. Automatic firing is removed, and TouchGunBoomKey goes on the
	/// gun root with the left bullet and left key prefabs.
	/// </summary>
	private void LevelGunLeftTouchBoomKey()
	{
		Gun.SetActive(true);
		Destroy(Gun.transform.GetChild(0).GetComponent<SpawnBullet>());
		// Unlike SpawnBulletAndKey, this component goes on the gun object itself, not on its first
		// child.
		TouchGunBoomKey touchGunBoomKey = Gun.AddComponent<TouchGunBoomKey>();
		touchGunBoomKey.Bullet = BulletLeft;
		touchGunBoomKey.Key = KeyLeft;
		touchGunBoomKey.Gun = Gun.transform.GetChild(1).gameObject;
		Player.gameObject.AddComponent<PlayerOpenDoor>().Door = Door;
		Player.gameObject.GetComponent<PlayerOpenDoor>().Flash = Key.GetComponent<KeyOpenDoor>().Flash;
		// GetComponent also finds components on inactive objects, so reading Flash above does not
		// depend on Key still being active when this line runs.
		Key.SetActive(false);
		ru_TextLevel = "Постреляем?";
		ru_TextAnswer = "Чтобы стрелять, нажимай пальцем на пушку. Среди снарядов будет ключ.";
		en_TextLevel = "Let's do some shooting?";
		en_TextAnswer = "Press the gun with your finger to fire. The key is among the missiles.";
		it_TextLevel = "Spariamo?";
		it_TextAnswer = "Per sparare, premi dal dito il cannone. Tra i proiettili ci sarà la chiave.";
		fr_TextLevel = "On tire?";
		fr_TextAnswer = "Pour tirer, appuye le doigt sur le canon. Parmi les projectiles il y aura la clé.";
		sp_TextLevel = "¿Vamos a disparar un poco?";
		sp_TextAnswer = "Para disparar aprietacon el dedo la pistola. Habrá la llave entre disparos.";
		gr_TextLevel = "Schießen wir?";
		gr_TextAnswer = "Klick die Kanone mit dem Finger an, um zu schießen. Der Schlüssel wird unter Geschossen sein.";
		pr_TextLevel = "Vamos dar uns tiros?";
		pr_TextAnswer = "Para disparar faça pressão com o dedo sobre o canhão. A chave haverá entre as cargas.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Prepares the flipped-gravity level. The level is flipped vertically, the player's gravity
	/// flags are set, jumping is disabled, and the player and key are placed.
	/// </summary>
	private void LevelReverseAndGravity()
	{
		// The title mesh is moved to a fixed spot with z = -1. Because the level is turned upside
		// down on the next lines, it needs its own position.
		LevelTextMesh.transform.position = new Vector3(0f, -0.7f, -1f);
		Torchs.SetActive(false);
		// A y scale of -1 mirrors the whole Level object and everything under it across the
		// horizontal axis.
		Level.transform.localScale = new Vector3(1f, -1f, 1f);
		Player.gravity = true;
		Player.gravityUpDown = true;
		// The jump button is hidden, so only the gravity flags set above move the player
		// vertically.
		Joystick.Button_Jump.gameObject.SetActive(false);
		// Assigning a Vector2 to a Vector3 position sets z to 0. This fixed start point replaces
		// the player's usual spawn.
		PlayerGameObject.transform.position = new Vector2(-3.4f, 0.32f);
		KeyPos.transform.position = positionKey[18].position;
		ru_TextLevel = "Гравитация, бессердечная ты...";
		ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
		en_TextLevel = "Oh gravity, thou art \na heartless...";
		en_TextAnswer = "Too difficult? You can skip the level.";
		it_TextLevel = "Perfida di gravità";
		it_TextAnswer = "È difficile? Puoi saltare un livello.";
		fr_TextLevel = "La gravité méchante";
		fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
		sp_TextLevel = "La gravedad mala";
		sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
		gr_TextLevel = "Böse Schwerkraft";
		gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
		pr_TextLevel = "Gravitação mau";
		pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
		// This level is the only one here that gives Japanese, Chinese and Korean a title. Their
		// hint slots stay empty.
		ja_TextLevel = "悪の重力";
		ja_TextAnswer = string.Empty;
		ch_TextLevel = "恶的万有引力";
		ch_TextAnswer = string.Empty;
		ko_TextLevel = "곤란한 중력";
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Prepares the teleporter level. Activating the Teleports group is the only scene change.
	/// </summary>
	private void LevelTeleports()
	{
		Teleports.SetActive(true);
		ru_TextLevel = "Телепорты";
		ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
		en_TextLevel = "Teleporters";
		en_TextAnswer = "Too difficult? You can skip the level.";
		it_TextLevel = "Teleporti";
		it_TextAnswer = "È difficile? Puoi saltare un livello.";
		fr_TextLevel = "Téléportes";
		fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
		sp_TextLevel = "La teletransportación";
		sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
		gr_TextLevel = "Teleportation";
		gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
		pr_TextLevel = "Teletransportes";
		pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Prepares the code-lock level whose code is the current level number. It empties the key,
	/// gives the door a lock trigger and sprite, and tells the lock which number opens it.
	/// </summary>
	private void LevelCastleNumberLevel()
	{
		KeyToKeyEmpty();
		// CastleActive is added to the door's first child and then fetched back three times to set
		// Castle and CastleBackGround. All of these calls reach the component just added.
		Door.transform.GetChild(0).gameObject.AddComponent<CastleActive>();
		Door.transform.GetChild(0).gameObject.GetComponent<CastleActive>().Castle = Castle;
		Door.transform.GetChild(0).gameObject.GetComponent<CastleActive>().CastleBackGround = CastleBackGround;
		// The door's second child shows the lock sprite, and the door's CastleCopy gets the lock
		// object to use.
		Door.transform.GetChild(1).GetComponent<SpriteRenderer>().sprite = CastleLockSprite;
		Door.GetComponent<CastleCopy>().Castle = CastleLockObject;
		// The value of the level field at setup time is the code. For example, if level is 12,
		// then 12 opens the door.
		Castle.GetComponent<CastleNumberFull>().globalNumber = level;
		ru_TextLevel = "Кодовый замок? \n  Что-то новое";
		ru_TextAnswer = "Код - номер текущего уровня.";
		en_TextLevel = "Coded lock";
		en_TextAnswer = "The key is the number of this level.";
		it_TextLevel = "Serratura di codice? \nQualcosa di nuovo";
		it_TextAnswer = "Codice - numero del livello corrente.";
		fr_TextLevel = "Serrure codée? Quelque \nchose de nouveau";
		fr_TextAnswer = "Code - numéro du niveau courant.";
		sp_TextLevel = "¿Código? Es algo nuevo";
		sp_TextAnswer = "El código es el número del nivel corriente.";
		gr_TextLevel = "Das Zahlenschloss? \nEtwas Neues";
		gr_TextAnswer = "Der Kode ist die Nummer dieses Levels.";
		pr_TextLevel = "Fechadura de combinação?";
		pr_TextAnswer = "Código - o número do nível corrente.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Same lock wiring as LevelCastleNumberLevel. Only the opening number differs, and here it is
	/// maxLevel.
	/// </summary>
	private void LevelCastleNumberQuantityLevel()
	{
		KeyToKeyEmpty();
		Door.transform.GetChild(0).gameObject.AddComponent<CastleActive>();
		Door.transform.GetChild(0).gameObject.GetComponent<CastleActive>().Castle = Castle;
		Door.transform.GetChild(0).gameObject.GetComponent<CastleActive>().CastleBackGround = CastleBackGround;
		Door.transform.GetChild(1).GetComponent<SpriteRenderer>().sprite = CastleLockSprite;
		Door.GetComponent<CastleCopy>().Castle = CastleLockObject;
		// maxLevel is read once here. If it changes after setup, the lock still expects the old
		// value.
		Castle.GetComponent<CastleNumberFull>().globalNumber = maxLevel;
		ru_TextLevel = "Слишком много уровней";
		ru_TextAnswer = "Код - количество уровней в игре.";
		en_TextLevel = "Too many levels";
		en_TextAnswer = "The key is the number of levels in this game.";
		it_TextLevel = "Troppi livelli";
		it_TextAnswer = "Codice - quantità di livelli nel gioco.";
		fr_TextLevel = "Trop de niveaux";
		fr_TextAnswer = "Code - nombre de niveaux dans le jeu.";
		sp_TextLevel = "Hay demasiado niveles";
		sp_TextAnswer = "El código es el número total de los niveles en el juego.";
		gr_TextLevel = "Zu viel Levels";
		gr_TextAnswer = "Der Kode ist die Quantität des Spiellevels.";
		pr_TextLevel = "Demasiado muitos níveis";
		pr_TextAnswer = "Código - o número de níveis no jogo.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Same lock wiring as the other two lock levels, but the code is the day of the month.
	/// </summary>
	private void LevelCastleNumberDate()
	{
		KeyToKeyEmpty();
		Door.transform.GetChild(0).gameObject.AddComponent<CastleActive>();
		Door.transform.GetChild(0).gameObject.GetComponent<CastleActive>().Castle = Castle;
		Door.transform.GetChild(0).gameObject.GetComponent<CastleActive>().CastleBackGround = CastleBackGround;
		Door.transform.GetChild(1).GetComponent<SpriteRenderer>().sprite = CastleLockSprite;
		Door.GetComponent<CastleCopy>().Castle = CastleLockObject;
		// DateTime.Now uses the device's local clock. Day is a value from 1 to 31 and is read once
		// at setup, so a level left open past midnight keeps the earlier day's code.
		Castle.GetComponent<CastleNumberFull>().globalNumber = DateTime.Now.Day;
		ru_TextLevel = "Какой сегодня \n      чудесный день";
		ru_TextAnswer = "Код - сегодняшнее число.";
		en_TextLevel = "What a wonderful day";
		en_TextAnswer = "The key is today's date.";
		it_TextLevel = "Che bella giornata è oggi";
		it_TextAnswer = "Codice - la data odierna.";
		fr_TextLevel = "Quelle belle journée";
		fr_TextAnswer = "Code - date d’aujourd'hui.";
		sp_TextLevel = "¡Qué día más hermoso!";
		sp_TextAnswer = "El código es la fecha de hoy.";
		gr_TextLevel = "Wie schöner Tag \nist heute";
		gr_TextAnswer = "Der Kode ist heutiges Datum.";
		pr_TextLevel = "Que dia maravilhoso hoje";
		pr_TextAnswer = "Código - o dia de hoje.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Prepares the tap-to-collect keys level. It resets countTouchKey to 2, shows the tappable
	/// keys and hides the normal key.
	/// </summary>
	private void LevelTapKeys()
	{
		// countTouchKey is a shared field, so it is set here to 2 before the keys appear. The
		// value does not depend on what an earlier level left in it.
		countTouchKey = 2;
		KeysTap.SetActive(true);
		Key.SetActive(false);
		ru_TextLevel = "Помоги взять ключи";
		ru_TextAnswer = "Нажми на ключ пальцем, чтобы взять его. Нужны все 3 ключа!";
		en_TextLevel = "Help to take the keys";
		en_TextAnswer = "Press the key with your finger to take it. You need all 3 keys!";
		it_TextLevel = "Aiuta a prendere le chiavi";
		it_TextAnswer = "Fai clic con un dito sulla chiave per prenderlo. Servono tutte e 3 le chiavi!";
		fr_TextLevel = "Aide à prendre les clés";
		fr_TextAnswer = "Appuye sur la clé par le doigt pour le prendre. On a besoin de 3 clés!";
		sp_TextLevel = "Ayúdame a tomar \nlas llaves";
		sp_TextAnswer = "Aprieta con el dedo la llave para tomarla. Se necesitan todos tres llaves.";
		gr_TextLevel = "Hilf die Schlüssel \nzu nehmen";
		gr_TextAnswer = "Klick den Schlüssel an, um ihn zu nehmen. Du brauchst alle 3 Schlüssel!";
		pr_TextLevel = "Ajuda para tomar \nas chaves";
		pr_TextAnswer = "Faça pressão com o dedo sobre a chave para tomá-la. São precisas 3 chaves!";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Prepares the level with harmful keys. It turns on the player's third child, sets
	/// countTouchKey to 2, activates KeysDiePlayer and hides the normal key.
	/// </summary>
	private void LevelKeysDiePlayer()
	{
		// Here Player's transform is used to get its third child, so the player object needs at
		// least three children.
		Player.transform.GetChild(2).gameObject.SetActive(true);
		countTouchKey = 2;
		KeysDiePlayer.SetActive(true);
		Key.SetActive(false);
		// Raising the Table's sorting order to 2 draws it in front of sprites in the same sorting
		// layer that have lower orders.
		Table.GetComponent<SpriteRenderer>().sortingOrder = 2;
		ru_TextLevel = "Не все ключи\nодинаково полезны";
		ru_TextAnswer = "Нужные ключи: внизу под платформой, на указателе, на платформе над дверью.";
		en_TextLevel = "Not all the keys are \nequally useful";
		en_TextAnswer = "Proper keys: under the platform, on the sign, on the platform above the door.";
		it_TextLevel = "Non tutte le chiavi \nsono utili";
		it_TextAnswer = "Le chiavi richieste: giù, sotto la piattaforma, sulla freccia, sulla piattaforma sopra la porta.";
		fr_TextLevel = "Pas toutes les clés \nsont aussi utile";
		fr_TextAnswer = "Les clés nécessaires: en bas sous la plate-forme, sur l’index, sur la plate-forme au-dessus de la porte.";
		sp_TextLevel = "No todas las llaves son \nigualmente útiles";
		sp_TextAnswer = "Las llaves necesarias: están debajo de la plataforma, en el indicador y en la plataforma encima la puerta.";
		gr_TextLevel = "Nicht alle Schlüssel sind \nebenso nützlich";
		gr_TextAnswer = "Gebrauchte Schlüssel: unter der Rampe, i, Schild, auf der Rampe über der Tür.";
		pr_TextLevel = "Não todas as chaves são \nigualmente úteis";
		pr_TextAnswer = "Chaves precisas: em baixo da plataforma, no indicador, na plataforma sobre a porta.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Prepares the level where tapping the player drops the key. TapTapPlayerToKey gets KeyPos,
	/// not Key, as its target, and the normal key is hidden.
	/// </summary>
	private void LevelTapTapPlayerToKey()
	{
		Player.gameObject.AddComponent<TapTapPlayerToKey>().Key = KeyPos;
		Key.SetActive(false);
		ru_TextLevel = "Ты не брал ключ?";
		ru_TextAnswer = "Нажми пальцем на персонажа 5 раз и ключ выпадет у него из кармана.";
		en_TextLevel = "Haven't you taken \nthe key?";
		en_TextAnswer = "Press the hero 5 times and the key falls dawn out of his pocket.";
		it_TextLevel = "Non hai preso la chiave?";
		it_TextAnswer = "Premi con un dito sul personaggio 5 volte e la chiave cade fuori della sua tasca.";
		fr_TextLevel = "Tu n’as pas pris la clé?";
		fr_TextAnswer = "Appuye par le doigt sur le personnage 5 fois et la clé tombe de sa poche.";
		sp_TextLevel = "¿No has tomado la llave?";
		sp_TextAnswer = "Aprieta con el dedo al personaje 5 veces y la llave сae de su bolsillo.";
		gr_TextLevel = "Hast du der Schlüssel \nnicht genommen?";
		gr_TextAnswer = "Klick den Helden fünfmal mit dem Finger an und die Schlüssel fällt aus seine Tasche.";
		pr_TextLevel = "Tens tomado a chave?";
		pr_TextAnswer = "Faça pressão \ncom o dedo sobre a personagem 5 vezes \ne a chave vai cair de seu bolso.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Prepares the fake-door level. The key is emptied, the real Door is swapped for DoorFake, and
	/// KeyPos goes to spawn point 5.
	/// </summary>
	private void LevelDoorDiePlayer()
	{
		KeyToKeyEmpty();
		DoorFake.SetActive(true);
		// The real Door is disabled, not destroyed, so its components and references stay valid
		// while DoorFake stands in its place.
		Door.SetActive(false);
		KeyPos.transform.position = positionKey[5].position;
		ru_TextLevel = "Другой механизм";
		ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
		en_TextLevel = "Another gear";
		en_TextAnswer = "Too difficult? You can skip the level.";
		it_TextLevel = "Un altro meccanismo";
		it_TextAnswer = "È difficile? Puoi saltare un livello.";
		fr_TextLevel = "Un autre mécanisme";
		fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
		sp_TextLevel = "El otro mecanismo";
		sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
		gr_TextLevel = "Andere Vorrichtung";
		gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
		pr_TextLevel = "Outro mecanismo";
		pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Prepares the movable-key level. The key object is swapped for KeyControl, and the three
	/// movement buttons are replaced by their key-control versions.
	/// </summary>
	private void LevelKeyMove()
	{
		Key.SetActive(false);
		KeyControl.SetActive(true);
		// All three player buttons are hidden and the three *_Key buttons are shown. If one side
		// of a pair is left visible, both sets of controls show at once.
		Joystick.Button_Jump.gameObject.SetActive(false);
		Joystick.Button_Left.gameObject.SetActive(false);
		Joystick.Button_Right.gameObject.SetActive(false);
		Joystick.Button_Jump_Key.gameObject.SetActive(true);
		Joystick.Button_Left_Key.gameObject.SetActive(true);
		Joystick.Button_Right_Key.gameObject.SetActive(true);
		ru_TextLevel = "Ключ спешит навстречу";
		ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
		en_TextLevel = "The key is going \ntowards";
		en_TextAnswer = "Too difficult? You can skip the level.";
		it_TextLevel = "La chiave si affretta \nincontro";
		it_TextAnswer = "È difficile? Puoi saltare un livello.";
		fr_TextLevel = "La clé est pressée \nà la rencontre";
		fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
		sp_TextLevel = "La llave salir al encuentro";
		sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
		gr_TextLevel = "Der Schlüssel beeilt \nsich entgegen";
		gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
		pr_TextLevel = "A chave está com pressa \nao encontro";
		pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}

	/// <summary>
	/// Prepares the dark level. It activates LightToLevel and its first child, then calls Dark.
	/// </summary>
	private void LevelDarkCenterLight()
	{
		LightToLevel.SetActive(true);
		// The child is switched on separately because activating a parent does not switch on
		// children that are themselves inactive.
		LightToLevel.transform.GetChild(0).gameObject.SetActive(true);
		Dark();
		ru_TextLevel = "Страшно?";
		ru_TextAnswer = "Сложно? Можешь пропустить уровень.";
		en_TextLevel = "Are you scared?";
		en_TextAnswer = "Too difficult? You can skip the level.";
		it_TextLevel = "Hai paura?";
		it_TextAnswer = "È difficile? Puoi saltare un livello.";
		fr_TextLevel = "Effrayant?";
		fr_TextAnswer = "Dur? Tu peux sauter le niveau.";
		sp_TextLevel = "¿Tienes miedo?";
		sp_TextAnswer = "¿Es complicado? Puedes saltar el nivel.";
		gr_TextLevel = "Schrecklich?";
		gr_TextAnswer = "Schwer? Du darfst das Level fortlassen.";
		pr_TextLevel = "Tens medo?";
		pr_TextAnswer = "Complicado? Podes deixar passar o nível.";
		ja_TextLevel = string.Empty;
		ja_TextAnswer = string.Empty;
		ch_TextLevel = string.Empty;
		ch_TextAnswer = string.Empty;
		ko_TextLevel = string.Empty;
		ko_TextAnswer = string.Empty;
	}
}
