/*
 * Storage rack: its name and the ID of its godown.
 */
namespace DataAccess_Library.BacisTables
{
    public class StockGodownRack_Dal: CommanFeilds_Dal
    {
        public int GodownID { get; set; }
        public string RackName { get; set; } = string.Empty;
    }
}
