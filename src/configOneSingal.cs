/*
 * Starts the OneSignal push SDK in Start with an opened-notification handler whose body is empty.
 */
using UnityEngine;
using UnityEngine.UI;


public class ConfigOneSingal : MonoBehaviour {
  
    static OneSignal.NotificationOpened notificationOpened;

    // Use this for initialization
    void Start () {
        // The app id string is passed as it stands, and the second argument is null.
        OneSignal.StartInit("ONESIGNAL_APP_ID", null).
            HandleNotificationOpened(HandleNotificationOpened).
            EndInit();
	}
	
    private static void HandleNotificationOpened(OSNotificationOpenedResult result)
    {
    }
}
