/*
 * On Awake, posts the id field to a server script and parses the reply as JSON. It then shows id,
 * passed through Fa.faConvert, plus the Picture field of the first element.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using LitJson;

public class ChangeData : MonoBehaviour
{
	public Text myt;
	public string id;
	void Awake()
	{
		print("test");
		StartCoroutine(LoadCoroutine2());
	}

	IEnumerator LoadCoroutine2()
	{
		WWWForm wwwForm = new WWWForm ();
		wwwForm.AddField ("id", id);

		WWW _www2 = new WWW ("http://203.0.113.10/moshtary/MrMokh/changeData.php", wwwForm);
		yield return _www2;
		print ("json is: " + _www2.text);
		// If the request fails or the array is empty, the text is left as it was.
		if (_www2.error == null) {
			JsonData jsonObject = JsonMapper.ToObject (_www2.text);
			if (jsonObject.Count > 0) {
				myt.text = Fa.faConvert (id) + "." + jsonObject [0] ["Picture"]; 
			} 
		} 


	}
}
