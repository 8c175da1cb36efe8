using UnityEngine;

/// <summary>
/// Sits on the life bar. timer starts at 30 and falls by speed a second (scaled time); the bar's
/// width follows timer / 30, and at 0 LevelSettings.deadPlayer is set. With stripMove it falls
/// only while the player ("Player") stands still, with stripStop only while he moves
/// (PlayerController.move not 0), with neither always. FirstAid adds to timer.
/// </summary>
public class TimeBar : MonoBehaviour
{
    public float timer = 30f;
    public float speed;
    public bool stripMove;
    public bool stripStop;
    float timerFull = 30f;
    float widthFull;
    PlayerController playerController;

    void Start()
    {
        widthFull = transform.localScale.x;
        playerController = GameObject.Find("Player").GetComponent<PlayerController>();
    }

    void Update()
    {
        bool moving = playerController.move != 0f;
        if ((stripMove && !moving) || (stripStop && moving) || (!stripMove && !stripStop))
        {
            timer -= speed * Time.deltaTime;
        }
        if (timer <= 0)
        {
            timer = 0;
            LevelSettings.deadPlayer = true;
        }
        transform.localScale = new Vector3(widthFull * timer / timerFull, transform.localScale.y, transform.localScale.z);
    }
}
