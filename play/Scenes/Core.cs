public static partial class SceneTable
{
    static Entry[] Core() => new[] { Onone() };
}
