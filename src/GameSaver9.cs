/*
 * Keeps a LvlData object with a first-run flag and four public booleans in a binary file under
 * Application.persistentDataPath, and restores them at startup. Awake runs InitializeGame, which
 * loads first. If nothing could be read, or the stored flag still marks a first run, it builds a
 * new LvlData from the current field values, saves it with the flag cleared, then loads it back.
 * Saving copies the fields into lvlData; loading copies them back out. Exceptions in both are
 * caught and ignored.
 */
using UnityEngine;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System;
using UnityEngine.UI;

public class GameSaver9 : MonoBehaviour
{
    LvlData lvlData;


    bool isUpdate8GameStartedForTheFirstTime;
    public bool isInstallPorsoonPorsoonFirstTimeTrue;
    public bool isInstallPorsoonPorsoonFirstTime;
    public bool isInstallPorsoonPorsoon;
    public bool mazhabi;
    void Awake()
    {
        InitializeGame();

    }
    //  چکی که فاایل باینداری سیو شده مشکل ندارد و آیا قبلا اجرا شده یا نه
    public void InitializeGame()
    {
        LoadGameData();

        // lvlData is still null here when the file could not be opened or deserialized, and that
        // counts as a first run.
        if (lvlData != null)
            isUpdate8GameStartedForTheFirstTime = lvlData.GetisUpdate8GameStartedForTheFirstTime();
        else
            isUpdate8GameStartedForTheFirstTime = true;

        if (isUpdate8GameStartedForTheFirstTime)
        {
            isUpdate8GameStartedForTheFirstTime = false;
            // A fresh object means the saved values come from the public fields, not from any
            // earlier data.
            lvlData = new LvlData();
            lvlData.SetisUpdate8GameStartedForTheFirstTime(isUpdate8GameStartedForTheFirstTime);

            lvlData.SetIsInstallPorsoonPorsoon(isInstallPorsoonPorsoon);
            lvlData.SetIsInstallPorsoonPorsoonFirstTime(isInstallPorsoonPorsoonFirstTime);
            lvlData.SetIsInstallPorsoonPorsoonFirstTimeTrue(isInstallPorsoonPorsoonFirstTimeTrue);
            lvlData.SetMazhabi(mazhabi);
            SaveGameData();
            // Reloading sets the fields from what was written. If the write failed, lvlData stays
            // the new object.
            LoadGameData();

        }
    }


    // ذخیره سازی
    public void SaveGameData()
    {
        FileStream file = null;
        try
        {
            BinaryFormatter bf = new BinaryFormatter();
            // File.Create truncates any existing file before writing.
            file = File.Create(Path.Combine(Application.persistentDataPath, "androidd9.dat"));
            if (lvlData != null)
            {
                // Values are copied at save time, so field changes made since the last load are
                // what get written.
                lvlData.SetisUpdate8GameStartedForTheFirstTime(isUpdate8GameStartedForTheFirstTime);


                lvlData.SetIsInstallPorsoonPorsoon(isInstallPorsoonPorsoon);
                lvlData.SetIsInstallPorsoonPorsoonFirstTime(isInstallPorsoonPorsoonFirstTime);
                lvlData.SetIsInstallPorsoonPorsoonFirstTimeTrue(isInstallPorsoonPorsoonFirstTimeTrue);
                lvlData.SetMazhabi(mazhabi);


                bf.Serialize(file, lvlData);
            }
        }
        catch (Exception ex) { }
        finally
        {
            if (file != null)
                file.Close();
        }

    }

    public void LoadGameData()
    {
        FileStream file = null;
        try
        {
            BinaryFormatter bf = new BinaryFormatter();
            file = File.Open(Path.Combine(Application.persistentDataPath, "androidd9.dat"), FileMode.Open);
            lvlData = (LvlData)bf.Deserialize(file);

            if (lvlData != null)
            {
                // The first-run flag is not copied to its field here. InitializeGame reads it
                // through the getter instead.
                isInstallPorsoonPorsoon = lvlData.GetIsInstallPorsoonPorsoon();
                isInstallPorsoonPorsoonFirstTime = lvlData.GetIsInstallPorsoonPorsoonFirstTime();
                isInstallPorsoonPorsoonFirstTimeTrue = lvlData.GetIsInstallPorsoonPorsoonFirstTimeTrue();
                 mazhabi = lvlData.GetMazhabi();

            }
        }
        catch (Exception ex)
        {

        }
        finally
        {
            if (file != null)
                file.Close();
        }

    }
}
