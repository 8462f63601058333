public static partial class SceneTable
{
    static Entry[] Main() => new[] { Onone() };
}
