/*
 * On Awake, posts a form to a server and, for each of seven categories, activates that category's
 * tag object when the first element of the JSON reply has that category's field equal to 1. If the
 * request reports an error, no tag is touched.
 */
using UnityEngine;
using System.Collections;
using LitJson;

public class UpdateTag : MonoBehaviour
{

	public GameObject taraneTag;
	public GameObject varzeshiTag;
	public GameObject omomiTag;
	public GameObject iranGardi;
	public GameObject englishTag;
	public GameObject zarbolmasalTag;
	public GameObject cinemaTag;

	public string id4;
	public GameObject updateTag;

	void Awake()
	{
		StartCoroutine(ReadFromServer());
	}

	IEnumerator ReadFromServer()
	{
		WWWForm wwwForm = new WWWForm();

		// The same id4 value is sent under all seven field names.
		wwwForm.AddField("UpdateOmomi", id4);
		wwwForm.AddField("UpdateTarane", id4);
		wwwForm.AddField("UpdateVarzeshi", id4);
		wwwForm.AddField("UpdateIrangardi", id4);
		wwwForm.AddField("UpdateZarbolmasal", id4);
		wwwForm.AddField("UpdateEnglish", id4);
		wwwForm.AddField("UpdateCinema", id4);
		WWW _www2;
		_www2 = new WWW("http://203.0.113.10/game/changeData.php", wwwForm);
		// The coroutine resumes once the request has finished, whether it succeeded or failed.
		yield return _www2;
		print("json is: " + _www2.text);
		if (_www2.error == null)
		{
			JsonData jd = JsonMapper.ToObject(_www2.text);
			// Each flag is read as text and parsed; a non-integer value makes int.Parse throw,
			// which ends the coroutine and skips the remaining checks.
			if (int.Parse(jd[0]["UpdateOmomi"].ToString()) == 1)
			{
								omomiTag.gameObject.SetActive(true);
			}
			if (int.Parse(jd[0]["UpdateTarane"].ToString()) == 1)
			{
			
					taraneTag.gameObject.SetActive(true);
			}
			if (int.Parse(jd[0]["UpdateVarzeshi"].ToString()) == 1)
			{
				
					varzeshiTag.gameObject.SetActive(true);
			}
			if (int.Parse(jd[0]["UpdateIrangardi"].ToString()) == 1)
			{
				
					iranGardi.gameObject.SetActive(true);
			}

			if (int.Parse(jd[0]["UpdateZarbolmasal"].ToString()) == 1)
			{
				
					zarbolmasalTag.gameObject.SetActive(true);
			}
			if (int.Parse(jd[0]["UpdateEnglish"].ToString()) == 1)
			{
					englishTag.gameObject.SetActive(true);
			}
			if (int.Parse(jd[0]["UpdateCinema"].ToString()) == 1)
			{
				
					cinemaTag.gameObject.SetActive(true);
			}
		}
	}
}
