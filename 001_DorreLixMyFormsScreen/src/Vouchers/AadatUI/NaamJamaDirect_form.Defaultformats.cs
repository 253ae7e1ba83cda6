/*
 * A private nested type pairs a numeric ID with a format name, used inside this form.
 */
using System.Windows.Forms;

namespace DorreLix.MyFormsScreen.Vouchers.AadatUI
{
    public partial class NaamJamaDirect_form : Form
    {
        private class Defaultformats
        {
            public int ID { get; set; }
            public string FormatName { get; set; }
        }
    }
}
