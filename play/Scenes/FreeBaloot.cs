public static partial class SceneTable
{
    // None of this scene's scripts is in src/: it loads with onone alone.
    static Entry[] FreeBaloot() => new[] { Onone() };
}
