/*
 * Posts the current picture fields to the server and reads back a picture URL, a link and a panel
 * status number. When that status exceeds the show count saved in gamesaver2, it shows
 * DialogPanelOurOtherGame. Awake starts the sequence only when the PlayerPrefs flag isGoToGame is
 * 1, and clears the flag first so the sequence runs once per setting. Dl waits for Read to finish,
 * so ImageUrl holds the server value before the image is downloaded and shown with the exit
 * button.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using LitJson;

public class OtherGame : MonoBehaviour
{
	public onone saveClass;
	public string ImageUrl ;
	public string PictureLink ;
	public string StatusText ;
	public Image GameImage ;
	public GameObject exit;

	public GameObject DialogPanelOurOtherGame;

	public Text PictureText;
	public Text PictureLinkText;
	public Text PanelStatusText;
	public Text WaitText;


	IEnumerator Read ()
	{
		WWWForm form = new WWWForm();
		form.AddField("Picture", ImageUrl); 
		form.AddField("PictureLink", PictureLink);
		form.AddField("PanelStatus", StatusText);

		WWW www = new WWW ("http://203.0.113.10/moshtary/MrMokh/changeData.php", form);



		yield return www;
		if (www.error == null) {
			var N = JsonMapper.ToObject (www.text);
			saveClass.gamesaver2.LoadGameData();
			// Example: a server PanelStatus of 3 and a saved count of 2 shows the dialog and
			// stores 3. The next run shows nothing until the server reports 4 or more.
			if(int.Parse(N [0] ["PanelStatus"] + string.Empty) > saveClass.gamesaver2.OurOtherGameShowCount) {
				saveClass.gamesaver2.OurOtherGameShowCount ++;
				DialogPanelOurOtherGame.gameObject.SetActive(true);
				saveClass.gamesaver2.SaveGameData();
			}

			if (N.Count > 0) {
				PictureText.text = string.Empty +N [0] ["Picture"];
				ImageUrl = PictureText.text;
				PictureLinkText.text = string.Empty + N [0] ["PictureLink"];
				PictureLink = PictureLinkText.text;
				PanelStatusText.text = string.Empty +N [0] ["PanelStatus"];
				StatusText = PanelStatusText.text;





				print ("idi ha " + ImageUrl + " " + PictureLink);

			}
		}
	}
	IEnumerator Dl ()
	{
		yield return StartCoroutine (Read ());
		WWW www = new WWW (ImageUrl);
		yield return www;
		GameImage.sprite = Sprite.Create (www.texture, new Rect (0, 0, www.texture.width, www.texture.height), new Vector2 (0.5f, 0.5f), 100.0f);
		GameImage.gameObject.SetActive (true);
		exit.gameObject.SetActive (true);
	}

	void Awake ()
	{
		if (PlayerPrefs.GetInt("isGoToGame",0) == 1) {
			PlayerPrefs.SetInt("isGoToGame",0);
			StartCoroutine (Dl ());
		}
		WaitText.text=Fa.faConvert("لطفا منتظر بمانید...");     
	}
	public void closePanelOurOtherGame()
	{
		DialogPanelOurOtherGame.gameObject.SetActive(false);
		// Reloads before changing the flag, so the save writes back the other saved fields as they
		// are currently stored.
		saveClass.gamesaver2.LoadGameData();
		saveClass.gamesaver2.FirstOurOtherGameShow = false;
		saveClass.gamesaver2.SaveGameData();
	}
	public void GoToBazar(){
		CafeIntent ii = new CafeIntent ();
		ii.OpenAPP (PictureLink);
	}
}
