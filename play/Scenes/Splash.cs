public static partial class SceneTable
{
    /// <summary>
    /// Uses global:: because the method shares its name with the Splash script type.
    /// </summary>
    static Entry[] Splash() => new[] { Onone(), E("Splash", typeof(global::Splash)) };
}
