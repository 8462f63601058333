using UnityEngine;

public class MusicNum : MonoBehaviour {

	// Use this for initialization
	void Awake ()
	{
		// Resets User.Music to 1 each time this object awakes.
		User.Music=1;
	}
}
