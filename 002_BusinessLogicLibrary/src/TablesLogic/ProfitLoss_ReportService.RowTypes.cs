/*
 * Row types for a profit and loss report. One is a balance row with depth and group or ledger
 * flags. Another is a breakdown row that can be sorted by name or by ID. The last pairs a table ID
 * with a row ID.
 */
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.Utility;

namespace BusinessLogic_Library.TablesLogic
{
	public partial class ProfitLoss_ReportService
	{
	}

	public class ReportBalance_this_D : ISortable_String
	{

		
		public string Name { get; set; } = string.Empty;
		public int ID { get; set; }
		public decimal Debit { get; set; }
		public decimal Credit { get; set; }
		public decimal Balance { get; set; }
		public decimal ChildBalance { get; set; }
		public int Depth { get; set; }
		public bool IsGroup { get; set; }
		public bool IsLedger{ get; set; }

		/// <summary>
		/// Returns an empty string instead of null, so sorting by name always gets a value.
		/// </summary>
		public string Sortby_String()
		{
			if (this.Name != null)
			{
				return this.Name;
			}
			else
			{
				return "";
			}
		}
	}

	public class ReportBalancesBreakup_D : ISortable_String, ISortable_Integer
	{  
		public string Name { get; set; } = string.Empty;
		public int ID { get; set; }
		public decimal Debit { get; set; }
		public decimal Credit { get; set; }
		public decimal Balance { get; set; }

		public bool ISGroup { get; set; }
		public bool ISLedger { get; set; }
		/// <summary>
		/// Only code inside this assembly can set IsHead.
		/// </summary>
		public bool IsHead { get; internal set; }
		public int Depth { get; set; }

		/// <summary>
		/// Supplies the ID as the integer sort key.
		/// </summary>
		public int Sortby_Integer()
		{
			return ID;
		}

		public string Sortby_String()
		{
			return Name;
		}

	}
	public class CheckRowisUsed
	{

		public int TableID { get; set; }
		public int RowID { get; set; }
	}
}
