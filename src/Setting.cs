/*
 * Opens and closes the settings panel. At load it asks the server for an OffStatus value, which
 * picks which of two store buttons is visible.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using LitJson;

public class Setting : MonoBehaviour
{
	public string OffStatusValue ;
	public GameObject SettingPanel;
	public GameObject StoreBtnOff;
	public GameObject StoreBtn;
	void Awake ()
	{
		StartCoroutine (Read ());
	}
	public void OnSettingClick(){
		SettingPanel.gameObject.SetActive (true);
	}
	public void CloseSetting(){
		SettingPanel.gameObject.SetActive (false);
	}

	IEnumerator Read ()
	{
		WWWForm form = new WWWForm();
		form.AddField("OffStatus", OffStatusValue); 

		WWW www = new WWW ("http://203.0.113.10/moshtary/MrMokh/changeData.php", form);



		yield return www;
		if (www.error == null) {
			var N = JsonMapper.ToObject (www.text);
			// A value of 1 shows StoreBtnOff and hides StoreBtn, and 0 does the reverse. Any other
			// value, or a network error, leaves both buttons as the scene set them.
			if(int.Parse(N [0] ["OffStatus"] + string.Empty) == 1) {
				StoreBtnOff.gameObject.SetActive(true);
				StoreBtn.gameObject.SetActive(false);
			}
			if(int.Parse(N [0] ["OffStatus"] + string.Empty) == 0) {
				StoreBtnOff.gameObject.SetActive(false);
				StoreBtn.gameObject.SetActive(true);
			}
		}
	}
}
