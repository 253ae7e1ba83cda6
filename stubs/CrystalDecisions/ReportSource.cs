// Stand-in for CrystalDecisions.ReportSource (Crystal Reports runtime, not available here): the cached-report interface the program's report classes implement.
using System;
using System.Threading;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.ReportSource
{
    /// <summary>A report source that makes the report when the viewer needs it.</summary>
    public interface ICachedReport
    {
        ReportDocument CreateReport();
    }

    public static class CachedReportConstants
    {
        /// <summary>This stand-in keeps no report cache, so nothing runs out: no time limit.</summary>
        public static readonly TimeSpan DEFAULT_TIMEOUT = Timeout.InfiniteTimeSpan;
    }
}
