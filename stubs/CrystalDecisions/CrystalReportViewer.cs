// Stand-in for the Crystal Reports Windows Forms viewer (CrystalDecisions.Windows.Forms), not available here: shows a report's text objects and rows.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>
    /// Shows the report set as ReportSource: the text objects of its first two sections (report
    /// and page header) above its rows, and those of the later sections below them, one line per
    /// object as "name: text".
    /// </summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox header = NewTextBox(DockStyle.Top);
        private readonly TextBox footer = NewTextBox(DockStyle.Bottom);
        private readonly DataGridView rows = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
        };
        private object reportSource;

        public CrystalReportViewer()
        {
            // Fill is added first so that the docked text boxes take their room before it.
            Controls.Add(rows);
            Controls.Add(header);
            Controls.Add(footer);
        }

        public object ReportSource
        {
            get => reportSource;
            set
            {
                reportSource = value;
                ReportDocument report = value is ICachedReport cached ? cached.CreateReport() : value as ReportDocument;
                List<Section> sections = report?.ReportDefinition.Sections.All.ToList() ?? new List<Section>();
                Fill(header, sections.Take(2));
                Fill(footer, sections.Skip(2));
                rows.DataSource = report?.Rows;
            }
        }

        private static TextBox NewTextBox(DockStyle dock) =>
            new TextBox { Dock = dock, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Visible = false };

        private static void Fill(TextBox box, IEnumerable<Section> sections)
        {
            string[] lines = sections.SelectMany(s => s.ReportObjects.All)
                .Select(o => o.Name + ": " + o.Text)
                .ToArray();
            box.Lines = lines;
            box.Height = (lines.Length + 1) * box.Font.Height;
            box.Visible = lines.Length > 0;
        }
    }
}
