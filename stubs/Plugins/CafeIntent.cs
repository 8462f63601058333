// Stand-in for the Bazaar intent script: opens an app's store page.
using UnityEngine;

public class CafeIntent : MonoBehaviour
{
    public void OpenAPP(string packageName) => Application.OpenURL("bazaar://details?id=" + packageName);
}
