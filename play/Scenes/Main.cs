public static partial class SceneTable
{
    static Entry[] Main() => new[] { Onone(), E("GoToSecne", typeof(GoToSecne)) };
}
