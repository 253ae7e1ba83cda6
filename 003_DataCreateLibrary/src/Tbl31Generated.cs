/*
 * Declares plain data-holder classes, each extending TBLCommanFeilds with its own set of settable
 * properties named R… and, in four of them, E…. None has methods or logic, so data enters and
 * leaves only through the property setters and getters. Every property declared here starts as an
 * empty string or a zero-length byte array, so a freshly constructed instance exposes no null in
 * these members until a caller assigns one. The classes carry no access modifier, so they are
 * internal and usable only inside this assembly.
 */
namespace DataCreateLibrary
{
    /// <summary>
    /// Adds R5 through R12 and E2 through E10; the E members appear only here and in Tbl32, Tbl36
    /// and Tbl37.
    /// </summary>
    class Tbl31 : TBLCommanFeilds
    {
        /// <summary>
        /// Starting at string.Empty instead of null means a caller reading an unassigned member
        /// gets "", so for example R5.Length returns 0 instead of throwing a
        /// NullReferenceException.
        /// </summary>
        public string R5 { get; set; } = string.Empty;

        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        public string R12 { get; set; } = string.Empty;

        /// <summary>
        /// The E run begins at E2 and ends at E10, giving nine members alongside the eight R
        /// members above.
        /// </summary>
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Carries the same E2 through E10 block as Tbl31, but its R run stops at R9.
    /// </summary>
    class Tbl32 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;

        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Tbl36 and Tbl37 declare identical members, yet they are distinct types, so an instance of
    /// one cannot be assigned to a variable of the other; only the shared TBLCommanFeilds base lets
    /// them be handled together.
    /// </summary>
    class Tbl36 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Same members as Tbl36: R5, R6 and E2 through E10.
    /// </summary>
    class Tbl37 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
        public string E2 { get; set; } = string.Empty;
        public string E3 { get; set; } = string.Empty;
        public string E4 { get; set; } = string.Empty;
        public string E5 { get; set; } = string.Empty;
        public string E6 { get; set; } = string.Empty;
        public string E7 { get; set; } = string.Empty;
        public string E8 { get; set; } = string.Empty;
        public string E9 { get; set; } = string.Empty;
        public string E10 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Holds just R5 and R6 on top of the base, the same pair declared by Tbl41 and Tbl56.
    /// </summary>
    class Tbl38 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Adds a single string member, R5, like Tbl40 below.
    /// </summary>
    class Tbl39 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Identical in shape to Tbl39, with only R5 added.
    /// </summary>
    class Tbl40 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Same two members as Tbl38.
    /// </summary>
    class Tbl41 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;
        public string R6 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Strings run from R5 to R22, and the last member, R23, is the one binary value in this class.
    /// </summary>
    class Tbl42 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;

        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        public string R12 { get; set; } = string.Empty;
        public string R13 { get; set; } = string.Empty;
        public string R14 { get; set; } = string.Empty;
        public string R15 { get; set; } = string.Empty;
        public string R16 { get; set; } = string.Empty;
        public string R17 { get; set; } = string.Empty;
        public string R18 { get; set; } = string.Empty;
        public string R19 { get; set; } = string.Empty;
        public string R20 { get; set; } = string.Empty;
        public string R21 { get; set; } = string.Empty;
        public string R22 { get; set; } = string.Empty;
        /// <summary>
        /// The empty initializer runs on each construction, so every instance gets its own
        /// zero-length array and R23.Length is 0 until assigned; arrays are fixed size, so storing
        /// data means assigning a new array, not growing this one.
        /// </summary>
        public byte[] R23 { get; set; } = { };
    }

    /// <summary>
    /// Five string members, R5 through R9, the same shape as Tbl45 and Tbl49.
    /// </summary>
    class Tbl43 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;

        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Ten string members, R5 through R14, matching Tbl46.
    /// </summary>
    class Tbl44 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;

        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        public string R12 { get; set; } = string.Empty;
        public string R13 { get; set; } = string.Empty;
        public string R14 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Same R5 through R9 layout as Tbl43.
    /// </summary>
    class Tbl45 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;

        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Same R5 through R14 layout as Tbl44.
    /// </summary>
    class Tbl46 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;

        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        public string R12 { get; set; } = string.Empty;
        public string R13 { get; set; } = string.Empty;
        public string R14 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Four string members, R5 through R8.
    /// </summary>
    class Tbl47 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;

        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Unlike Tbl42 and Tbl50, the binary member here sits in the middle: R24 is a byte array
    /// followed by strings R25 and R26, so code that maps members by position cannot assume the
    /// byte array comes last.
    /// </summary>
    class Tbl48 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;

        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        public string R12 { get; set; } = string.Empty;
        public string R13 { get; set; } = string.Empty;
        public string R14 { get; set; } = string.Empty;
        public string R15 { get; set; } = string.Empty;
        public string R16 { get; set; } = string.Empty;
        public string R17 { get; set; } = string.Empty;
        public string R18 { get; set; } = string.Empty;
        public string R19 { get; set; } = string.Empty;
        public string R20 { get; set; } = string.Empty;
        public string R21 { get; set; } = string.Empty;
        public string R22 { get; set; } = string.Empty;
        public string R23 { get; set; } = string.Empty;
        /// <summary>
        /// Starts as its own zero-length array per instance, just as R23 does in Tbl42.
        /// </summary>
        public byte[] R24 { get; set; } = { };
        /// <summary>
        /// Back to string members after the binary R24.
        /// </summary>
        public string R25 { get; set; } = string.Empty;
        public string R26 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Same R5 through R9 layout as Tbl43 and Tbl45.
    /// </summary>
    class Tbl49 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;

        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Strings run from R5 to R25, with the binary member placed last at R26.
    /// </summary>
    class Tbl50 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;

        public string R6 { get; set; } = string.Empty;
        public string R7 { get; set; } = string.Empty;
        public string R8 { get; set; } = string.Empty;
        public string R9 { get; set; } = string.Empty;
        public string R10 { get; set; } = string.Empty;
        public string R11 { get; set; } = string.Empty;
        public string R12 { get; set; } = string.Empty;
        public string R13 { get; set; } = string.Empty;
        public string R14 { get; set; } = string.Empty;
        public string R15 { get; set; } = string.Empty;
        public string R16 { get; set; } = string.Empty;
        public string R17 { get; set; } = string.Empty;
        public string R18 { get; set; } = string.Empty;
        public string R19 { get; set; } = string.Empty;
        public string R20 { get; set; } = string.Empty;
        public string R21 { get; set; } = string.Empty;
        public string R22 { get; set; } = string.Empty;
        public string R23 { get; set; } = string.Empty;
        public string R24 { get; set; } = string.Empty;
        public string R25 { get; set; } = string.Empty;
        /// <summary>
        /// Each instance gets a separate empty array, so R26.Length is 0 until a caller assigns
        /// data.
        /// </summary>
        public byte[] R26 { get; set; } = { };
    }

    /// <summary>
    /// Holds only R5 and R6, the same pair as Tbl38 and Tbl41.
    /// </summary>
    class Tbl56 : TBLCommanFeilds
    {
        public string R5 { get; set; } = string.Empty;

        public string R6 { get; set; } = string.Empty;
    }
}
