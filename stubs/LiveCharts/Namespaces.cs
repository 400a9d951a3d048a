// Stand-in for LiveCharts namespaces the program only imports (Defaults, Helpers, Definitions.Charts, Wpf.Charts.Base); each holds one internal marker type so `using` compiles.
namespace LiveCharts.Defaults
{
    internal static class NamespaceMarker { }
}

namespace LiveCharts.Helpers
{
    internal static class NamespaceMarker { }
}

namespace LiveCharts.Definitions.Charts
{
    internal static class NamespaceMarker { }
}

namespace LiveCharts.Wpf.Charts.Base
{
    internal static class NamespaceMarker { }
}
