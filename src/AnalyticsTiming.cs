using UnityEngine;

/// <summary>
/// Sends one fixed timing hit in the Loading category at scene start.
/// </summary>
public class AnalyticsTiming : MonoBehaviour {

	public GoogleAnalyticsV3 googleAnalytics;


	// Use this for initialization
	void Start () {
		googleAnalytics.LogTiming(new TimingHitBuilder()
			.SetTimingCategory("Loading")
			.SetTimingInterval(50L));
	}

	// Update is called once per frame
	void Update () {
	
	}
}
