public static partial class SceneTable
{
    static Entry[] Category() => new[]
    {
        Onone(),
        E<CheckForLeagueAvailable>("CheckForLeagueAvailable", c => c.someLvlToUnlockOnlineLvlPanel = new UnityEngine.GameObject("someLvlToUnlockOnlineLvlPanel")),
        Music("music1"), Music("music2"), Music("music3"), Music("MusicCoreLeague"),
    };
}
