/*
 * Creates SQLite tables one at a time through the sqlite-net library. Each public static method
 * takes a database path string and opens its own SQLiteConnection on it. It then asks sqlite-net
 * to create the table mapped from one entity type and closes the connection again. The methods
 * share no state and keep no connection between calls, so a caller can run any subset in any
 * order. Running one twice does no harm: CreateTable issues CREATE TABLE IF NOT EXISTS and only
 * adds columns the existing table lacks. There are two groups, TB methods for the Tb types and TBl
 * methods for the Tbl types, and every method follows the same open, create and close steps.
 */
using SQLite;
namespace DataCreateLibrary
{
    /// <summary>
    /// Static class with no fields, so no call depends on an earlier one. Adding a table means
    /// adding one more method of the same shape with its own type argument.
    /// </summary>
    public static class CCLMETHODS
    {
        /// <summary>
        /// Ensures the Tb4 table exists in the database at datastr. Tb4, as declared in
        /// TBFeilds.cs, gives 16 columns: R1 to R4 and E1 from TBCommanFeilds, then R5, R6 and E2
        /// to E10. R1 is an auto-incrementing integer primary key. Tb4 carries no Table attribute,
        /// so sqlite-net names the table after the class.
        /// </summary>
        public static void TB4(string datastr)
        {
            // datastr goes to the sqlite-net constructor as the database file path. With the
            // default open flags (read-write plus create), a file that does not exist yet is
            // created, so the first TB or TBl call on a new path also creates the database itself.
            var db = new SQLiteConnection(datastr);
            // CreateTable reads the public properties of the type and of its base classes by
            // reflection. It maps string to a text column, int to an integer column and byte[] to
            // a blob column. If a table of that name already exists, only the columns it lacks are
            // added with ALTER TABLE. Existing columns, including ones no longer declared on the
            // type or declared with another type, are left as they are.
            db.CreateTable<Tb4>();
            // Closes the connection opened above before the method returns, so no connection
            // outlives the call and the next method opens a fresh one on the same path.
            db.Close();
        }

        /// <summary>
        /// Ensures the Tb5 table exists. Tb5 is the widest of the types in TBFeilds.cs at 29
        /// columns: the five base columns, R5 to R18 as text, R19 as a blob and E2 to E10.
        /// </summary>
        public static void TB5(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb5>();
            db.Close();
        }

        /// <summary>
        /// Tb6 and Tb7 declare the same columns, so TB6 and TB7 produce two 15-column tables with
        /// identical layouts under different names. Rows inserted into one never show up in the
        /// other.
        /// </summary>
        public static void TB6(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb6>();
            db.Close();
        }

        public static void TB7(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb7>();
            db.Close();
        }

        /// <summary>
        /// Tb8 and Tb9 share one 16-column layout, the same as Tb4, and each still gets its own
        /// table named after its class.
        /// </summary>
        public static void TB8(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb8>();
            db.Close();
        }

        public static void TB9(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb9>();
            db.Close();
        }

        /// <summary>
        /// Tb10 adds R7 to the Tb8 layout, giving 17 columns.
        /// </summary>
        public static void TB10(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb10>();
            db.Close();
        }

        /// <summary>
        /// Tb11 gives 24 columns. Its R columns end with the blob column R14 after the text columns
        /// R5 to R13.
        /// </summary>
        public static void TB11(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb11>();
            db.Close();
        }

        /// <summary>
        /// Tb12 gives 18 columns, with R5 to R8 as text before E2 to E10.
        /// </summary>
        public static void TB12(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb12>();
            db.Close();
        }

        /// <summary>
        /// Each method creates exactly one table. A database that needs several tables needs one
        /// call per table, and each call opens the file again with the same path.
        /// </summary>
        public static void TB13(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb13>();
            db.Close();
        }

        public static void TB14(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb14>();
            db.Close();
        }

        public static void TB15(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb15>();
            db.Close();
        }

        public static void TB16(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb16>();
            db.Close();
        }

        public static void TB17(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb17>();
            db.Close();
        }

        public static void TB18(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb18>();
            db.Close();
        }

        public static void TB19(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb19>();
            db.Close();
        }

        public static void TB20(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb20>();
            db.Close();
        }

        /// <summary>
        /// The table only lasts if the path names a file. With the SQLite special name ":memory:",
        /// the database lives only as long as this connection, so the table created here is gone
        /// once Close runs.
        /// </summary>
        public static void TB21(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb21>();
            db.Close();
        }

        public static void TB22(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb22>();
            db.Close();
        }

        public static void TB23(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb23>();
            db.Close();
        }

        public static void TB24(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb24>();
            db.Close();
        }

        public static void TB25(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb25>();
            db.Close();
        }

        public static void TB26(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb26>();
            db.Close();
        }

        public static void TB27(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb27>();
            db.Close();
        }

        public static void TB28(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb28>();
            db.Close();
        }

        public static void TB29(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb29>();
            db.Close();
        }

        /// <summary>
        /// Running these methods one after another over many tables costs one open and one close of
        /// the database file per table, because no connection is passed between methods.
        /// </summary>
        public static void TB30(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb30>();
            db.Close();
        }

        public static void TB31(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb31>();
            db.Close();
        }

        public static void TB32(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb32>();
            db.Close();
        }

        public static void TB33(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb33>();
            db.Close();
        }

        public static void TB34(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb34>();
            db.Close();
        }

        public static void TB35(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb35>();
            db.Close();
        }

        public static void TB36(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb36>();
            db.Close();
        }

        public static void TB37(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb37>();
            db.Close();
        }

        public static void TB38(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb38>();
            db.Close();
        }

        public static void TB39(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb39>();
            db.Close();
        }

        public static void TB40(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb40>();
            db.Close();
        }

        public static void TB41(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb41>();
            db.Close();
        }

        public static void TB42(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb42>();
            db.Close();
        }

        public static void TB43(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb43>();
            db.Close();
        }

        public static void TB44(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb44>();
            db.Close();
        }

        public static void TB45(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb45>();
            db.Close();
        }

        public static void TB46(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb46>();
            db.Close();
        }

        public static void TB47(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb47>();
            db.Close();
        }

        public static void TB48(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb48>();
            db.Close();
        }

        public static void TB49(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb49>();
            db.Close();
        }

        public static void TB50(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tb50>();
            db.Close();
        }

        /// <summary>
        /// From TB51 to TB57 the parameter is called DatabaseName instead of datastr. It is used
        /// the same way, as the path handed to SQLiteConnection.
        /// </summary>
        public static void TB51(string DatabaseName)
        {
            var db = new SQLiteConnection(DatabaseName);
            db.CreateTable<Tb51>();
            db.Close();
        }

        public static void TB52(string DatabaseName)
        {
            var db = new SQLiteConnection(DatabaseName);
            db.CreateTable<Tb52>();
            db.Close();
        }

        public static void TB53(string DatabaseName)
        {
            var db = new SQLiteConnection(DatabaseName);
            db.CreateTable<Tb53>();
            db.Close();
        }

        public static void TB54(string DatabaseName)
        {
            var db = new SQLiteConnection(DatabaseName);
            db.CreateTable<Tb54>();
            db.Close();
        }

        public static void TB55(string DatabaseName)
        {
            var db = new SQLiteConnection(DatabaseName);
            db.CreateTable<Tb55>();
            db.Close();
        }

        public static void TB56(string DatabaseName)
        {
            var db = new SQLiteConnection(DatabaseName);
            db.CreateTable<Tb56>();
            db.Close();
        }

        public static void TB57(string DatabaseName)
        {
            var db = new SQLiteConnection(DatabaseName);
            db.CreateTable<Tb57>();
            db.Close();
        }

        /// <summary>
        /// The TBl methods apply the same three steps to the Tbl type arguments. TBl4 uses a
        /// different type argument from TB4, so the two calls each ensure their own table even when
        /// given the same path.
        /// </summary>
        public static void TBl4(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl4>();
            db.Close();
        }

        public static void TBl5(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl5>();
            db.Close();
        }

        public static void TBl6(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl6>();
            db.Close();
        }

        public static void TBl7(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl7>();
            db.Close();
        }

        public static void TBl8(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl8>();
            db.Close();
        }

        public static void TBl9(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl9>();
            db.Close();
        }

        /// <summary>
        /// The numbers after TBl do not run without gaps: TBl9 is followed by TBl11, TBl28 by
        /// TBl31, TBl32 by TBl36 and TBl50 by TBl56. A caller therefore cannot derive every method
        /// name from a simple counter.
        /// </summary>
        public static void TBl11(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl11>();
            db.Close();
        }

        public static void TBl12(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl12>();
            db.Close();
        }

        public static void TBl13(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl13>();
            db.Close();
        }

        public static void TBl14(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl14>();
            db.Close();
        }

        public static void TBl15(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl15>();
            db.Close();
        }

        public static void TBl16(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl16>();
            db.Close();
        }

        public static void TBl17(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl17>();
            db.Close();
        }

        public static void TBl18(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl18>();
            db.Close();
        }

        public static void TBl19(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl19>();
            db.Close();
        }

        public static void TBl20(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl20>();
            db.Close();
        }

        public static void TBl21(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl21>();
            db.Close();
        }

        public static void TBl22(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl22>();
            db.Close();
        }

        public static void TBl23(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl23>();
            db.Close();
        }

        public static void TBl24(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl24>();
            db.Close();
        }

        public static void TBl25(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl25>();
            db.Close();
        }

        public static void TBl26(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl26>();
            db.Close();
        }

        public static void TBl27(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl27>();
            db.Close();
        }

        public static void TBl28(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl28>();
            db.Close();
        }

        /// <summary>
        /// If the path cannot be opened, for example because its directory does not exist, the
        /// sqlite-net constructor throws before CreateTable runs. That exception reaches the caller
        /// and no table is created.
        /// </summary>
        public static void TBl31(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl31>();
            db.Close();
        }

        public static void TBl32(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl32>();
            db.Close();
        }

        public static void TBl36(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl36>();
            db.Close();
        }

        public static void TBl37(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl37>();
            db.Close();
        }

        public static void TBl38(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl38>();
            db.Close();
        }

        public static void TBl39(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl39>();
            db.Close();
        }

        public static void TBl40(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl40>();
            db.Close();
        }

        public static void TBl41(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl41>();
            db.Close();
        }

        public static void TBl42(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl42>();
            db.Close();
        }

        public static void TBl43(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl43>();
            db.Close();
        }

        public static void TBl44(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl44>();
            db.Close();
        }

        public static void TBl45(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl45>();
            db.Close();
        }

        public static void TBl46(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl46>();
            db.Close();
        }

        public static void TBl47(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl47>();
            db.Close();
        }

        public static void TBl48(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl48>();
            db.Close();
        }

        public static void TBl49(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl49>();
            db.Close();
        }

        public static void TBl50(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl50>();
            db.Close();
        }

        /// <summary>
        /// Last of the creators. Like all the others it returns nothing, so success shows only as
        /// no exception reaching the caller, and a rerun on an already built database only adds
        /// newly declared columns.
        /// </summary>
        public static void TBl56(string datastr)
        {
            var db = new SQLiteConnection(datastr);
            db.CreateTable<Tbl56>();
            db.Close();
        }
    }
}
