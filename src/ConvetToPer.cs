using UnityEngine;
using UnityEngine.UI;

public class ConvetToPer : MonoBehaviour
{
	public Text t1;
	public Text t2;	// Use this for initialization
	void Start ()
	{
		
		
	}

	// Update is called once per frame
	void Update ()
	{
		// Runs every frame, so t2 keeps following any change to t1's text.
		t2.text =  Fa.faConvert (t1.text);
	}
}
