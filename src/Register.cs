/*
 * Runs InitializeGame on a new GameSaver when the scene loads.
 */
using UnityEngine;

public class Register : MonoBehaviour
{
	void Awake ()
	{
		GameSaver gs =new GameSaver();
		gs.InitializeGame();
	}
}
