// Stand-in for the Google Analytics plugin for Unity (v3): records and prints each screen,
// event and timing hit instead of sending it.
using System.Collections.Generic;
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour
{
    /// <summary>Every hit sent, in order.</summary>
    public static readonly List<string> Hits = new List<string>();

    static void Send(string hit) { Hits.Add(hit); Debug.Log("Analytics " + hit); }
    public void LogScreen(string title) => Send("screen " + title);
    public void LogEvent(string category, string action, string label, long value) => Send($"event {category} | {action} | {label} | {value}");
    public void LogTiming(TimingHitBuilder builder) => Send($"timing {builder.category} {builder.interval}");
}

public class TimingHitBuilder
{
    internal string category;
    internal long interval;
    public TimingHitBuilder SetTimingCategory(string timingCategory) { category = timingCategory; return this; }
    public TimingHitBuilder SetTimingInterval(long timingInterval) { interval = timingInterval; return this; }
}
