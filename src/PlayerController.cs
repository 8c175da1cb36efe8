/*
 * Drives a 2D character. Arrow keys or the public Move methods set a direction in move, and
 * FixedUpdate turns it into the Rigidbody2D velocity on each physics step. Update picks Animator
 * bools from move, jumpAnimFlag and three short raycasts, and the downward ray also decides when a
 * ground collision counts as standing. MoveJump fires only while isGround is true, and it clears
 * the flag. Some levels, chosen by LevelSettings.level, attach door, camera or platform effects to
 * jumping and to touching or leaving ground.
 */
using UnityEngine;


public class PlayerController : MonoBehaviour
{
	[HideInInspector]
	public Rigidbody2D Rigidbody;
	[HideInInspector]
	public Animator AnimatorPers;

	[HideInInspector]
	public float speedRun;
	[HideInInspector]
	public bool isDead = false;
	[HideInInspector]
	public float jumpImpulse;
	[HideInInspector]
	public bool gravity;
	[HideInInspector]
	public int countJump = 0;
	[HideInInspector]
	public bool twoJump = false;
	[HideInInspector]
	public bool gravityUpDown = false;

	bool raycastWall;
	bool raycastWallLeft;
	bool raycastWallRight;
	[HideInInspector]
	public bool jumpAnimFlag = false;

	public bool isGround;
	[HideInInspector]
	public float move;
	/// <summary>
	/// Vertical speed limit used in FixedUpdate. MoveGravity negates it along with gravityScale.
	/// </summary>
	[HideInInspector]
	public float velocityY = -8f;
	/// <summary>
	/// Distance of the ray origins from the character's centre, below it and to each side.
	/// </summary>
	private float minusHitY = 0.3f;
	private float distanceHit = 0.1f;
	/// <summary>
	/// Vertical velocity written on each physics step. It is recomputed only while gravity is
	/// false; otherwise it keeps its last value.
	/// </summary>
	float rbVelocityY;

	[HideInInspector]
	public bool platformStealth = false;
	[HideInInspector]
	public int countJumpToOpenDoor;
	[HideInInspector]
	public string animDoor;

	public GameObject Door;
	public GameObject Camera;


	void Awake ()
	{
		Rigidbody = GetComponent<Rigidbody2D> ();
		AnimatorPers = GetComponent<Animator> ();
	}

	void FixedUpdate ()
	{

		// Takes the larger of the current vertical velocity and velocityY. With the default -8, a
		// fall at -12 is held to -8, while -3 or an upward jump passes unchanged.
		if (!gravity) {
			if (velocityY < Rigidbody.velocity.y) {
				rbVelocityY = Rigidbody.velocity.y;
			} else {
				rbVelocityY = velocityY;
			}

		}
		
		// Inside FixedUpdate, Time.deltaTime is the fixed step, so a speedRun of 300 with a 0.02
		// step gives 6 units per second.
		Rigidbody.velocity = new Vector2 (move * speedRun * Time.deltaTime, rbVelocityY);
		// Several branches can call MoveJump in the same step, but the first call clears isGround,
		// so only one jump applies.
		if (Input.GetKeyDown (KeyCode.UpArrow)) {
			if (Input.GetKey (KeyCode.LeftArrow)) {
				MoveLeft ();
			}
			if (Input.GetKey (KeyCode.RightArrow)) {
				MoveRight ();
			}
			MoveJump ();
		}

		if (Input.GetKey (KeyCode.LeftArrow)) {
			if (Input.GetKeyDown (KeyCode.UpArrow)) {
				MoveJump ();
			}
			MoveLeft ();
		}

		if (Input.GetKey (KeyCode.RightArrow)) {
			if (Input.GetKeyDown (KeyCode.UpArrow)) {
				MoveJump ();
			}
			MoveRight ();
		}

		// Releasing a side key stops the run only while Up is not held.
		if (Input.GetKeyUp (KeyCode.RightArrow) || Input.GetKeyUp (KeyCode.LeftArrow)) {
			if (!Input.GetKey (KeyCode.UpArrow)) {
				MoveStop ();
			}
		}

	}

	void Update ()
	{
		// When move is ±1, the character shows the jump pose if a ray touches something mid-jump,
		// the fall pose when off the ground with normal gravity, and the run pose otherwise.
		if (move == -1 || move == 1) {
			if ((raycastWall == true || raycastWallLeft == true || raycastWallRight == true) && jumpAnimFlag == true) {
				AnimatorPers.SetBool ("Pers_Jump", true);
				AnimatorPers.SetBool ("Pers_Run", false);
			} else if (!isGround && !gravity) {
				AnimatorPers.SetBool ("Pers_Down", true);
			} else {
				AnimatorPers.SetBool ("Pers_Run", true);
				AnimatorPers.SetBool ("Pers_Down", false);
			}

		} else {

			AnimatorPers.SetBool ("Pers_Run", false);

			if (!gravity) {
				if (isGround || raycastWall) {
					AnimatorPers.SetBool ("Pers_Down", false);
				} else if (!isGround && !raycastWall) {
					AnimatorPers.SetBool ("Pers_Down", true);
				}
			}
		}
		
		if (jumpAnimFlag == true) {
			AnimatorPers.SetBool ("Pers_Jump", true);
			AnimatorPers.SetBool ("Pers_Run", false);
		}
		// Touching anything once the jump flag is cleared ends the jump pose.
		if (raycastWall == true || raycastWallLeft == true || raycastWallRight == true) {
			if (jumpAnimFlag == false) {
				AnimatorPers.SetBool ("Pers_Jump", false);
			}
		}
		// The rays are cast after the Animator logic, so each frame's animation uses the previous
		// frame's results. This ray starts 0.3 below centre and reaches 0.1 further down.
		RaycastHit2D hit = Physics2D.Raycast (new Vector2 (gameObject.transform.position.x, gameObject.transform.position.y - minusHitY), Vector2.down, distanceHit);
		if (hit.collider != null) {
			raycastWall = true;
			Debug.DrawLine (transform.position, hit.point, Color.red);
		} else {    
			
			raycastWall = false;
		}

		// Starts 0.3 left of and below centre and points right, so it only hits colliders within
		// 0.1 of that point.
		RaycastHit2D hitLeft = Physics2D.Raycast (new Vector2 (gameObject.transform.position.x - minusHitY, gameObject.transform.position.y - minusHitY), Vector2.right, distanceHit);
		if (hitLeft.collider != null) {   
			
			raycastWallLeft = true;				
			Debug.DrawLine (transform.position, hitLeft.point, Color.green);
		} else {    
			
			raycastWallLeft = false;
		}

		// Mirror of the left ray: it starts 0.3 to the right and points left.
		RaycastHit2D hitRight = Physics2D.Raycast (new Vector2 (gameObject.transform.position.x + minusHitY, gameObject.transform.position.y - minusHitY), Vector2.left, distanceHit);
		if (hitRight.collider != null) {   
			
			raycastWallRight = true;			
			Debug.DrawLine (transform.position, hitRight.point, Color.yellow);
		} else {    
			
			raycastWallRight = false;
		}
	}

	public void MoveRight ()
	{
		transform.localScale = new Vector3 (1f, transform.localScale.y, transform.localScale.z);
		move = 1f;
	}

	public void MoveLeft ()
	{
		transform.localScale = new Vector3 (-1f, transform.localScale.y, transform.localScale.z);
		move = -1f;
	}

	public void MoveLeftJump ()
	{
		MoveLeft ();
		MoveJump ();

	}

	public void MoveRightJump ()
	{
		MoveRight ();
		MoveJump ();

	}

	/// <summary>
	/// Jumping needs isGround. The jump is a single AddForce of jumpImpulse in the default Force
	/// mode.
	/// </summary>
	public void MoveJump ()
	{
		if (isGround) {
			Rigidbody.AddForce (new Vector2 (0f, jumpImpulse));
			jumpAnimFlag = true;
			// On levels 72 and 79, each jump toggles platformStealth.
			if (LevelSettings.level == 72 || LevelSettings.level == 79) {
				if (platformStealth == true) {
					platformStealth = false;
				} else if (platformStealth == false) {
					platformStealth = true;
				}
			} else if (LevelSettings.level == 120) {
				// On level 120, jumps are counted up to a cap of 10.
				if (countJumpToOpenDoor >= 10) {
					countJumpToOpenDoor = 10;
				} else {
					countJumpToOpenDoor++;
				}
			} else if (LevelSettings.level == 103) {
				// On level 103, countJump counts down. The jump that takes it from 1 to 0 closes
				// the door, and jumps at 0 change nothing.
				if (countJump == 1) {
					Door.GetComponent<Animation> ().Play ("DoorCloseNoTouchKey");
				}
				if (countJump >= 1) {
					countJump--;
				}
			} else if (LevelSettings.level == 155) {
				// On level 155, countJump works as a 0/1 state, so the camera turns upside down on
				// one jump and back on the next.
				if (countJump == 0) {
					Camera.transform.Rotate (0f, 0f, 180f);
					countJump++;
				} else if (countJump == 1) {
					Camera.transform.Rotate (0f, 0f, 180f);
					countJump--;
				}
			}
			// Stays false until a Ground contact occurs while the downward ray hits.
			isGround = false;
		}
	}
	/// <summary>
	/// Applies the same impulse with no ground check, so it also works mid-air.
	/// </summary>
	public void MoveJupmsss ()
	{
		
		Rigidbody.AddForce (new Vector2 (0f, jumpImpulse));
		jumpAnimFlag = true;

	}

	/// <summary>
	/// Calling it twice restores the scale, the gravity and the speed limit.
	/// </summary>
	public void MoveGravity ()
	{
		transform.localScale = new Vector3 (transform.localScale.x, transform.localScale.y * (-1f), transform.localScale.z);		
		Rigidbody.gravityScale *= -1f;
		velocityY = velocityY * (-1);
	}
	public void MoveStop ()
	{	
		move = 0f;
	}

	void OnTriggerEnter2D (Collider2D collider)
	{
		if (collider.gameObject.CompareTag ("Spine")
		    || collider.gameObject.CompareTag ("BonusFly")) {
			// This sets rather than toggles, so a second spine or bonus trigger before LevelSettings
			// reads the flag keeps the player dead.
			isDead = true;
		}
	}

	/// <summary>
	/// Ground counts only while the downward ray sees something, so touching Ground with a side
	/// does not allow a jump.
	/// </summary>
	void OnCollisionStay2D (Collision2D collis)
	{
		if(raycastWall == true ){
			if (collis.gameObject.CompareTag ("Ground")) {
				isGround = true;
			}
		}
	}

	void OnCollisionEnter2D (Collision2D collis)
	{
		if (collis.gameObject.CompareTag ("Ground") && LevelSettings.level == 73) {
			Door.GetComponent<Animation> ().Play ("DoorCloseNoTouchKey");
		}
				
		// While gravityUpDown is set, every landing on Ground flips gravity.
		if (gravityUpDown == true) {
			if (collis.gameObject.CompareTag ("Ground")) {
				MoveGravity ();
			}
		}
		// Any collision, not only with Ground, clears the jump animation flag.
		jumpAnimFlag = false;
		
	}
	
	void OnCollisionExit2D (Collision2D collis)
	{	
		// On level 55, leaving Ground alternately opens and closes the door, using countJump as
		// the 0/1 state.
		if (collis.gameObject.CompareTag ("Ground")) {
			if (LevelSettings.level == 73) {
				Door.GetComponent<Animation> ().Play ("DoorOpen");
			} else if (LevelSettings.level == 55) {
				if (countJump == 0) {
					Door.GetComponent<Animation> ().Play ("DoorOpen");
					countJump++;
				} else if (countJump == 1) {
					Door.GetComponent<Animation> ().Play ("DoorCloseNoTouchKey");
					countJump--;
				}
			}
			isGround = false;
		}
	}
}
