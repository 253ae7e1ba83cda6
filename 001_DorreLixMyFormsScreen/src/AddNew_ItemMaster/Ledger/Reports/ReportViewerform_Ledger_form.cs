/*
 * Shows ledger rows in an RDLC report viewer alongside one company-info record. The caller fills
 * ReportData before showing the form. The Load handler then shrinks the close button and calls
 * LoadPrintData, which binds both lists to the report's named datasets and renders in print layout
 * at 100 percent.
 */
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Ledger.Reports
{
    public partial class ReportViewerform_Ledger_form : TempleteSubformNewCreation_form
    {

        private void LoadPrintData()
        {
            ReportCompanayAndDeveloperInfo_D obj = ReportERP_Service.GetCompanayReport_InfoData();
            // This appends rather than replaces, so each extra call to LoadPrintData adds another
            // company record.
            CompanayData.Add(obj);

            // These names must match the dataset names inside the embedded Rpt_AllLedgersList.rdlc
            // set in the designer, or those datasets get no rows.
            ReportDataSource reportDataSource1 = new ReportDataSource("DataSet1_AllLedgersList", ReportData);
            ReportDataSource reportDataSource2 = new ReportDataSource("DataSet1_CompanyInfo", CompanayData);

            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            reportViewer1.RefreshReport();
            // Display report at actual size
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
            reportViewer1.ZoomPercent =100;
        }

        public List<AllLedgers_D_Rpt> ReportData { get; set; } = new List<AllLedgers_D_Rpt>();

        public List<ReportCompanayAndDeveloperInfo_D> CompanayData { get; set; } = new List<ReportCompanayAndDeveloperInfo_D>();

        public ReportViewerform_Ledger_form()
        {
            InitializeComponent();
            this.Size = new Size(900, 650);
            this.AutoSize = true;
            this.StartPosition = FormStartPosition.CenterParent;
        }


        private void ReportViewerform_Ledger_form_Load(object sender, EventArgs e)
        {
            // A zero size hides the button, but it remains the form's CancelButton, so Esc still
            // closes the form.
            BtnClose.Size = new Size();
            BtnClose.TabStop = false;
            LoadPrintData();
            reportViewer1.RefreshReport();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
