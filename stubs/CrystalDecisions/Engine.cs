// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine), not available here; written from the program's calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>
    /// A report: its sections with their text objects, and the table of rows it prints. The
    /// layout files (.rpt) are not read; what the code hands the report is what the viewer shows.
    /// </summary>
    public class ReportDocument : Component
    {
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        /// <summary>The rows handed over last, shown by the viewer.</summary>
        internal DataTable Rows { get; private set; }

        public void SetDataSource(DataTable dataTable)
        {
            Rows = dataTable;
        }
    }

    /// <summary>Base of the generated report classes, which name their embedded layout.</summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    /// <summary>
    /// The report's sections, named Section1, Section2, ...; index i is the section named
    /// Section(i+1), as the generated report classes read them. A section the code names comes
    /// into being on first use, since the layouts that held them are missing.
    /// </summary>
    public class Sections
    {
        private readonly SortedDictionary<string, Section> byName = new SortedDictionary<string, Section>(new SectionOrder());

        public Section this[string name]
        {
            get
            {
                if (!byName.TryGetValue(name, out Section section))
                {
                    section = new Section(name);
                    byName.Add(name, section);
                }
                return section;
            }
        }

        public Section this[int index] => this["Section" + (index + 1)];

        /// <summary>The sections in report order.</summary>
        internal IEnumerable<Section> All => byName.Values;

        /// <summary>Orders "Section2" before "Section10"; other names after them, by name.</summary>
        private sealed class SectionOrder : IComparer<string>
        {
            public int Compare(string a, string b)
            {
                int na = Number(a), nb = Number(b);
                return na != nb ? na.CompareTo(nb) : string.CompareOrdinal(a, b);
            }

            private static int Number(string name) =>
                name.StartsWith("Section") && int.TryParse(name.Substring(7), out int n) ? n : int.MaxValue;
        }
    }

    public class Section
    {
        internal Section(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    /// <summary>
    /// The objects of a section, by name, in the order they were first used. An object the code
    /// names comes into being on first use as a text object.
    /// </summary>
    public class ReportObjects
    {
        private readonly List<TextObject> objects = new List<TextObject>();

        public TextObject this[string name]
        {
            get
            {
                TextObject found = objects.Find(o => o.Name == name);
                if (found == null)
                {
                    found = new TextObject(name);
                    objects.Add(found);
                }
                return found;
            }
        }

        internal IEnumerable<TextObject> All => objects;
    }

    public class TextObject
    {
        internal TextObject(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public string Text { get; set; }
    }
}
