/*
 * Sets the main camera's orthographic size in Start so a fixed horizontal extent stays visible on
 * narrower screens. Level 161 in the "game" scene gets a smaller extent, with a fixed size on wide
 * screens.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public sealed class CameraAspectRatioFitter : MonoBehaviour
{
    
    [SerializeField] private float _size = 8.5f;
    void Start()
    {
	
		if (Application.loadedLevelName == "game" && LevelSettings.level == 161){
			_size = 2f;
			// Integer division: 2400x1080 gives 2 and 1920x1080 gives 1, so only ratios of at
			// least 2:1 count as wide.
			if(Screen.width / Screen.height >= 2){
				Camera.main.orthographicSize = 0.8f;
			}
		}
		
        if(Screen.width / Screen.height < 2){
           // Half-width times height over width: with the default 8.5 at 1920x1080, 4.25 * 1080 /
           // 1920 = 2.390625.
           Camera.main.orthographicSize = _size / 2 * Screen.height / Screen.width;
        }
    }
}
