/*
 * Shows a quit confirmation panel from a button or while Escape is held, then quits the
 * application or hides the panel again from the panel's buttons.
 */
using UnityEngine;

public class Exit : MonoBehaviour {
	public GameObject panel;
	public void buttonClick(){
		panel.gameObject.SetActive (true);
	}
	public void exitApp(){
		Application.Quit ();
	}
	public void BackToApp(){
		panel.gameObject.SetActive (false);
	}
	void Update () {
		if (Input.GetKey( KeyCode.Escape) ) {
			panel.gameObject.SetActive (true);
		} 
	}
}
