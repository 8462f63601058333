// Stand-ins for assets whose namespaces the scripts import without using any type from them:
// a UI-animation asset (DoozyUI), a threading asset (CielaSpike) and an extensions library.
namespace DoozyUI { internal static class Namespace { } }
namespace CielaSpike { internal static class Namespace { } }
namespace Extensions { internal static class Namespace { } }
