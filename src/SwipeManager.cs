/*
 * Turns horizontal touch swipes into steps through categories numbered 1 to 6, held in
 * saveClass.catNumber. A swipe is measured from where touch 0 began to where it ended. A right
 * swipe plays the current category's out animation and decrements the number; a left swipe plays
 * the next category's in animation and increments it. The back and next objects are hidden at the
 * ends of the range and shown again when leaving them, and vertical swipes are only logged.
 */
using UnityEngine;
using UnityEngine.UI;
using LitJson;

public class SwipeManager : MonoBehaviour
{
    public onone saveClass;

    Vector2 firstPressPos;
    Vector2 secondPressPos;
    Vector2 currentSwipe;
    Vector2 currentSwipe2;
    [SerializeField]
    private GameObject next;
    [SerializeField]
    private GameObject back;
    [SerializeField]
    private Animator categoriAnim;

    void Update()
    {

        // Logs "touch" on every frame that has at least one touch.
        if (Input.touches.Length > 0)
        {
			print("touch");
            Touch t = Input.GetTouch(0);
            if (t.phase == TouchPhase.Began)
            {
                // Kept until the matching Ended phase; only touch 0 is ever read.
                firstPressPos = new Vector2(t.position.x, t.position.y);
            }
            if (t.phase == TouchPhase.Ended)
            {
                secondPressPos = new Vector2(t.position.x, t.position.y);
                // Raw offset in pixels: currentSwipe2 keeps this length, while currentSwipe is
                // normalized to a unit direction.
                currentSwipe = new Vector3(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);

                currentSwipe2 = currentSwipe;
                currentSwipe.Normalize();

                // A unit direction with |x| < 0.5 lies within 30 degrees of vertical; these two
                // checks only log.
                if (currentSwipe.y > 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
                {
                    Debug.Log("up swipe");
                }


                if (currentSwipe.y < 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
                {
                    Debug.Log("down swipe");
                }


                // A right swipe needs more than 100 pixels of horizontal travel and a direction
                // within 30 degrees of horizontal. For example, a drag of (150, 40) normalizes to
                // about (0.97, 0.26) and qualifies, while (150, 100) gives y ≈ 0.55 and does not.
                if (currentSwipe2.x > 100 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
                {
                    // At 1 there is no earlier category, so only back is hidden and the number
                    // stays the same.
                    if (saveClass.catNumber == 1)
                    {
                        back.gameObject.SetActive(false);
                    }
                    else if (saveClass.catNumber == 2)
                    {
                        back.gameObject.SetActive(false);
                        categoriAnim.Play("Traneout");
                        saveClass.catNumber = saveClass.catNumber - 1;
                    }
                    else if (saveClass.catNumber == 3)
                    {
                        categoriAnim.Play("varzeshiout");
                        saveClass.catNumber = saveClass.catNumber - 1;
                    }
                    else if (saveClass.catNumber == 4)
                    {
                        categoriAnim.Play("irangardiout");
                        saveClass.catNumber = saveClass.catNumber - 1;

                    }
                    else if (saveClass.catNumber == 5)
                    {
                        categoriAnim.Play("zabolmasalout");
                        // Leaving 5 or 6 shows next again, which was hidden on reaching 6.
                        next.gameObject.SetActive(true);
                        saveClass.catNumber = saveClass.catNumber - 1;

                    }
                    else if (saveClass.catNumber == 6)
                    {
                        categoriAnim.Play("englishout");
                        next.gameObject.SetActive(true);
                        saveClass.catNumber = saveClass.catNumber - 1;

                    }
                }
                // A left swipe advances; at 6 no branch matches, so the number never goes past 6.
                if (currentSwipe2.x < -100 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
                {
                    if (saveClass.catNumber == 1)
                    {
                        back.gameObject.SetActive(true);
                        categoriAnim.Play("Tranein");
                        saveClass.catNumber = saveClass.catNumber + 1;
                    }
                    else if (saveClass.catNumber == 2)
                    {
                        categoriAnim.Play("varzeshiin");
                        saveClass.catNumber = saveClass.catNumber + 1;
                    }
                    else if (saveClass.catNumber == 3)
                    {
                        categoriAnim.Play("irangardiin");
                        saveClass.catNumber = saveClass.catNumber + 1;
                    }
                    else if (saveClass.catNumber == 4)
                    {
                        categoriAnim.Play("zabolmasal");
                        saveClass.catNumber = saveClass.catNumber + 1;

                    }
                    else if (saveClass.catNumber == 5)
                    {
                        categoriAnim.Play("english");
                        // Reaching 6, the last category, hides next.
                        next.gameObject.SetActive(false);
                        saveClass.catNumber = saveClass.catNumber + 1;
                    }
                }
            }
        }
    }
}
