public static partial class SceneTable
{
    static Entry[] Category() => new[] { Onone(), E("GoToRankingCategory", typeof(GoToRankingCategory)), E("GoToSecne", typeof(GoToSecne)) };
}
