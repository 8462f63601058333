public static partial class SceneTable
{
    static Entry[] Ranking() => new[] { Onone() };
}
