/*
 * Fills the store popups' fixed labels through Fa.faConvert on Awake. Its two methods close the
 * add-baloot panel and the hack panel by deactivating their GameObjects, so either can be shown
 * again by reactivating it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class StoreBox : MonoBehaviour {
    public Text Tabrik;
    public Text okey;
    public GameObject PanelAddBaloot;
    public GameObject PanelHack;
    public Text Error;
    public Text HackText;
    public Text okey1;
	// Use this for initialization
	void Awake () {
        Tabrik.text = Fa.faConvert("تبریک");
        okey.text = Fa.faConvert("باشه");
        Error.text = Fa.faConvert("خطا");
        HackText.text = Fa.faConvert("هک نکنید خوب نیس");
        okey1.text = Fa.faConvert("باشه");
    }
    public void closePanel()
    {
       
        PanelAddBaloot.gameObject.SetActive(false);
    }
    public void closePanelHack()
    {

        PanelHack.gameObject.SetActive(false);
    }
}
