using UnityEngine;

/// <summary>
/// Sits on the code input (Castle). Its digit buttons call Number with their digit. When as many
/// digits as globalNumber has are typed, the right code opens the door ("Door") and hides the
/// input and "CastleBackGround"; a wrong one is cleared.
/// </summary>
public class CastleNumberFull : MonoBehaviour
{
    public int globalNumber;
    string numberCastle = string.Empty;

    public void Number(int number)
    {
        numberCastle += number.ToString();
        if (numberCastle.Length >= globalNumber.ToString().Length)
        {
            if (numberCastle == globalNumber.ToString())
            {
                GameObject.Find("Door").GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
                GameObject.Find("CastleBackGround").SetActive(false);
                gameObject.SetActive(false);
            }
            numberCastle = string.Empty;
        }
    }
}
