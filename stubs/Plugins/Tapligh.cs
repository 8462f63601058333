// Stand-in for the Tapligh video-ad SDK, answering as the SDK does in test mode: a zone loads
// at once and is reported ready, and a shown ad is reported viewed to the end.
using System;

public enum AdResult { BAD_TOKEN_USED, INTERNAL_ERROR, NO_AD_READY, NO_INTERNET_ACSSES, AD_VIEWED_COMPLETELY, AD_CLICKED, AD_IMAGE_CLOSED, AD_VIDEO_CLOSED_AFTER_FULL_VIEW, AD_VIDEO_CLOSED_ON_VIEW }
public enum LoadErrorStatus { NO_INTERNET_ACCSSES, BAD_TOKEN_USED, AD_UNIT_DISABLED, AD_UNIT_NOT_FOUND, INTERNAL_ERROR, NO_AD_READY, AD_UNIT_NOT_READY }
public enum TokenResult { INTERNAL_ERROR, NOT_USED, SUCCESS, TOKEN_EXPIRED, TOKEN_NOT_FOUND }

public class TaplighInterface
{
    public static TaplighInterface Instance { get; } = new TaplighInterface();

    public Action<string, string> OnLoadReadyListener;
    public Action<string, LoadErrorStatus> OnLoadErrorListener;
    public Action<AdResult, string> OnAdListener;
    public Action<TokenResult> OnTokenVerifyFinishedListener;
    bool initialized;
    int tokens;

    public void InitializeTapligh(string token) => initialized = true;
    public bool IsInitializeDone() => initialized;
    public void SetTestEnable(bool enable) { }
    public string GetTaplighVersion() => "test";
    public void LoadAd(string unitCode) => OnLoadReadyListener?.Invoke(unitCode, "token" + ++tokens);
    public void ShowAd(string unitCode) => OnAdListener?.Invoke(AdResult.AD_VIDEO_CLOSED_AFTER_FULL_VIEW, "token" + tokens);
    public void VerifyToken(string token) => OnTokenVerifyFinishedListener?.Invoke(TokenResult.SUCCESS);
}
