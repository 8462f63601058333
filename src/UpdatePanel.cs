/*
 * Button handlers for the update prompt: one opens a fixed web address, one passes a fixed string
 * to CafeIntent.OpenAPP, and one hides the panel.
 */
using UnityEngine;
using System.Collections;

public class UpdatePanel : MonoBehaviour
{
    public GameObject updatePanel;
    public void OpenDirectLink()
    {
        StartCoroutine(OpenDirectLink2());
    }

    IEnumerator OpenDirectLink2()
    {
        Application.OpenURL("http://link.example/A7zF");
        // Nothing follows the wait.
        yield return new WaitForSeconds(1f);
    }
    public void closeUpdatePanel()
    {
        updatePanel.gameObject.SetActive(false);
    }
    public void updateFromBazar()
    {
        CafeIntent cafeIntent = new CafeIntent();
        cafeIntent.OpenAPP("ir.valnodex");
    }
}
