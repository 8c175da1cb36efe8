/*
 * Moves the key through its Rigidbody2D. MoveLeft, MoveRight, MoveStop and MoveJump store the
 * input, and FixedUpdate turns it into velocity on each physics step. Update casts short rays; the
 * result of the downward ray lets the collision callbacks decide when the key stands on Ground or
 * Finish and may jump.
 */
using UnityEngine;

public class KeyMove : MonoBehaviour
{
    private Rigidbody2D Rigidbody;
    private float jumpImpulse = 250;
    private float speedRun = 70;
    private float move;
    private float velocityY = -8f;
    private float rbVelocityY;
    /// <summary>
    /// Offset of each ray's start below the key's centre; it is also how far the side rays start to
    /// the key's left and right.
    /// </summary>
    private float minusHitY = 0.1f;
    private float distanceHit = 0.1f;
    private bool isGround = true;
    private bool raycastWall;
    private bool raycastWallLeft;
    private bool raycastWallRight;
    private bool gravity = false;
    void Awake()
    {
        Rigidbody = GetComponent<Rigidbody2D>();
    }
    private void FixedUpdate()
    {
        // While gravity is false, the falling speed is clamped to -8: a current -10 becomes -8,
        // and a current 2 is kept.
        if (!gravity)
        {
            if (velocityY < Rigidbody.velocity.y)
            {
                rbVelocityY = Rigidbody.velocity.y;
            }
            else
            {
                rbVelocityY = velocityY;
            }            
        }
        // Overwrites the x speed on every step. With a 0.02 second fixed step, a move of 1 gives
        // 70 × 0.02 = 1.4 units per second.
        Rigidbody.velocity = new Vector2(move * speedRun * Time.deltaTime, rbVelocityY);
    }
    private void Update()
    {
        RaycastHit2D hitGround = Physics2D.Raycast(new Vector2(gameObject.transform.position.x, gameObject.transform.position.y - minusHitY), Vector2.down, distanceHit);
        // Each side ray starts 0.1 to one side, points back toward the centre line and reaches 0.1
        // units.
        RaycastHit2D hitGroundLeft = Physics2D.Raycast(new Vector2(gameObject.transform.position.x - minusHitY, gameObject.transform.position.y - minusHitY), Vector2.right, distanceHit);
        RaycastHit2D hitGroundRight = Physics2D.Raycast(new Vector2(gameObject.transform.position.x + minusHitY, gameObject.transform.position.y - minusHitY), Vector2.left, distanceHit);

        if (hitGround.collider != null)
        {
            raycastWall = true;
            Debug.DrawLine(transform.position, hitGround.point, Color.red);
        }
        else
        {
            raycastWall = false;
        }

        if (hitGroundLeft.collider != null)
        {
            raycastWallLeft = true;
            Debug.DrawLine(transform.position, hitGroundLeft.point, Color.green);
        }
        else
        {
            raycastWallLeft = false;
        }

        if (hitGroundRight.collider != null)
        {
            raycastWallRight = true;
            Debug.DrawLine(transform.position, hitGroundRight.point, Color.yellow);
        }
        else
        {
            raycastWallRight = false;
        }
    }
	public void MoveLeft()
	{
		transform.localScale = new Vector3(-1, transform.localScale.y, transform.localScale.z);
	    move = -1;		
	}
	public void MoveRight()
	{
		transform.localScale = new Vector3(1, transform.localScale.y, transform.localScale.z);
	    move = 1;		
	}
	public void MoveJump()
	{
	    // isGround allows one impulse per landing; only OnCollisionStay2D sets it again.
	    if (isGround)
	    {
	        Rigidbody.AddForce(new Vector2(0.0f, jumpImpulse));
	        isGround = false;
	    }	
	}
	public void MoveStop()
	{		
	    move = 0;
	}
    private void OnCollisionStay2D(Collision2D collis)
    {
        // The downward ray must also hit something, so touching a Ground-tagged surface only from
        // the side does not re-enable jumping.
        if (raycastWall)
        {
            if (collis.gameObject.CompareTag("Ground"))
            {
                isGround = true;
            }
            else if (collis.gameObject.CompareTag("Finish"))
            {
                isGround = true;
            }
        }
    }
    private void OnCollisionExit2D(Collision2D collis)
    {
        if (collis.gameObject.CompareTag("Ground"))
        {
            isGround = false;
        }
        else if (collis.gameObject.CompareTag("Finish"))
        {
            isGround = false;
        }
    }
}
