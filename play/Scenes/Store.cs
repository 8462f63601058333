public static partial class SceneTable
{
    static Entry[] Store() => new[] { Onone() };
}
