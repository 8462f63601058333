using UnityEngine;

public class nextBtnForCword : MonoBehaviour
{
	// Count of league hint slots filled so far; Grid.helpOnline sets it after each hint.
	public int numberOfText;
}
