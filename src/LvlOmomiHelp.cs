/*
 * Drives the level-select screen for category 0. It loads that category's word file and parses it
 * into Grid's shared static lists, shows a one-time help panel to new players, and moves to the
 * Core scene when the level button is pressed. Awake looks up the music objects by tag, then
 * starts LoadWordData2, whose local-file branch has no yield and therefore parses the whole file
 * before Awake continues. The help panel appears only when isLvlHelpSeen is unset and the nine
 * category max levels add up to less than 3.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.IO;
using System.Text;
using System;

public class LvlOmomiHelp : MonoBehaviour
{
    public onone saveClass;
    public GameObject HelpPanel;

    public GameObject handPly;
    public GameObject Music1;
    public GameObject Music2;
    public GameObject Music3;
    public GameObject Musiccore;
    public Animator loadingUp;
    public Animator loadingDown;
    void Awake()
    {
        // Tag lookups replace whatever objects were assigned to these fields in the Inspector.
        Music1 = GameObject.FindGameObjectWithTag("music1");
        Music2 = GameObject.FindGameObjectWithTag("music2");
        Music3 = GameObject.FindGameObjectWithTag("music3");
        Musiccore = GameObject.FindGameObjectWithTag("musiccore");
        StartCoroutine(LoadWordData2());
        saveClass.gamesaver.LoadGameData();
        saveClass.gamesaver2.LoadGameData();
        saveClass.gamesaver4.LoadGameData();
        saveClass.gamesaver5.LoadGameData();
        saveClass.gamesaver8.LoadGameData();
        // Uses the same nine-category sum as the core tutorial; for example, 0 everywhere gives 0
        // and shows the help to a player with the flag unset.
        int maxLvl =saveClass.gamesaver.maxLvlOmomi
            +saveClass.gamesaver.maxLvlIranGardi+saveClass.gamesaver.maxLvlTarane+ saveClass.gamesaver.maxLvlVarzeshi+saveClass.gamesaver2.maxLvlEnglish+saveClass.gamesaver2.maxLvlZarbolmasal+saveClass.gamesaver4.maxLvlCinema+saveClass.gamesaver5.maxLvlUniversity+saveClass.gamesaver8.maxLvlMazhabi ;
        if (!saveClass.gamesaver.isLvlHelpSeen && maxLvl<3)
        {
            
            StartCoroutine(showHelp());
        }
        else
        {
            HelpPanel.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// The flag is saved as soon as the panel is shown after the zero-second wait. There are no
    /// steps here, so the panel stays up until some other control closes it.
    /// </summary>
    IEnumerator showHelp()
    {
        yield return new WaitForSeconds(0);

        saveClass.gamesaver.isLvlHelpSeen = true;
        saveClass.gamesaver.SaveGameData();
        HelpPanel.gameObject.SetActive(true);

    }
    /// <summary>
    /// Grid's category and level are set before the load starts so the Core scene can read them.
    /// The music swap runs immediately, while goToScene is still waiting.
    /// </summary>
    public void btnLvl()
    {
        Grid.CategoryNum = 0;
        Grid.lvl = 0;

        go("Core");
        Music1.GetComponent<AudioSource>().Stop();
        Music2.GetComponent<AudioSource>().Stop();
        Music3.GetComponent<AudioSource>().Stop();
        Musiccore.GetComponent<AudioSource>().Play();
    }
    public void go(string lName)
    {
        StartCoroutine(goToScene(lName));
    }
    /// <summary>
    /// Plays both loading-panel animations, waits 0.5 seconds and one more frame, then loads the
    /// scene asynchronously.
    /// </summary>
    IEnumerator goToScene(string scene)
    {

        loadingUp.Play("LoadingPanelForGoToSecneUp");
        loadingDown.Play("LoadingPanelForGoToSecne");
        yield return new WaitForSeconds(.5f);
        yield return null;

        AsyncOperation ao = SceneManager.LoadSceneAsync(scene);
        // While activation is held back, Unity stops the load's progress at 0.9. The loop below
        // detects that value and releases activation, after which isDone becomes true and the loop
        // ends.
        ao.allowSceneActivation = false;

        while (!ao.isDone)
        {
            // Loading completed
            if (ao.progress == 0.9f)
            {
                ao.allowSceneActivation = true;
            }

            yield return null;
        }
    }

    /// <summary>
    /// Encodes the string to UTF-8 bytes and decodes them back with the same encoding.
    /// </summary>
    public string utf(string st)
    {
        Encoding u = Encoding.UTF8;
        byte[] ub = u.GetBytes(st);
        return u.GetString(ub, 0, ub.Length);
    }

    /// <summary>
    /// Builds the result one character at a time: each character code is halved with integer
    /// division and then reduced by 10. For example, codes 220 and 221 both become 110 and then
    /// 100.
    /// </summary>
    public string unHash(string st)
    {
        string newSt = string.Empty;
        newSt = utf(newSt);
        st = utf(st);
        for (int i = 0; i < st.Length; i++)
            newSt += (Char)((Int32)(st[i] / 2) - 10);
        return utf(newSt);
    }

    /// <summary>
    /// Clears all six Grid lists and then rebuilds them, so reloading replaces earlier data. Every
    /// line is trimmed and passed through unHash before it is compared. A block is: a "cls" line,
    /// word lines up to "#", one source line, and optionally an "ht" line, help lines up to "ln",
    /// and one level-number line.
    /// </summary>
    public void spliter(string st)
    {
        string[] lines = st.Split('\n');
        Grid.wordSources.Clear();
        Grid.helpTexts.Clear();
        Grid.helpWords.Clear();
        Grid.helpWordsTemp.Clear();
        Grid.tWords.Clear();
        Grid.levelNumbers.Clear();
        // After a block, i already points past that block, and the loop's own i++ moves one line
        // further, so the line right after a block is never tested for "cls".
        for (int i = 0; i < lines.Length; i++)
        {

            List<string> word = new List<string>();
            List<string> helpText = new List<string>();
            List<string> helpWord = new List<string>();
            // Lines outside a "cls" block are ignored.
            if (unHash(lines[i].Trim()) == "cls")
            {
                // These loops advance i with no bounds check, so a block without its "#" or "ln"
                // terminator runs past the end of lines.
                i++;
                do
                {
                    word.Add(unHash(lines[i].Trim()));
                    helpWord.Add(unHash(lines[i].Trim()));
                    i++;
                } while (unHash(lines[i].Trim()) != "#");
                i++;
                Grid.tWords.Add(word);
                Grid.helpWords.Add(helpWord);
                // helpWords and helpWordsTemp hold the same helpWord instance.
                Grid.helpWordsTemp.Add(helpWord);
                // The single line after "#" becomes this block's entry in wordSources.
                Grid.wordSources.Add(unHash(lines[i].Trim()));
                i++;
                // Without an "ht" section, this block adds nothing to helpTexts or levelNumbers,
                // so those lists line up by index with tWords only when every block has one.
                if (i < lines.Length && unHash(lines[i].Trim()) == "ht")
                {
                    i++;
                    do
                    {
                        helpText.Add(unHash(lines[i].Trim()));
                        i++;
                    } while (unHash(lines[i].Trim()) != "ln");
                    Grid.helpTexts.Add(helpText);
                    i++;
                    // Convert.ToInt32 throws FormatException on a non-numeric line, which stops
                    // the coroutine and leaves the lists partly built.
                    Grid.levelNumbers.Add(System.Convert.ToInt32(unHash(lines[i].Trim())));
                    i++;
                }

            }

        }
        // Removes the spaces from every help word. Because helpWords and helpWordsTemp share each
        // inner list, helpWordsTemp ends up with the same stripped values; for example, "a b"
        // becomes "ab" in both.
        for (int i = 0; i < Grid.helpWords.Count; i++)
        {
            for (int j = 0; j < Grid.helpWords[i].Count; j++)
            {
                Grid.helpWords[i][j] = trim(Grid.helpWordsTemp[i][j]);

            }
        }
    }
    /// <summary>
    /// Removes only U+0020 spaces anywhere in the string, unlike string.Trim, and leaves tabs in
    /// place; "ab cd " becomes "abcd".
    /// </summary>
    public string trim(string st)
    {
        string newSt = string.Empty;
        for (int i = 0; i < st.Length; i++)
        {
            if (st[i] != ' ')
            {
                newSt += st[i];
            }

        }
        return newSt;
    }
    IEnumerator LoadWordData2()
    {
        // The file is read from persistentDataPath rather than from the build's own assets.
        string filePath = Path.Combine(Application.persistentDataPath, "Omomi.txt");
        string result = null;
        // A path containing a URL scheme is fetched with WWW, which needs the yield; a plain path
        // is read synchronously inside the same frame.
        if (filePath.Contains("://"))
        {
            WWW www = new WWW(filePath);
            yield return www;
            result = www.text;

        }
        else
        {
            result = File.ReadAllText(filePath);
        }
        // Leading and trailing whitespace of the whole file is removed before the text is split
        // into lines.
        spliter(result.Trim());
    }
}
