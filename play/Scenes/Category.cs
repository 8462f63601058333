public static partial class SceneTable
{
    static Entry[] Category() => new[] { Onone() };
}
