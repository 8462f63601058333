public static partial class SceneTable
{
    static Entry[] CoreOnline() => new[] { Onone() };
}
