/*
 * Holds a static table of ten default format entries for the ledger detail form, each pairing a
 * zero-based ID with a name, plus a shared configuration-changed flag.
 */
using DorreLix.MyFormsScreen;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using System.Collections.Generic;
using System.Windows.Forms;
namespace DorreLix.MyFormsScreen.FinacialStatments.LedgerDetail
{
    public partial class LedgerDetail_form : TempleteSubformNewCreation_form
    {
        /// <summary>
        /// Static, so every instance of the form shares one value; it starts false.
        /// </summary>
        public static bool IsConfigrationChanged { get; set; } = false;

        class Defaultformats
        {
            public int ID { get; set; }
            public string FormatName { get; set; }

        }

        /// <summary>
        /// Readonly fixes only the list reference, not its contents. IDs run 0 to 9 and each name's
        /// number is one higher, so ID 3 pairs with format4.
        /// </summary>
        static readonly List<Defaultformats> DefaultFormats = new()
        {
            new Defaultformats {ID=0, FormatName="format1" },
            new Defaultformats {ID=1, FormatName="format2" },
            new Defaultformats {ID=2, FormatName="format3" },
            new Defaultformats {ID=3, FormatName="format4" },
            new Defaultformats {ID=4, FormatName="format5" },
            new Defaultformats {ID=5, FormatName="format6" },
            new Defaultformats {ID=6, FormatName="format7" },
            new Defaultformats {ID=7, FormatName="format8" },
            new Defaultformats {ID=8, FormatName="format9" },
            new Defaultformats {ID=9, FormatName="format10" },


        };





    }




}
