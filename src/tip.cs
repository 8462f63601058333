/*
 * Drives an eight-page slide-show tutorial with next and back buttons. currentStep holds the page,
 * from 0 to 7. next and back change it and start a coroutine that plays slide animations on the
 * outgoing picture and text, waits 0.2 seconds, swaps which Image objects are active, then slides
 * the incoming pair in. Back is disabled on page 0, and on page 7 the next button is replaced by
 * the start button and close becomes usable.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class tip : MonoBehaviour
{



    public Button close;
    public Button neskt;
    public Button backButton;
    public Button start;

    public GameObject tips;


    public Image img;
    public Image img2;
    public Image img3;
    public Image img4;
    public Image img5;
    public Image img7;
    public Image img8;

    public Image text1;
    public Image text2;
    public Image text3;
    public Image text4;
    public Image text5;
    public Image text6;
    public Image text7;
    public Image text8;


    public Animator imganim;
    public Animator img2anim;
    public Animator img3anim;
    public Animator img4anim;
    public Animator img5anim;
    public Animator img7anim;
    public Animator img8anim;

    public Animator tip1anim;
    public Animator tip2anim;
    public Animator tip3anim;
    public Animator tip4anim;
    public Animator tip5anim;
    public Animator tip6anim;
    public Animator tip7anim;
    public Animator tip8anim;



    /// <summary>
    /// Page 0 is the first page and 7 the last; nexting and backing only act on values 1 through 7.
    /// </summary>
    public int currentStep;
    /// <summary>
    /// Close and back start disabled because the tutorial opens on page 0.
    /// </summary>
    void Awake()
    {
        close.GetComponent<Button>().interactable = false;
        backButton.GetComponent<Button>().interactable = false;
    }

    public void exit()
    {
        // Only hides the container. currentStep and the active images are left unchanged, so
        // reopening it shows the same page.
        tips.gameObject.SetActive(false);
    }

    public void next()
    {
        // Incremented before the coroutine starts, so nexting switches on the new page: moving
        // from page 0 to 1 runs case 1.
        currentStep = currentStep + 1;
        StartCoroutine(nexting());
        // Any forward move leaves a page to return to, so back becomes usable.
        backButton.GetComponent<Button>().interactable = true;


        // Reaching the last page hides the next button, which keeps this method from pushing
        // currentStep past 7.
        if (currentStep==7)
        {
            neskt.gameObject.SetActive(false);
            start.gameObject.SetActive(true);
            close.GetComponent<Button>().interactable = true;

        }


    }
    public void back()
    {

        // Leaving page 7 brings the next button back, hides start and disables close again.
        if (currentStep == 7)
        {
            neskt.gameObject.SetActive(true);
            start.gameObject.SetActive(false);
            close.GetComponent<Button>().interactable = false;
        }
        // StartCoroutine runs backing synchronously up to its first yield, so its switch reads
        // currentStep before the decrement below. For example, going back from page 3 to 2 runs
        // case 3.
        StartCoroutine(backing());
        currentStep = currentStep - 1;
        // Back is disabled on page 0, so the button cannot move the step below 0.
        if (currentStep==0)
        {
            backButton.GetComponent<Button>().interactable = false;
        }

    }

    /// <summary>
    /// Each case plays slideout on the current picture and text and waits 0.2 seconds for it. It
    /// then hides that pair, activates the next one and plays slidein on it.
    /// </summary>
    IEnumerator nexting()
    {
        switch (currentStep)
        {
            case 1:

                imganim.Play("slideout");
                tip1anim.Play("slideout");
                yield return new WaitForSeconds(0.2f);
                img.gameObject.SetActive(false);
                text1.gameObject.SetActive(false);
                img2.gameObject.SetActive(true);
                text2.gameObject.SetActive(true);
                tip2anim.Play("slidein");
                img2anim.Play("slidein");


                break;
            case 2:
                img2anim.Play("slideout");
                tip2anim.Play("slideout");
                yield return new WaitForSeconds(0.2f);
                img2.gameObject.SetActive(false);
                img3.gameObject.SetActive(true);
                text2.gameObject.SetActive(false);
                text3.gameObject.SetActive(true);
                tip3anim.Play("slidein");
                img3anim.Play("slidein");

                break;
            case 3:
                img3anim.Play("slideout");
                tip3anim.Play("slideout");
                yield return new WaitForSeconds(0.2f);
                img3.gameObject.SetActive(false);
                img4.gameObject.SetActive(true);
                text3.gameObject.SetActive(false);
                text4.gameObject.SetActive(true);
                tip4anim.Play("slidein");
                img4anim.Play("slidein");

                break;
            case 4:
                img4anim.Play("slideout");
                tip4anim.Play("slideout");
                yield return new WaitForSeconds(0.2f);
                img4.gameObject.SetActive(false);
                img5.gameObject.SetActive(true);
                text4.gameObject.SetActive(false);
                text5.gameObject.SetActive(true);
                tip5anim.Play("slidein");
                img5anim.Play("slidein");

                break;
            // Pages 5 and 6 reuse img4 and img4anim as their picture, paired with text6; there is
            // no separate sixth image.
            case 5:
                img5anim.Play("slideout");
                tip5anim.Play("slideout");
                yield return new WaitForSeconds(0.2f);
                img5.gameObject.SetActive(false);
                img4.gameObject.SetActive(true);
                text5.gameObject.SetActive(false);
                text6.gameObject.SetActive(true);
                tip6anim.Play("slidein");
                img4anim.Play("slidein");
                break;
            case 6:
                img4anim.Play("slideout");
                tip6anim.Play("slideout");
                yield return new WaitForSeconds(0.2f);
                img4.gameObject.SetActive(false);
                img7.gameObject.SetActive(true);
                text6.gameObject.SetActive(false);
                text7.gameObject.SetActive(true);
                tip7anim.Play("slidein");

                img7anim.Play("slidein");

                break;
            case 7:
                img7anim.Play("slideout");
                tip7anim.Play("slideout");
                yield return new WaitForSeconds(0.2f);
                img7.gameObject.SetActive(false);
                img8.gameObject.SetActive(true);
                text7.gameObject.SetActive(false);
                text8.gameObject.SetActive(true);
                tip8anim.Play("slidein");

                img8anim.Play("slidein");

                break;
            // Any other value, including 0 or anything above 7, does nothing.
            default:
                break;


        }
    }
    /// <summary>
    /// Mirrors nexting in reverse. The page being left plays slidein1, and after 0.2 seconds the
    /// previous pair is reactivated and plays slideout1. Case n means leaving page n for page n -
    /// 1.
    /// </summary>
    IEnumerator backing()
    {
        switch (currentStep)
        {
            case 1:

                img2anim.Play("slidein1");
                tip2anim.Play("slidein1");
                yield return new WaitForSeconds(0.2f);
                img.gameObject.SetActive(true);
                text1.gameObject.SetActive(true);
                img2.gameObject.SetActive(false);
                text2.gameObject.SetActive(false);
                tip1anim.Play("slideout1");
                imganim.Play("slideout1");


                break;

            case 2:
                img3anim.Play("slidein1");
                tip3anim.Play("slidein1");
                yield return new WaitForSeconds(0.2f);
                img2.gameObject.SetActive(true);
                img3.gameObject.SetActive(false);
                text2.gameObject.SetActive(true);
                text3.gameObject.SetActive(false);
                tip2anim.Play("slideout1");
                img2anim.Play("slideout1");
                break;
            case 3:
                img4anim.Play("slidein1");
                tip4anim.Play("slidein1");
                yield return new WaitForSeconds(0.2f);
                img3.gameObject.SetActive(true);
                img4.gameObject.SetActive(false);
                text3.gameObject.SetActive(true);
                text4.gameObject.SetActive(false);
                tip3anim.Play("slideout1");
                img3anim.Play("slideout1");
                break;
            case 4:
                img5anim.Play("slidein1");
                tip5anim.Play("slidein1");
                yield return new WaitForSeconds(0.2f);
                img4.gameObject.SetActive(true);
                img5.gameObject.SetActive(false);
                text4.gameObject.SetActive(true);
                text5.gameObject.SetActive(false);
                tip4anim.Play("slideout1");
                img4anim.Play("slideout1");
                break;
            // Leaving page 5 hides img4 and restores img5 with text5, matching how nexting reuses
            // img4.
            case 5:
                img4anim.Play("slidein1");
                tip6anim.Play("slidein1");
                yield return new WaitForSeconds(0.2f);
                img4.gameObject.SetActive(false);
                img5.gameObject.SetActive(true);
                text6.gameObject.SetActive(false);
                text5.gameObject.SetActive(true);
                tip5anim.Play("slideout1");
                img5anim.Play("slideout1");
                break;
            // Page 5 is restored as img4 with text6, the same pair nexting shows for it.
            case 6:
                img7anim.Play("slidein1");
                tip7anim.Play("slidein1");
                yield return new WaitForSeconds(0.2f);
                img7.gameObject.SetActive(false);
                img4.gameObject.SetActive(true);
                text7.gameObject.SetActive(false);
                text6.gameObject.SetActive(true);
                tip6anim.Play("slideout1");
                img4anim.Play("slideout1");
                break;
            case 7:
                img8anim.Play("slidein1");
                tip8anim.Play("slidein1");
                yield return new WaitForSeconds(0.2f);
                img8.gameObject.SetActive(false);
                img7.gameObject.SetActive(true);
                text8.gameObject.SetActive(false);
                text7.gameObject.SetActive(true);
                tip7anim.Play("slideout1");
                img7anim.Play("slideout1");
                break;

            default:
                break;
        }
    }
}
