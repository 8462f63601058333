/*
 * Prepares saved state and on-device text data when the component wakes. Awake builds nine saver
 * objects and calls InitializeGame on each. It then runs a chain of independent flag checks, and
 * each pending flag copies one or more .txt files from the streaming assets folder into the
 * persistent data folder on Android before the flag is flipped. Some blocks also overlay a copied
 * file with a same-named file ending in 1 that is already in persistent storage. Every saver is
 * saved at the end of Awake, so flags changed without an immediate save still persist.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public class onone : MonoBehaviour
{
    /// <summary>
    /// Awake replaces whatever the inspector assigned here with fresh instances, so references set
    /// in the editor are not kept.
    /// </summary>
    public GameSaver gamesaver;
    public GameSaver2 gamesaver2;
    public GameSaver3 gamesaver3;
    public GameSaver4 gamesaver4;
    public GameSaver5 gamesaver5;
    public GameSaver6 gamesaver6;
    public GameSaver7 gamesaver7;
    public GameSaver8 gamesaver8;
    public GameSaver9 gamesaver9;




    public int catNumber = 1;
    public int countInCat;
    /// <summary>
    /// Starts at 1, but Awake sets it to 11 on every run, overriding any serialized or inspector
    /// value.
    /// </summary>
    public int intVersion = 1;
    /// <summary>
    /// Stays 2.5 unless the first-launch block in Awake sets it to 3.
    /// </summary>
    public float splash = 2.5f;
    public bool firstMusic = true;

    public bool isUpdateDoronBarnamei;
    public GameObject UpdateDoronBarnamei;
    public Text bashe;
    public Text updateShod;
    public Text updateLevelText;

    void Awake()
    {



        // Reset on every wake, whatever value was serialized.
        isUpdateDoronBarnamei = false;

        gamesaver = new GameSaver();
        gamesaver2 = new GameSaver2();
        gamesaver3 = new GameSaver3();
        gamesaver4 = new GameSaver4();
        gamesaver5 = new GameSaver5();
        gamesaver6 = new GameSaver6();
        gamesaver7 = new GameSaver7();
        gamesaver8 = new GameSaver8();
        gamesaver9 = new GameSaver9();





        // InitializeGame runs on all nine savers before any flag below is read, so the checks see
        // whatever state it establishes.
        gamesaver.InitializeGame();
        gamesaver2.InitializeGame();
        gamesaver3.InitializeGame();
        gamesaver4.InitializeGame();
        gamesaver5.InitializeGame();
        gamesaver6.InitializeGame();
        gamesaver7.InitializeGame();
        gamesaver8.InitializeGame();
        gamesaver9.InitializeGame();

        intVersion = 11;

        // First launch: on Android, all nine category files are copied from the packaged streaming
        // assets into persistent storage. On other platforms nothing is copied, but the flag is
        // still cleared and saved, so the copy is not retried on a later launch.
        if (gamesaver.first)
        {
            if (Application.platform == RuntimePlatform.Android)
            {



                // On Android the streaming assets sit inside the compressed package and cannot be
                // opened with System.IO directly, so WWW reads them. The empty loop spins until
                // the bytes are fully loaded, and then WriteAllBytes creates or overwrites the
                // persistent copy.
                string filePath = Path.Combine(Application.streamingAssetsPath, "IranGardi.txt");
                WWW reader = new WWW(filePath);
                while (!reader.isDone) { }
                string file_path = Path.Combine(Application.persistentDataPath, "IranGardi.txt");
                File.WriteAllBytes(file_path, reader.bytes);

                filePath = Path.Combine(Application.streamingAssetsPath, "Varzeshi.txt");
                reader = new WWW(filePath);
                while (!reader.isDone) { }
                file_path = Path.Combine(Application.persistentDataPath, "Varzeshi.txt");
                File.WriteAllBytes(file_path, reader.bytes);

                filePath = Path.Combine(Application.streamingAssetsPath, "Tarane.txt");
                reader = new WWW(filePath);
                while (!reader.isDone) { }
                file_path = Path.Combine(Application.persistentDataPath, "Tarane.txt");
                File.WriteAllBytes(file_path, reader.bytes);

                filePath = Path.Combine(Application.streamingAssetsPath, "Omomi.txt");
                reader = new WWW(filePath);
                while (!reader.isDone) { }
                file_path = Path.Combine(Application.persistentDataPath, "Omomi.txt");
                File.WriteAllBytes(file_path, reader.bytes);

                filePath = Path.Combine(Application.streamingAssetsPath, "English.txt");
                reader = new WWW(filePath);
                while (!reader.isDone) { }
                file_path = Path.Combine(Application.persistentDataPath, "English.txt");
                File.WriteAllBytes(file_path, reader.bytes);

                filePath = Path.Combine(Application.streamingAssetsPath, "Zarbolmasal.txt");
                reader = new WWW(filePath);
                while (!reader.isDone) { }
                file_path = Path.Combine(Application.persistentDataPath, "Zarbolmasal.txt");
                File.WriteAllBytes(file_path, reader.bytes);

                filePath = Path.Combine(Application.streamingAssetsPath, "Cinema.txt");
                reader = new WWW(filePath);
                while (!reader.isDone) { }
                file_path = Path.Combine(Application.persistentDataPath, "Cinema.txt");
                File.WriteAllBytes(file_path, reader.bytes);

                filePath = Path.Combine(Application.streamingAssetsPath, "University.txt");
                reader = new WWW(filePath);
                while (!reader.isDone) { }
                file_path = Path.Combine(Application.persistentDataPath, "University.txt");
                File.WriteAllBytes(file_path, reader.bytes);

                filePath = Path.Combine(Application.streamingAssetsPath, "Mazhabi.txt");
                reader = new WWW(filePath);
                while (!reader.isDone) { }
                file_path = Path.Combine(Application.persistentDataPath, "Mazhabi.txt");
                File.WriteAllBytes(file_path, reader.bytes);




            }

            // The flag is cleared and saved at once, so a later launch skips this full copy even
            // before the final saves run.
            splash = 3;
            gamesaver.first = false;
            gamesaver.SaveGameData();

        }

        // This block and the ones after it do not depend on the first-launch branch, so a single
        // launch can copy the same file more than once. Off Android the condition is false, so
        // firstGM8 stays unset there.
        if (!gamesaver8.firstGM8 && Application.platform == RuntimePlatform.Android)
        {
            string filePath = Path.Combine(Application.streamingAssetsPath, "Mazhabi.txt");
            WWW reader = new WWW(filePath);
            while (!reader.isDone) { }
            string file_path = Path.Combine(Application.persistentDataPath, "Mazhabi.txt");
            File.WriteAllBytes(file_path, reader.bytes);
            gamesaver8.firstGM8 = true;
            gamesaver8.SaveGameData();
        }

        // Unlike the Android-only blocks, this flag is cleared on every platform. levelNumber is
        // forced to 770 and is persisted by the save calls at the end of Awake, not here.
        if (gamesaver2.firstVer2)
        {
            if (Application.platform == RuntimePlatform.Android)
            {



                string filePath = Path.Combine(Application.streamingAssetsPath, "Zarbolmasal.txt");
                WWW reader = new WWW(filePath);
                while (!reader.isDone) { }
                string file_path = Path.Combine(Application.persistentDataPath, "Zarbolmasal.txt");
                File.WriteAllBytes(file_path, reader.bytes);

            }

            gamesaver2.firstVer2 = false;
            gamesaver.levelNumber = 770;
        }

        // Copies the packaged Zarbolmasal.txt, then tries to overwrite it with Zarbolmasal1.txt
        // from persistent storage and delete that file.
        if (!gamesaver3.replaceFile && Application.platform == RuntimePlatform.Android)
        {
            string filePath = Path.Combine(Application.streamingAssetsPath, "Zarbolmasal.txt");
            WWW reader1 = new WWW(filePath);
            while (!reader1.isDone) { }
            string file_path1 = Path.Combine(Application.persistentDataPath, "Zarbolmasal.txt");
            File.WriteAllBytes(file_path1, reader1.bytes);
            string path = Path.Combine(Application.persistentDataPath, "Zarbolmasal.txt");
            string path2 = Path.Combine(Application.persistentDataPath, "Zarbolmasal1.txt");

            // If Zarbolmasal1.txt is absent, File.Copy throws, the exception is only logged, and
            // the freshly copied packaged file stays in place.
            try
            {
                File.Copy(path2, path, true);
                File.Delete(path2);
            }
            catch (Exception e)
            {
                Debug.Log(string.Format("The process failed: {0}", e.ToString()));
            }



            // Set even when the overlay failed, so this block does not run again. It is persisted
            // by the save calls at the end of Awake.
            gamesaver3.replaceFile = true;

        }

        // Repeats the copy-then-overlay pattern for five files in turn: English, Zarbolmasal,
        // Omomi, Tarane and Varzeshi. Each file has its own try block, so a missing file ending in
        // 1 for one of them does not stop the others.
        if (!gamesaver7.replaceFile && Application.platform == RuntimePlatform.Android)
        {
            string filePath = Path.Combine(Application.streamingAssetsPath, "English.txt");
            WWW reader1 = new WWW(filePath);
            while (!reader1.isDone) { }
            string file_path1 = Path.Combine(Application.persistentDataPath, "English.txt");
            File.WriteAllBytes(file_path1, reader1.bytes);
            string path = Path.Combine(Application.persistentDataPath, "English.txt");
            string path2 = Path.Combine(Application.persistentDataPath, "English1.txt");

            try
            {
                File.Copy(path2, path, true);
                File.Delete(path2);
            }
            catch (Exception e)
            {
                Debug.Log(string.Format("The process failed: {0}", e.ToString()));
            }


            // Zarbolmasal is copied again here even if the gamesaver3 block already ran on this
            // launch, so its overlay only takes effect if a Zarbolmasal1.txt exists at this point.
            filePath = Path.Combine(Application.streamingAssetsPath, "Zarbolmasal.txt");
            reader1 = new WWW(filePath);
            while (!reader1.isDone) { }
            file_path1 = Path.Combine(Application.persistentDataPath, "Zarbolmasal.txt");
            File.WriteAllBytes(file_path1, reader1.bytes);
            path = Path.Combine(Application.persistentDataPath, "Zarbolmasal.txt");
            path2 = Path.Combine(Application.persistentDataPath, "Zarbolmasal1.txt");

            try
            {
                File.Copy(path2, path, true);
                File.Delete(path2);
            }
            catch (Exception e)
            {
                Debug.Log(string.Format("The process failed: {0}", e.ToString()));
            }

            filePath = Path.Combine(Application.streamingAssetsPath, "Omomi.txt");
            reader1 = new WWW(filePath);
            while (!reader1.isDone) { }
            file_path1 = Path.Combine(Application.persistentDataPath, "Omomi.txt");
            File.WriteAllBytes(file_path1, reader1.bytes);
            path = Path.Combine(Application.persistentDataPath, "Omomi.txt");
            path2 = Path.Combine(Application.persistentDataPath, "Omomi1.txt");

            try
            {
                File.Copy(path2, path, true);
                File.Delete(path2);
            }
            catch (Exception e)
            {
                Debug.Log(string.Format("The process failed: {0}", e.ToString()));
            }

            filePath = Path.Combine(Application.streamingAssetsPath, "Tarane.txt");
            reader1 = new WWW(filePath);
            while (!reader1.isDone) { }
            file_path1 = Path.Combine(Application.persistentDataPath, "Tarane.txt");
            File.WriteAllBytes(file_path1, reader1.bytes);
            path = Path.Combine(Application.persistentDataPath, "Tarane.txt");
            path2 = Path.Combine(Application.persistentDataPath, "Tarane1.txt");

            try
            {
                File.Copy(path2, path, true);
                File.Delete(path2);
            }
            catch (Exception e)
            {
                Debug.Log(string.Format("The process failed: {0}", e.ToString()));
            }

            filePath = Path.Combine(Application.streamingAssetsPath, "Varzeshi.txt");
            reader1 = new WWW(filePath);
            while (!reader1.isDone) { }
            file_path1 = Path.Combine(Application.persistentDataPath, "Varzeshi.txt");
            File.WriteAllBytes(file_path1, reader1.bytes);
            path = Path.Combine(Application.persistentDataPath, "Varzeshi.txt");
            path2 = Path.Combine(Application.persistentDataPath, "Varzeshi1.txt");

            try
            {
                File.Copy(path2, path, true);
                File.Delete(path2);
            }
            catch (Exception e)
            {
                Debug.Log(string.Format("The process failed: {0}", e.ToString()));
            }

            // Saved immediately here, and saved once more by the calls that follow.
            gamesaver7.replaceFile = true;
            gamesaver7.SaveGameData();
        }

        // All nine savers are saved unconditionally. This persists changes that were not saved on
        // the spot, such as gamesaver2.firstVer2, gamesaver.levelNumber and
        // gamesaver3.replaceFile.
        gamesaver.SaveGameData();
        gamesaver2.SaveGameData();
        gamesaver3.SaveGameData();
        gamesaver4.SaveGameData();
        gamesaver5.SaveGameData();
        gamesaver6.SaveGameData();
        gamesaver7.SaveGameData();
        gamesaver8.SaveGameData();
        gamesaver9.SaveGameData();

    }





}
