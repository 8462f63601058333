/*
 * Sets up the store's five pack labels and prices, then refreshes prices and discount badges from
 * the server. Awake loads saved data through saveClass.gamesaver8 and fills each label from the
 * cached prices, so the last known prices appear at once. ReadFromServer posts the Code fields and
 * reads the first element of the JSON reply. It turns on each badge whose status is 1 and replaces
 * and saves each price that differs from its cached value. It then plays the scene-enter
 * animations.
 */
using UnityEngine;
using System.Collections;
using LitJson;
using UnityEngine.UI;

public class StoreText : MonoBehaviour
{
    public onone saveClass;
    public Animator loadingUp;
    public Animator LoadingDown;
    public GameObject Discount800;
    public GameObject Discount2000;
    public GameObject Discount5000;
    public GameObject Discount20000;
    public GameObject Discount100000;

    [HideInInspector]
    public Text HiddenLabel1;
    [HideInInspector]
    public Text HiddenLabel2;
    [HideInInspector]
    public Text HiddenLabel3;
    [HideInInspector]
    public Text HiddenLabel4;
    [HideInInspector]
    public Text HiddenLabel5;

    public string Code800;
    public string Code2000;
    public string Code5000;
    public string Code20000;
    public string Code100000;

    public Text text800;
    public Text price800;
    public Text text2000;
    public Text price2000;
    public Text text5000;
    public Text price5000;
    public Text text20000;
    public Text price20000;
    public Text text100000;
    public Text price100000;

    // Use this for initialization
    void Awake()
    {
        saveClass.gamesaver8.LoadGameData();
        // StartCoroutine runs ReadFromServer up to its first yield, so its LoadGameData and form
        // building happen before the labels below are set.
        StartCoroutine(ReadFromServer());

        text800.text = Fa.faConvert(" 1200 بلوط)تفننی(");
        // Appends the cached price after the converted currency word. ReadFromServer overwrites it
        // only when the server's price differs.
        price800.text = Fa.faConvert("  تومان") + saveClass.gamesaver8.storeText800;

        text2000.text = Fa.faConvert(" 3000 بلوط)معمولی(");
        price2000.text = Fa.faConvert("   تومان") + saveClass.gamesaver8.storeText2000;

        text5000.text = Fa.faConvert(" 7500 بلوط)پیشرفته(");
        price5000.text = Fa.faConvert("   تومان") + saveClass.gamesaver8.storeText5000;

        text20000.text = Fa.faConvert(" 25000 بلوط)حرفه ای(");
        price20000.text = Fa.faConvert("   تومان") + saveClass.gamesaver8.storeText20000;

        text100000.text = Fa.faConvert(" 200000 بلوط)خاص پسند(");
        price100000.text = Fa.faConvert("   تومان") + saveClass.gamesaver8.storeText100000;
    }


    IEnumerator ReadFromServer()
    {
        saveClass.gamesaver8.LoadGameData();

        WWWForm form = new WWWForm();

        form.AddField("StoreText_800", Code800);
        form.AddField("StoreText_2000", Code2000);
        form.AddField("StoreText_5000", Code5000);
        // This field name uses 15000, while the matching code, badge, label and cached value use
        // 20000; the reply is read back with the same 15000 key.
        form.AddField("StoreText_15000", Code20000);
        form.AddField("StoreText_100000", Code100000);

        form.AddField("discountStatus_800", Code100000);
        form.AddField("discountStatus_2000", Code100000);
        form.AddField("discountStatus_5000", Code100000);
        form.AddField("discountStatus_15000", Code100000);
        form.AddField("discountStatus_100000", Code100000);


        WWW _www2 = new  WWW("http://203.0.113.10/game/changeData.php", form);

        // Yielding the WWW suspends the coroutine until the request completes.
        yield return _www2;
        // On an error the JSON handling is skipped, so prices keep their cached values and badges
        // keep their current state.
        if (_www2.error == null)
        {

            // Only element 0 of the reply is read. A non-numeric value makes int.Parse throw,
            // which ends the coroutine before the animations below.
            JsonData jsonvale = JsonMapper.ToObject(_www2.text);

            // Appending string.Empty turns the JsonData value into a string for int.Parse. Only a
            // status of exactly 1 turns a badge on, and nothing here turns one off.
            if (int.Parse(jsonvale[0]["discountStatus_800"] + string.Empty) == 1)
            {
                Discount800.gameObject.SetActive(true);
            }
            if (int.Parse(jsonvale[0]["discountStatus_2000"] + string.Empty) == 1)
            {
                Discount2000.gameObject.SetActive(true);
            }
            if (int.Parse(jsonvale[0]["discountStatus_5000"] + string.Empty) == 1)
            {
                Discount5000.gameObject.SetActive(true);
            }
            if (int.Parse(jsonvale[0]["discountStatus_15000"] + string.Empty) == 1)
            {
                Discount20000.gameObject.SetActive(true);
            }
            if (int.Parse(jsonvale[0]["discountStatus_100000"] + string.Empty) == 1)
            {
                Discount100000.gameObject.SetActive(true);
            }          


            // Example: a cached storeText800 of 5000 and a reply of 6000 make the label show 6000
            // and save 6000, so the next Awake starts from it. Equal values skip the save.
            if (int.Parse(jsonvale[0]["StoreText_800"] + string.Empty) != saveClass.gamesaver8.storeText800)
            {
                price800.text = Fa.faConvert("  تومان") + jsonvale[0]["StoreText_800"];
                saveClass.gamesaver8.storeText800 = int.Parse(jsonvale[0]["StoreText_800"] + string.Empty);
                saveClass.gamesaver8.SaveGameData();
            }

            if (int.Parse(jsonvale[0]["StoreText_2000"] + string.Empty) != saveClass.gamesaver8.storeText2000)
            {
                price2000.text = Fa.faConvert("  تومان") + jsonvale[0]["StoreText_2000"];
                saveClass.gamesaver8.storeText2000 = int.Parse(jsonvale[0]["StoreText_2000"] + string.Empty);
                saveClass.gamesaver8.SaveGameData();
            }

            if (int.Parse(jsonvale[0]["StoreText_5000"] + string.Empty) != saveClass.gamesaver8.storeText5000)
            {
                price5000.text = Fa.faConvert("  تومان") + jsonvale[0]["StoreText_5000"];
                saveClass.gamesaver8.storeText5000 = int.Parse(jsonvale[0]["StoreText_5000"] + string.Empty);
                saveClass.gamesaver8.SaveGameData();
            }
            if (int.Parse(jsonvale[0]["StoreText_15000"] + string.Empty) != saveClass.gamesaver8.storeText20000)
            {
                price20000.text = Fa.faConvert("  تومان") + jsonvale[0]["StoreText_15000"];
                saveClass.gamesaver8.storeText20000 = int.Parse(jsonvale[0]["StoreText_15000"] + string.Empty);
                saveClass.gamesaver8.SaveGameData();
            }
            if (int.Parse(jsonvale[0]["StoreText_100000"] + string.Empty) != saveClass.gamesaver8.storeText100000)
            {
                price100000.text = Fa.faConvert("  تومان") + jsonvale[0]["StoreText_100000"];
                saveClass.gamesaver8.storeText100000 = int.Parse(jsonvale[0]["StoreText_100000"] + string.Empty);
                saveClass.gamesaver8.SaveGameData();
            }
        }

        // isDone is already true after the yield above, so the enter animations play after success
        // and after an error alike.
        if (_www2.isDone)
        {

            loadingUp.Play("enterSecneUp");
            LoadingDown.Play("enterSecneDown");
            yield return new WaitForSeconds(0.5f);
        }
    }
}
