using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds references to the in-game buttons only. Their input comes from each button's
/// EventTrigger, which the scene wires to PlayerController's (and KeyMove's) methods; a level shows
/// or hides the sets it needs.
/// </summary>
public class Joystick : MonoBehaviour
{
    public Button Button_Left;
    public Button Button_Right;
    public Button Button_Jump;
    public Button Button_Help;
    public Button Button_Pause;
    public Button Button_Fake_Help;
    public Button Button_Fake_Jump;
    public Button Button_Fake_Left;
    public Button Button_Fake_Pause;
    public Button Button_Fake_Right;
    public Button Button_LeftRun;
    public Button Button_RightRun;
    public Button Button_LeftJump;
    public Button Button_RightJump;
    public Button Button_Left_Key;
    public Button Button_Right_Key;
    public Button Button_Jump_Key;
    public Button Button_Left_KeyOnly;
    public Button Button_Right_KeyOnly;
    public Button Button_Jump_KeyOnly;
    public Button Button_Left_Line;
    public Button Button_Right_Line;
    public Button Button_Jump_Line;
    public Button Button_Jump_KeyChange;
    public Button Button_Gravity;
}
