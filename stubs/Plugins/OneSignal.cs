// Stand-in for the OneSignal push-notification SDK: accepts the init builder calls; no
// notification ever arrives here.
public class OneSignal
{
    public delegate void NotificationOpened(OSNotificationOpenedResult result);

    public class Builder
    {
        public Builder HandleNotificationOpened(NotificationOpened handler) => this;
        public void EndInit() { }
    }

    public static Builder StartInit(string appId, string googleProjectNumber) => new Builder();
}

public class OSNotificationOpenedResult { }
