/*
 * Describes the profit-and-loss Crystal Reports document stored as the embedded
 * ProfitAndLoss_CrystalReport1.rpt resource. ReportClass uses the two resource names below to find
 * and load the layout. CachedProfitAndLoss_CrystalReport1.CreateReport builds an instance of this
 * class and gives it its own Site. Five read-only properties expose the report's sections by
 * position.
 */
namespace DorreLix.MyFormsScreen.FinacialStatments.Report {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    public class ProfitAndLoss_CrystalReport1 : ReportClass {
        
        public ProfitAndLoss_CrystalReport1() {
        }
        
        /// <summary>
        /// The empty setter ignores any assignment, so the getter always returns this fixed file
        /// name.
        /// </summary>
        public override string ResourceName {
            get {
                return "ProfitAndLoss_CrystalReport1.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Always reports true; assignments are ignored by the empty setter.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        public override string FullResourceName {
            get {
                // The literal breaks after the trailing dot, and the two parts join into
                // DorreLix.MyFormsScreen.FinacialStatments.Report.ProfitAndLoss_CrystalReport1.rpt.
                // That name has to match the embedded resource's manifest name, so renaming the
                // namespace or the .rpt file means updating this string.
                return "DorreLix.MyFormsScreen.FinacialStatments.Report.ProfitAndLoss_CrystalReport1." +
                    "rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Hidden from the property grid and left out of designer code serialization.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Sections are looked up by zero-based position: Section1 is Sections[0] and
                // Section5 is Sections[4]. Adding, removing or reordering sections in the .rpt
                // changes which section each property returns.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
