using UnityEngine;
using System.Collections.Generic;

public class WordData : MonoBehaviour
{
	// The level's answers by first letter; Grid.BuildGrid fills it, Grid and BackToLvl clear it.
	public static Dictionary<char, List<string>> dictionary = new Dictionary<char, List<string>>();

	public bool IsValidWord(string word)
	{
		return dictionary.ContainsKey(word[0]) && dictionary[word[0]].Contains(word);
	}
}
