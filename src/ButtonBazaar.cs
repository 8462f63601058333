/*
 * Drives a coin-pack screen. A wait panel covers the screen for two seconds after Awake. Each of
 * five pack buttons then runs its own coroutine: it swaps the button for a spinner, waits one
 * second, swaps back, sets the static baloot to that pack's amount and writes the amount into
 * ConfirmText. Buttons and spinners are paired by the number in their names. validateResult is a
 * plain field holder declared alongside.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ButtonBazaar : MonoBehaviour
{
    public GameObject Button800;
    public GameObject Button2000;
    public GameObject Button5000;
    public GameObject Button20000;
    public GameObject Button100000;

    public GameObject Spinner800;
    public GameObject Spinner2000;
    public GameObject Spinner5000;
    public GameObject Spinner20000;
    public GameObject Spinner100000;


    public Text ConfirmText;
    public Text wait;
    public GameObject PanelWait;
    public GameObject PanelAddBaloot;
    /// <summary>
    /// Static, so the value set by the most recently finished pack coroutine is what any other code
    /// reading ButtonBazaar.baloot sees. Each pack assigns rather than adds, so Buy2000 leaves it
    /// at 3000 whatever it held before.
    /// </summary>
    public static int baloot;
    // Use this for initialization
    void Awake()
    {
        // Keeps the device screen from dimming while this screen is open.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // StartCoroutine runs Wait only up to its two-second yield, so the wait text below is
        // filled well before the panel hides.
        StartCoroutine(Wait());
        wait.text = Fa.faConvert("لطفا منتظر بمانید...");
    }
    public IEnumerator Wait()
    {
        yield return new WaitForSeconds(2f);
        PanelWait.gameObject.SetActive(false);
    }
    /// <summary>
    /// The pack coroutines are private, and these public wrappers are the way to start them from
    /// outside the class.
    /// </summary>
    public void _Buy800()
    {
        StartCoroutine(Buy800());
    }
    IEnumerator Buy800()
    {
        Button800.gameObject.SetActive(false);
        Spinner800.gameObject.SetActive(true);
        yield return new WaitForSeconds(1);
        Button800.gameObject.SetActive(true);
        Spinner800.gameObject.SetActive(false);
        // Example: after the one-second wait, baloot becomes 1200 and the confirmation shows the
        // converted text followed by 1200.
        baloot = 1200;
        ConfirmText.text = Fa.faConvert(" بلوط به شما اضافه شد") + baloot;



    }
    public void _Buy2000()
    {
        StartCoroutine(Buy2000());
    }
    IEnumerator Buy2000()
    {
        Button2000.gameObject.SetActive(false);
        Spinner2000.gameObject.SetActive(true);
        yield return new WaitForSeconds(1);
        Button2000.gameObject.SetActive(true);
        Spinner2000.gameObject.SetActive(false);
        baloot = 3000;
        ConfirmText.text = Fa.faConvert(" بلوط به شما اضافه شد") + baloot;

    }
    public void _Buy5000()
    {
        StartCoroutine(Buy5000());
    }
    IEnumerator Buy5000()
    {
        Button5000.gameObject.SetActive(false);
        Spinner5000.gameObject.SetActive(true);
        yield return new WaitForSeconds(1);
        Button5000.gameObject.SetActive(true);
        Spinner5000.gameObject.SetActive(false);
        baloot = 7500;
        ConfirmText.text = Fa.faConvert(" بلوط به شما اضافه شد") + baloot;

    }
    public void _Buy20000()
    {
        StartCoroutine(Buy20000());
    }
    IEnumerator Buy20000()
    {
        Button20000.gameObject.SetActive(false);
        Spinner20000.gameObject.SetActive(true);
        yield return new WaitForSeconds(1);
        Button20000.gameObject.SetActive(true);
        Spinner20000.gameObject.SetActive(false);
        baloot =25000;
        ConfirmText.text = Fa.faConvert(" بلوط به شما اضافه شد") + baloot;

    }
    /// <summary>
    /// Starts Buy100000, the largest pack, which sets baloot to 200000.
    /// </summary>
    public void _Buy10000()
    {
        StartCoroutine(Buy100000());
    }
    IEnumerator Buy100000()
    {
        Button100000.gameObject.SetActive(false);
        Spinner100000.gameObject.SetActive(true);
         yield return new WaitForSeconds(1);
        Button100000.gameObject.SetActive(true);
        Spinner100000.gameObject.SetActive(false);
        baloot =200000;
        ConfirmText.text = Fa.faConvert(" بلوط به شما اضافه شد") + baloot;

    }
   
}

/// <summary>
/// Holds consumed and refund flags plus kind, payload and time strings; nothing in this class fills
/// or checks them.
/// </summary>
public class validateResult
{
    public bool isConsumed;
    public bool isRefund;
    public string kind;
    public string payload;
    public string time;
}
