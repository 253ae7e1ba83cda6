// Stand-in for the Microsoft.Reporting.WinForms report viewer (not available here), written from the program's calls: shows the rows of each data source it is given.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode
    {
        PrintLayout,
    }

    public enum ZoomMode
    {
        Percent,
    }

    /// <summary>A named set of rows: a DataTable or a list of objects, one row per object.</summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    /// <summary>A report drawn on this machine from the data sources handed to it.</summary>
    public class LocalReport
    {
        /// <summary>Name of the embedded layout (.rdlc); the layout itself is not read.</summary>
        public string ReportEmbeddedResource { get; set; }

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
    }

    /// <summary>A report drawn by a report server; this stand-in reaches none.</summary>
    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    /// <summary>
    /// Shows each data source of its local report under its name, as a table of its rows, when
    /// RefreshReport is called. With ZoomMode.Percent the text is drawn at ZoomPercent of its size.
    /// </summary>
    public class ReportViewer : UserControl
    {
        private readonly TableLayoutPanel pages = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, AutoScroll = true };
        public ReportViewer()
        {
            Controls.Add(pages);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public ServerReport ServerReport { get; } = new ServerReport();

        public bool ShowBackButton { get; set; }

        public bool ShowExportButton { get; set; }

        public bool ShowFindControls { get; set; }

        public bool ShowStopButton { get; set; }

        public ZoomMode ZoomMode { get; set; }

        private int zoomPercent = 100;

        public int ZoomPercent
        {
            get => zoomPercent;
            set
            {
                zoomPercent = value;
                ApplyZoom();
            }
        }

        /// <summary>This viewer has one layout, the table of rows, which stands for the print layout.</summary>
        public void SetDisplayMode(DisplayMode mode)
        {
        }

        public void RefreshReport()
        {
            pages.SuspendLayout();
            pages.Controls.Clear();
            pages.RowStyles.Clear();
            pages.RowCount = LocalReport.DataSources.Count * 2;
            int row = 0;
            foreach (ReportDataSource source in LocalReport.DataSources)
            {
                pages.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                pages.Controls.Add(new Label { Text = source.Name, AutoSize = true, Font = new Font(Font, FontStyle.Bold) }, 0, row++);
                pages.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / LocalReport.DataSources.Count));
                pages.Controls.Add(new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                    DataSource = source.Value,
                }, 0, row++);
            }
            pages.ResumeLayout();
            ApplyZoom();
        }

        private void ApplyZoom()
        {
            if (ZoomMode == ZoomMode.Percent && zoomPercent > 0)
            {
                pages.Font = new Font(Font.FontFamily, Font.Size * zoomPercent / 100F, Font.Style);
            }
        }
    }
}
