/*
 * Pairs a Crystal Reports document with a component that report-source code can ask for new copies
 * of it. CreateReport links the two by building the report and handing it the wrapper's Site. The
 * report class only names its embedded layout and exposes its first five sections; ReportClass
 * does the loading and rendering.
 */
namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockGodownRack
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// Cache wrapper that hands out fresh StockGodownRack_CrystalReport1 documents;
    /// its getters return fixed values and every setter ignores what is assigned.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedStockGodownRack_CrystalReport1 : Component, CrystalDecisions.ReportSource.ICachedReport
    {
        /// <summary>
        /// Always true, so code that checks this flag may cache the report.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable { get => true; set { } }

        /// <summary>
        /// Always false, and assignments cannot change it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo { get => false; set { } }

        /// <summary>
        /// Uses the library's default timeout constant rather than a value of its own.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut { get => CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; set { } }

        /// <summary>
        /// Every call builds a new instance. Copying Site lets the new report reach the same
        /// container services as this component.
        /// </summary>
        public virtual ReportDocument CreateReport() => new StockGodownRack_CrystalReport1 { Site = base.Site };

        /// <summary>
        /// Returns null for every request, so no request-specific key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) => null;
    }

    /// <summary>
    /// Report whose layout is the embedded resource named by FullResourceName; Section1 to
    /// Section5 are its sections by position.
    /// </summary>
    public class StockGodownRack_CrystalReport1 : ReportClass
    {
        /// <summary>
        /// Must equal the manifest name of the embedded .rpt, which is namespace plus file name.
        /// Moving or renaming either without updating this string stops the layout from loading.
        /// </summary>
        public override string FullResourceName { get => "DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.StockGodownRack.StockGodownRack_CrystalReport1.rpt"; set { } }

        public override string ResourceName { get => "StockGodownRack_CrystalReport1.rpt"; set { } }

        public override bool NewGenerator { get => true; set { } }

        /// <summary>
        /// Each SectionN reads Sections[N-1] on every access, so Section5 needs at least five
        /// sections in the layout.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 => base.ReportDefinition.Sections[0];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 => base.ReportDefinition.Sections[1];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 => base.ReportDefinition.Sections[2];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 => base.ReportDefinition.Sections[3];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 => base.ReportDefinition.Sections[4];
    }
}
