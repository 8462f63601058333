/*
 * Holds one level's target words, source string, help texts and level number; helpText starts as a
 * copy of the words and can be reset to them.
 */
using UnityEngine;
using System.Collections.Generic;

public class Level : MonoBehaviour
{
    public List<string> Twords;
    public string wordSource;
    public List<string> helpText;
    public int levelNum;
    public Level()
    {
        wordSource = string.Empty;
        Twords = new List<string>();
        helpText = new List<string>();
    }
    public Level(string st)
    {
        wordSource = st;
        Twords = new List<string>();
        helpText = new List<string>();
    }
    public void addWord(string st)
    {
        Twords.Add(st);
        helpText.Add(st);
    }
    /// <summary>
    /// Replaces helpText with a fresh copy of Twords, dropping any changes made to it.
    /// </summary>
    public void setTtoH()
    {
        helpText.Clear();
        for (int i = 0; i < Twords.Count; i++)
        {
            helpText.Add(Twords[i]);
        }
    }
}
