/*
 * Holds one stored answer to a configuration question, with a typed slot for bool, int, decimal or
 * string values.
 */
#nullable  enable annotations

namespace DataAccess_Library.BacisTables
{
	public sealed class ConfigrationSettings_Dal : CommanFeilds_Dal
	{
		public int ConfigrationFormID { get; set; }
		public int QuestionEnumID { get; set; }
		public bool Answer_Bool { get; set; }
		public int Answer_Int { get; set; }
		public decimal Answer_Decimal { get; set; }
		public string Answer_String { get; set; } = string.Empty;
	}
}
