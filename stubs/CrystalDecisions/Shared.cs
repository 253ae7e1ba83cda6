// Stand-in for CrystalDecisions.Shared (Crystal Reports runtime, not available here): the two types the program's cached report classes name.
namespace CrystalDecisions.Shared
{
    /// <summary>Named by the report classes only as the holder of their toolbox bitmap.</summary>
    public class ExportOptions
    {
    }

    /// <summary>The request a cached report is asked a cache key for.</summary>
    public class RequestContext
    {
    }
}
