namespace DorreLix.MyFormsScreen.FinacialStatments.Report {
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Represents a class that allows you to cache instances of the 
    /// <see cref="BalanceSheet_CrystalReport1"/> report.
    /// </summary>
    /// <remarks>
    /// An instance of this class can be passed to the
    /// <see cref="CrystalReportViewer.ReportSource"/> property of the
    /// <see cref="CrystalReportViewer"/> control to improve performance
    /// when the viewer is redisplaying the same report.
    /// </remarks>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedBalanceSheet_CrystalReport1 : Component, ICachedReport {
        
        public CachedBalanceSheet_CrystalReport1() {
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                // Database logon details are not shared between cached copies of this report.
                return false;
            }
            set {
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual TimeSpan CacheTimeOut {
            get {
                // The setter ignores assigned values, so every instance uses the shared default
                // timeout.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Each call builds a fresh report instance; passing on the component's Site lets the
        /// report take part in the same design-time container.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            BalanceSheet_CrystalReport1 rpt = new BalanceSheet_CrystalReport1();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returning null supplies no custom key, so the viewer builds its own cache key for this
        /// report.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
