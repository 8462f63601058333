public static partial class SceneTable
{
    static Entry[] LvlOmomi() => new[] { Onone() };
    static Entry[] LvlTarane() => new[] { Onone() };
    static Entry[] LvlVarzeshi() => new[] { Onone() };
    static Entry[] LvlIranGardi() => new[] { Onone() };
    static Entry[] LvlZarbolmasal() => new[] { Onone() };
    static Entry[] LvlEnglish() => new[] { Onone() };
    static Entry[] LvlCinema() => new[] { Onone() };
    static Entry[] LvlUniversity() => new[] { Onone() };
    static Entry[] LvlMazhabi() => new[] { Onone() };
}
