/*
 * Each call flips the saved enableNotification flag and saves it, after reloading so the flip acts
 * on the stored value.
 */
using UnityEngine;

public class notCheckBox : MonoBehaviour
{

   
    public onone saveClass;
    public void CekBox()
    {

        saveClass.gamesaver.LoadGameData();
        if (saveClass.gamesaver.enableNotification)
        {
            saveClass.gamesaver.enableNotification = false;
            saveClass.gamesaver.SaveGameData();
        }
        else
        {
            saveClass.gamesaver.enableNotification = true;
            saveClass.gamesaver.SaveGameData();
        }
    }
}
