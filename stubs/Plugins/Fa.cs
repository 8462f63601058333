// Stand-in for the Persian text-shaping asset (letter joining and right-to-left order for
// Unity's Text). A terminal shapes and orders Persian itself, so the text is returned unchanged.
// Scripts name it both as System.Collections.Fa and, without that using, as Fa (Game.csproj
// gives them that alias).
namespace System.Collections
{
    public static class Fa
    {
        public static string faConvert(string text) => text;
    }
}
