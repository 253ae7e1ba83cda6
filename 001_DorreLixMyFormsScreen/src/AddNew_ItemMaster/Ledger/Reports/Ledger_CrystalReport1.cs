/*
 * Defines a Crystal Reports report class tied to the embedded Ledger_CrystalReport1.rpt layout,
 * plus a companion component that lets the Crystal cache supply instances of it. The component's
 * CreateReport builds a new Ledger_CrystalReport1. That class finds its layout through its two
 * resource-name overrides and exposes the first five sections by index. Each property returns a
 * fixed value, and its setter ignores assignments.
 */
namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedLedger_CrystalReport1 : Component, CrystalDecisions.ReportSource.ICachedReport
    {
        /// <summary>
        /// Always true, so instances may be cached. Because the setter is empty, setting false
        /// changes nothing.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool IsCacheable
        {
            get => 
                true;
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get => 
                false;
            set
            {
            }
        }

        /// <summary>
        /// Always the library's default timeout. Writes are discarded, so any change belongs in
        /// this getter.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get => 
                CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            set
            {
            }
        }

        /// <summary>
        /// Builds a new report on every call and copies this component's Site onto it.
        /// </summary>
        public virtual ReportDocument CreateReport() => 
            new Ledger_CrystalReport1 { Site = base.Site };

        /// <summary>
        /// Null means no request-specific cache key is supplied here.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) => 
            null;
    }

    public class Ledger_CrystalReport1 : ReportClass
    {
        /// <summary>
        /// Namespace-qualified manifest name of the embedded .rpt. Renaming the file or namespace
        /// requires changing this string and ResourceName in step.
        /// </summary>
        public override string FullResourceName
        {
            get =>
                "DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger.Reports.Ledger_CrystalReport1.rpt";
            set
            {
            }
        }

        /// <summary>
        /// Section1 through Section5 read Sections[0] through Sections[4], so the layout must have
        /// at least five sections.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 =>
            base.ReportDefinition.Sections[0];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 =>
            base.ReportDefinition.Sections[1];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 =>
            base.ReportDefinition.Sections[2];

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4 =>
            base.ReportDefinition.Sections[3];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 =>
            base.ReportDefinition.Sections[4];

        public override bool NewGenerator
        {
            get =>
                true;
            set
            {
            }
        }

        public override string ResourceName
        {
            get =>
                "Ledger_CrystalReport1.rpt";
            set
            {
            }
        }
    }
}
