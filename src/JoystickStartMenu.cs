/*
 * Holds references to the start and level-select buttons; it adds no behaviour.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class JoystickStartMenu : MonoBehaviour
{
    public Button ButtonStart;
    public Button ButtonLevels;
    
}
