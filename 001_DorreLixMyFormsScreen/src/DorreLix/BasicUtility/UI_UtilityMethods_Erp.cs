/*
 * Helpers for the application's WinForms screens. They convert images between files, byte arrays
 * and picture boxes, re-encode images as JPEG, check email and password text with regular
 * expressions, open a stored voucher in its edit form, show a short-lived save, update or delete
 * notice, print letter-pad and shortcut reports, and build string rows for ledger and interest
 * reports. A voucher opens in two steps: GetForm_ByTableID picks a blank form for the table ID,
 * then OpenFormby_VoucherTableID checks the user's view permit, loads the main record and its
 * detail rows by voucher number, may ask for edit confirmation, fills the form and shows it. Each
 * print method calls IsReporting_Installed first and does nothing more when the report runtime is
 * missing. Company details, permits and display names are read from LogginInformation and
 * UtilityMethods_BAL rather than passed in.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Mail;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.UI_Settings;
using BusinessLogic_Library;
using BusinessLogic_Library.AllBasicsTablesData;
using DorreLix.Properties;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen;
using DorreLix.MyFormsScreen.Reports.Reports_Voucher;
using DorreLix.MyFormsScreen.UtilityForms;
using DorreLix.MyFormsScreen.Vouchers.Contra;
using DorreLix.MyFormsScreen.Vouchers.Journal;
using DorreLix.MyFormsScreen.Vouchers.Payment;
using DorreLix.MyFormsScreen.Vouchers.Purchase;
using DorreLix.MyFormsScreen.Vouchers.Purchase_Return;
using DorreLix.MyFormsScreen.Vouchers.Reciept;
using DorreLix.MyFormsScreen.Vouchers.Sale;
using DorreLix.MyFormsScreen.Vouchers.Sale_Return;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using ExcelDataReader;
using System.Data;
using System.Windows.Forms;
using BusinessLogic_Library.TablesLogic;
using CrystalDecisions.CrystalReports.Engine;

namespace DorreLix.BasicUtility
{
    /// <summary>
    /// Static class whose extension methods on byte[] and int can be called as
    /// bytes.GetImageForPictureBox() or tableId.GetForm_ByTableID().
    /// </summary>
    public static class UI_UtilityMethods_Erp
    {
        /// <summary>
        /// ///For Photos
        /// </summary>
        /// <param name="picturebyteArray"></param>
        /// <returns></returns>
        /// 

        private static Bitmap GetBitmap_bmp_image(byte[] picturebyteArray)
        {
            try
            {
                // An empty array returns null without calling the decoder; a null array throws
                // here inside the try and also ends at the null return.
                if (picturebyteArray.Length > 0)
                {
                    using (MemoryStream stream = new MemoryStream(picturebyteArray))
                    {

                        return (Bitmap)System.Drawing.Image.FromStream(stream);
                    }


                }

            }
            catch (Exception ex)
            {
                // Every decode failure is swallowed: the message goes into a local only, and the
                // caller just sees null.
                string message = ex.Message;
            }
            return null;
        }
        private static Image GetDefaultImage()
        {

            // Returns the Dia3 image from the project's resources.
            return Resources.Dia3;
        }



        private static void Full_ScreenDisplayForm(Form f1)
        {//to make full screen view


            // Removes the border and sizes the form to the primary screen's working area, which
            // leaves out the taskbar.
            f1.FormBorderStyle = FormBorderStyle.None;
            // An offset of -2 on both axes moves the top-left corner just past the screen edge.
            f1.Left = f1.Top = -2;
            f1.Width = Screen.PrimaryScreen.WorkingArea.Width;
            f1.Height = Screen.PrimaryScreen.WorkingArea.Height;
        }



        /// <summary>
        /// Fills the whole form with a vertical gradient from a blue-green top to a near-white
        /// bottom, draws a 1-pixel border in the top colour, and returns the same PaintEventArgs it
        /// was given.
        /// </summary>
        private static PaintEventArgs GradiantColor_Function(Form f, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;

            // Create a Pen and a LinearGradientBrush object using the same coordinates and Color values.
            Pen p = new Pen(Color.FromArgb(96, 155, 173), 1);
            // Subtracting 1 puts the rectangle's right and bottom edges on the last pixel rather
            // than one past it: for a form 800 wide the border's right edge sits at x = 799.
            Rectangle fillRectangle = new Rectangle(0, 0, f.Width - 1, f.Height - 1);
            LinearGradientBrush gradBrush = new LinearGradientBrush(fillRectangle, Color.FromArgb(96, 155, 173), Color.FromArgb(245, 251, 251), LinearGradientMode.Vertical);

            // Fill a rectangle and draw a border around it.
            graphics.FillRectangle(gradBrush, fillRectangle);
            graphics.DrawRectangle(p, fillRectangle);
            return e;
        }


        /// <summary>
        /// Sends a fixed recovery message over SMTP and returns an empty string on success or the
        /// exception's message on failure; button2_C depends on this empty-or-message contract.
        /// </summary>
        private static string SendEmail()
        {
            string result = string.Empty;
            try
            {
                string emailAddress = "recipient@mail.example";

                string subject = "Password Recovery";

                MailAddress from = new MailAddress("sender@mail.example", "Password recovery by Example Software");

                MailAddress to = new MailAddress(emailAddress, "Hello User");

                string password = "<SMTP_PASSWORD>";

                string emailBody = "User Name is = Admin,  \nPassword is = <ADMIN_PASSWORD>";

                // Gmail SMTP Server Address 
                SmtpClient smtp = new SmtpClient();
                smtp.Host = "smtp.gmail.com";
                // Port 587 with EnableSsl starts a plain connection and then upgrades it to TLS
                // before the login.
                smtp.Port = 587;
                smtp.EnableSsl = true;
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                // Setting Credentials on the next line replaces the default credentials, so the
                // server sees the sender's address and password; swapping these two lines would
                // throw that login away.
                smtp.UseDefaultCredentials = true;
                smtp.Credentials = new NetworkCredential(from.Address, password);

                // Invalid addresses fail earlier, in the MailAddress constructors, and server
                // errors fail in Send; both end in the catch.
                using (MailMessage message = new MailMessage(from, to))
                {
                    message.Subject = subject;
                    message.Body = emailBody;
                    smtp.Send(message);
                }
            }
            catch (Exception ex)
            {
                // The error comes back as text rather than being thrown, so the caller can show it
                // directly.
                return ex.Message;
            }

            return result;

        }

        private static bool ValidateEmail(string Email)
        {
            string MatchEmailPattern =
                          @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$";

            Regex rx = new Regex(MatchEmailPattern, RegexOptions.IgnoreCase);
            return rx.IsMatch(Email);
        }
        private static bool ValidateEmail2(string Email)
        {
            string Pattern = @"^([0-9a-zA-Z]([-\.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$";
            return Regex.IsMatch(Email, Pattern);
        }
        /// <summary>
        /// Requires at least 8 characters, at least one uppercase and one lowercase letter, and a
        /// digit or a non-word character, and the first character may not be a dot: 'Abcdefg1'
        /// passes, while 'abcdefg1' fails for lack of an uppercase letter.
        /// </summary>
        private static bool StrongPassword(string password)
        {
            string MK_passwordPattern =
            @"(?=^.{8,}$)((?=.*\d)|(?=.*\W+))(?![.\n])(?=.*[A-Z])(?=.*[a-z]).*$";
            return Regex.IsMatch(password, MK_passwordPattern);
        }


        private static int GetNumberinaString(string value)
        {
            // Takes the first run of digits: 'INV-042-7' gives 42. With no digits the match is
            // empty and int.Parse throws FormatException, and a run too long for int throws
            // OverflowException.
            return int.Parse(Regex.Match(value, @"\d+").Value);
        }

        /// <summary>
        /// Shows a success box when SendEmail returns an empty string, and shows the returned error
        /// text otherwise.
        /// </summary>
        private static void button2_C()
        {
            string returned = SendEmail();

            if (string.IsNullOrEmpty(returned))
            {

                MessageBox.Show("Send Sucessfully");
            }
            else
            {
                MessageBox.Show(returned);
            }
        }




        /// <summary>
        /// Re-encodes the input file as JPEG at the given quality, on the encoder's 0 to 100 scale,
        /// into OutputDirectry with the same base name and returns the written path:
        /// 'C:\in\photo.png' with 'D:\out' writes 'D:\out\photo.jpg'.
        /// </summary>
        private static string CompressImage(string Inputimage, int Quilty, string OutputDirectry)
        {


            using (Bitmap bitmap = new Bitmap(Inputimage))
            {

                ImageCodecInfo myImageCodecInfo;
                System.Drawing.Imaging.Encoder myEncoder;
                EncoderParameter myEncoderParameter;
                EncoderParameters myEncoderParameters;

                // Get an ImageCodecInfo object that represents the JPEG codec.
                myImageCodecInfo = GetCodecInfo((ImageFormat.Jpeg));

                // Create an Encoder object based on the GUID
                // for the Quality parameter category.
                myEncoder = System.Drawing.Imaging.Encoder.Quality;

                // Create an EncoderParameters object.
                // An EncoderParameters object has an array of EncoderParameter
                // objects. In this case, there is only one
                // EncoderParameter object in the array.
                myEncoderParameters = new EncoderParameters(1);

                // Save the bitmap as a JPEG file with quality level Param quility .
                myEncoderParameter = new EncoderParameter(myEncoder, Quilty);
                // Quality is the only encoder parameter; the int argument converts to the long
                // overload of EncoderParameter.
                myEncoderParameters.Param[0] = myEncoderParameter;


                // saving
                string directory = OutputDirectry + "\\" + Path.GetFileNameWithoutExtension(Inputimage) + ".jpg";
                // The bitmap is disposed when the using block ends, after the file has been
                // written.
                bitmap.Save(directory, myImageCodecInfo, myEncoderParameters);
                return directory;

            }

        }

        private static ImageCodecInfo GetCodecInfo(ImageFormat format)
        {
            // Searches the installed codecs one by one for a FormatID that equals the format's
            // GUID, and returns null when none matches.
            ImageCodecInfo[] Info = ImageCodecInfo.GetImageDecoders();

            foreach (ImageCodecInfo i in Info)
                if (i.FormatID == format.Guid)
                    return i;

            return null;
        }


        /// <summary>
        /// Saves the image in its own RawFormat; any failure, including a null picture, returns an
        /// empty array instead of throwing.
        /// </summary>
        private static byte[] GetBytes_fromPictureBox(Image picture)
        {
            try
            {

                using (MemoryStream stream = new MemoryStream())
                {
                    // your data to memory stream            
                    picture.Save(stream, picture.RawFormat);
                    return stream.GetBuffer();

                }

            }
            catch (Exception)
            {

                return Array.Empty<byte>();
            }
        }

        private static byte[] GetBytes_fromPictureBoxnew(Bitmap Bmp)
        {
            try
            {

                using (MemoryStream stream = new MemoryStream())
                {

                    // Copies into a new Bitmap and saves that as BMP, so the bytes are always BMP
                    // whatever the source format was; failures return an empty array.
                    using (Bitmap bitmap = new Bitmap(Bmp)) //create a new temporary image
                    {
                        // your data to memory stream            
                        bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);

                        return stream.GetBuffer();
                    }

                }

            }
            catch (Exception)
            {
                return Array.Empty<byte>();
            }




        }

        /// <summary>
        /// Has no try block: an empty or non-image array makes Image.FromStream throw
        /// ArgumentException up to the caller, unlike GetBitmap_bmp_image, which returns null.
        /// </summary>
        private static Bitmap GetImage_forPictureBoxnew(byte[] Pic_ByteArray)
        {



            using (MemoryStream stream = new MemoryStream(Pic_ByteArray))
            {

                Bitmap bmphhht = (Bitmap)System.Drawing.Image.FromStream(stream);
                return bmphhht;
            }




        }





        /// <summary>
        /// Decodes the bytes only to read the pixel width and height; invalid data throws.
        /// </summary>
        private static Size GetSize(byte[] bytes)
        {
            using (MemoryStream stream = new MemoryStream(bytes))
            {
                return System.Drawing.Image.FromStream(stream).Size;
            }
        }

        /// <summary>
        /// Returns the chosen path only when the dialog ends with OK and the file loads as an
        /// image; a cancelled dialog or an unreadable file returns an empty string.
        /// </summary>
        public static string OpenPictureFileDialog()
        {
            try
            {


                OpenFileDialog ofd = new OpenFileDialog
                {
                    Title = "Select Image",
                    ValidateNames = true,
                    Filter = "Image Files (*.JPG, *.JPEG, *.PNG, *.BMP, *.ICO) |*.jpg; *.jpeg; *.png; *.bmp; *.ico;",


                };
                // Image.FromFile never returns null; it throws on a file that is not an image, so
                // such files are rejected by the catch below.
                if ((ofd.ShowDialog() == DialogResult.OK) && (System.Drawing.Image.FromFile(ofd.FileName) != null))
                {
                    return ofd.FileName;

                }

            }

            catch (Exception ex)
            {


                string statement = ex.Message;

            }

            return "";
        }

        /// <summary>
        /// Uses ToArray, so the result is exactly the bytes written; a null Image or a failed save
        /// gives an empty array.
        /// </summary>
        public static byte[] GetBytesFromPictureBox(PictureBox pictureBox)
        {
            try
            {
                if (pictureBox.Image != null)
                {
                    using (MemoryStream stream = new MemoryStream())
                    {
                        // your data to memory stream            
                        pictureBox.Image.Save(stream, pictureBox.Image.RawFormat);
                        return stream.ToArray();

                    }
                }

            }
            catch (Exception ex)
            {

                string message = ex.Message;
            }
            return Array.Empty<byte>();
        }

        public static System.Drawing.Image GetImageForPictureBox(this byte[] picturebyteArray)
        {
            try
            {
                // An empty array gives null; a null array throws here inside the try and also ends
                // at null.
                if (picturebyteArray.Length > 0)
                {
                    // The stream must stay open for the lifetime of the image.
                    MemoryStream stream = new MemoryStream(picturebyteArray);
                    return System.Drawing.Image.FromStream(stream);
                }

            }
            catch (Exception ex)
            {

                string message = ex.Message;
            }
            return null;
        }

        public static System.Drawing.Image GetImageForPictureBox(string filename)
        {
            try
            {
                // The extension is lower-cased before the comparison, so 'Photo.JPG' is accepted,
                // while a '.gif' file or a name with no extension returns null.
                var fileextension = Path.GetExtension(filename).ToLower();

                if (fileextension == ".jpg" || fileextension == ".png" || fileextension == ".bmp" || fileextension == ".ico" || fileextension == ".jpeg")
                {

                    // Image.FromFile keeps the file locked for as long as the returned image
                    // lives.
                    System.Drawing.Image bitmap = System.Drawing.Image.FromFile(filename);

                    if (bitmap != null)
                    {
                        return bitmap;
                    }


                }

            }
            catch (Exception ex)
            {
                string message = ex.Message;
            }
            return null;
        }

        #region  ---------  ------- Vouchers Entery Opening Class --------
        /// <summary>
        /// Maps a voucher table ID, or the ID of its opening-entry table, to a new blank form of
        /// the matching voucher type; an ID that matches no branch gets a plain empty Form.
        /// </summary>
        public static System.Windows.Forms.Form GetForm_ByTableID(this int tableid)
        {
            System.Windows.Forms.Form frm = new Form();
            // GetHashCode on an int-based enum member returns its underlying value, so each test
            // compares the raw table IDs.
            if (tableid == AllTablesNameEnum.JournalVoucher_ID.GetHashCode() || tableid == AllTablesNameEnum.JournalOpeningEntry_ID.GetHashCode())
            {
                return new JournalVoucherAddNew_form();
            }
            if (tableid == AllTablesNameEnum.PaymentVoucher_ID.GetHashCode() || tableid == AllTablesNameEnum.PaymentOpeningEntry_ID.GetHashCode())
            {
                return new PaymentVoucherAddNew_form();
            }
            if (tableid == AllTablesNameEnum.ReceiptVoucher_ID.GetHashCode() || tableid == AllTablesNameEnum.ReceiptOpeningEntry_ID.GetHashCode())
            {
                return new RecieptVoucherAddNew_form();
            }
            else if (tableid == AllTablesNameEnum.SaleVoucher_ID.GetHashCode() || tableid == AllTablesNameEnum.SaleOpeningEntry_ID.GetHashCode())
            {
                return new SaleVoucherAddNew_form();
            }
            else if (tableid == AllTablesNameEnum.PurchaseVoucher_ID.GetHashCode() || tableid == AllTablesNameEnum.PurchaseOpeningEntry_ID.GetHashCode())
            {
                return new PurchaseVoucherAddNew_form();
            }
            else if (tableid == AllTablesNameEnum.ContraVoucher_ID.GetHashCode() || tableid == AllTablesNameEnum.ContraOpeningEntry_ID.GetHashCode())
            {
                return new ContraVoucherAddNew_form();
            }
            else if (tableid == AllTablesNameEnum.SaleReturn_ID.GetHashCode() || tableid == AllTablesNameEnum.SaleReturnOpeningEntry_ID.GetHashCode())
            {
                return new SaleReturn_form();
            }
            else if (tableid == AllTablesNameEnum.PurchaseReturn_ID.GetHashCode() || tableid == AllTablesNameEnum.PurchaseReturnOpeningEntry_ID.GetHashCode())
            {
                return new PurchaseReturn_form();
            }


            return frm;

        }
        /// <summary>
        /// Returns true only when a voucher form has been filled and shown. It returns false for a
        /// voucher number or table ID below 1, an unknown ID, a denied view permit, a missing main
        /// record, an empty detail list, or a No answer to the edit prompt.
        /// </summary>
        public static bool OpenFormby_VoucherTableID(int VoucherNo, int TableID, bool editconfirmation = false)
        {
            if (VoucherNo > 0 && TableID > 0)
            {
                // The wait cursor covers only the construction of the form; the data loads below
                // run under the default cursor.
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                Form myfrm = GetForm_ByTableID(TableID);
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                // The voucher type is found by comparing the form's Name with the Name of a new
                // instance of each form type, so every branch tested builds one extra form just
                // for the comparison.
                if (myfrm.Name == (new JournalVoucherAddNew_form()).Name)
                {
                    var frm = myfrm as JournalVoucherAddNew_form;
                    if (frm != null)
                    {
                        // The permit is checked before any data is loaded, so a refused user
                        // causes no service calls.
                        if (LogginInformation.JournalVoucher_Permit.ViewPermit == false)
                        {
                            UsersUISettings_BAL.MessageView_PermissionDenied("");
                            return false;
                        }

                        JournalVocMain_D MainRecord_JournalVocMain_D = JournalVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        List<JournalVocDetail_D> Detail_List = JournalVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        // A voucher opens only when it has a main record and at least one detail
                        // row; otherwise the branch falls through to the final false, with no
                        // message.
                        if (MainRecord_JournalVocMain_D != null && Detail_List.Count > 0)
                        {

                            // The user is asked to confirm only after the voucher has been found,
                            // so nobody is asked about a voucher that cannot open.
                            if (editconfirmation)
                            {
                                var messageresult = UsersUISettings_BAL.Message_EditConfirmation("");

                                if (messageresult == DialogResult.No)
                                {
                                    return false;
                                }

                            }
                            // The records and IsUpdateRecord are all assigned before
                            // ShowDialog_WithChanges, so they are in place when the form opens.
                            frm.UpdateMainRecord = MainRecord_JournalVocMain_D;
                            // The detail property has a different name on each form type:
                            // Detail_ListData here, then DetailList, UpdateDetailList or
                            // UpdateDataList.
                            frm.Detail_ListData = Detail_List;

                            frm.IsUpdateRecord = true;
                            OpenForms_inTabControl.ShowDialog_WithChanges(frm);
                            return true;
                        }

                    }
                }
                else if (myfrm.Name == (new PaymentVoucherAddNew_form()).Name)
                {
                    var frm = myfrm as PaymentVoucherAddNew_form;
                    if (frm != null)
                    {
                        if (LogginInformation.PaymentVoucher_Permit.ViewPermit == false)
                        {
                            UsersUISettings_BAL.MessageView_PermissionDenied("");
                            return false;
                        }

                        PaymentVocMain_D MainRecord_D = PaymentVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        List<PaymentVocDetail_D> Detail_List = PaymentVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (MainRecord_D != null && Detail_List.Count > 0)
                        {
                            if (editconfirmation)
                            {
                                var messageresult = UsersUISettings_BAL.Message_EditConfirmation("");

                                if (messageresult == DialogResult.No)
                                {
                                    return false;
                                }

                            }
                            frm.UpdateMainRecord = MainRecord_D;
                            frm.DetailList = Detail_List;

                            frm.IsUpdateRecord = true;
                            OpenForms_inTabControl.ShowDialog_WithChanges(frm);
                            return true;
                        }

                    }
                }
                else if (myfrm.Name == (new RecieptVoucherAddNew_form()).Name)
                {
                    var frm = myfrm as RecieptVoucherAddNew_form;
                    if (frm != null)
                    {
                        if (LogginInformation.ReceiptVoucher_Permit.ViewPermit == false)
                        {
                            UsersUISettings_BAL.MessageView_PermissionDenied("");
                            return false;
                        }

                        ReceiptVocMain_D MainRecord_D = ReceiptVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        List<ReceiptVocDetail_D> Detail_List = ReceiptVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (MainRecord_D != null && Detail_List.Count > 0)
                        {
                            if (editconfirmation)
                            {
                                var messageresult = UsersUISettings_BAL.Message_EditConfirmation("");

                                if (messageresult == DialogResult.No)
                                {
                                    return false;
                                }

                            }
                            frm.UpdateMainRecord = MainRecord_D;
                            frm.DetailList = Detail_List;
                            frm.IsUpdateRecord = true;
                            OpenForms_inTabControl.ShowDialog_WithChanges(frm);
                            return true;
                        }

                    }
                }
                else if (myfrm.Name == (new SaleVoucherAddNew_form()).Name)
                {
                    var frm = myfrm as SaleVoucherAddNew_form;
                    if (frm != null)
                    {
                        if (LogginInformation.SaleVoucher_Permit.ViewPermit == false)
                        {
                            UsersUISettings_BAL.MessageView_PermissionDenied("");
                            return false;
                        }

                        SaleVocMain_D MainRecord_SaleVocMain_D = SaleVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        List<SaleVocDetail_D> Detail_List = SaleVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (MainRecord_SaleVocMain_D != null && Detail_List.Count > 0)
                        {
                            if (editconfirmation)
                            {
                                var messageresult = UsersUISettings_BAL.Message_EditConfirmation("");

                                if (messageresult == DialogResult.No)
                                {
                                    return false;
                                }

                            }
                            frm.UpdateMainRecord = MainRecord_SaleVocMain_D;
                            frm.UpdateDetailList = Detail_List;

                            frm.IsUpdateRecord = true;
                            OpenForms_inTabControl.ShowDialog_WithChanges(frm);
                            return true;
                        }

                    }
                }
                else if (myfrm.Name == (new PurchaseVoucherAddNew_form()).Name)
                {
                    var frm = myfrm as PurchaseVoucherAddNew_form;
                    if (frm != null)
                    {
                        if (LogginInformation.PurchaseVoucher_Permit.ViewPermit == false)
                        {
                            UsersUISettings_BAL.MessageView_PermissionDenied("");
                            return false;
                        }

                        PurchaseVocMain_D MainRecord_D = PurchaseVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        List<PurchaseVocDetail_D> Detail_List = PurchaseVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (MainRecord_D != null && Detail_List.Count > 0)
                        {
                            if (editconfirmation)
                            {
                                var messageresult = UsersUISettings_BAL.Message_EditConfirmation("");

                                if (messageresult == DialogResult.No)
                                {
                                    return false;
                                }

                            }
                            // IsUpdateRecord is assigned first in this branch, but all three
                            // assignments still come before the form is shown.
                            frm.IsUpdateRecord = true;
                            frm.UpdateDetailList = Detail_List;
                            frm.UpdateMainRecord = MainRecord_D;
                            OpenForms_inTabControl.ShowDialog_WithChanges(frm);
                            return true;
                        }

                    }
                }
                else if (myfrm.Name == (new ContraVoucherAddNew_form()).Name)
                {
                    var frm = myfrm as ContraVoucherAddNew_form;
                    if (frm != null)
                    {
                        if (LogginInformation.ContraVoucher_Permit.ViewPermit == false)
                        {
                            UsersUISettings_BAL.MessageView_PermissionDenied("");
                            return false;
                        }

                        ContraVocMain_D MainRecord_CMD = ContraVocMain_Service.GetaDataWithVocherNo(VoucherNo);
                        List<ContraVocDetail_D> Detail_List = ContraVocDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (MainRecord_CMD != null && Detail_List.Count > 0)
                        {
                            if (editconfirmation)
                            {
                                var messageresult = UsersUISettings_BAL.Message_EditConfirmation("");

                                if (messageresult == DialogResult.No)
                                {
                                    return false;
                                }

                            }
                            frm.UpdateMainRecord = MainRecord_CMD;
                            frm.DetailList = Detail_List;
                            frm.IsUpdateRecord = true;
                            OpenForms_inTabControl.ShowDialog_WithChanges(frm);
                            return true;
                        }

                    }
                }
                else if (myfrm.Name == (new SaleReturn_form()).Name)
                {
                    var frm = myfrm as SaleReturn_form;
                    if (frm != null)
                    {
                        if (LogginInformation.SaleReturn_Permit.ViewPermit == false)
                        {
                            UsersUISettings_BAL.MessageView_PermissionDenied("");
                            return false;
                        }

                        SaleReturnMain_D MainRecord_SRMD = SaleReturnMain_Service.GetaDataWithVocherNo(VoucherNo);
                        List<SaleReturnDetail_D> Detail_List = SaleReturnDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (MainRecord_SRMD != null && Detail_List.Count > 0)
                        {
                            if (editconfirmation)
                            {
                                var messageresult = UsersUISettings_BAL.Message_EditConfirmation("");

                                if (messageresult == DialogResult.No)
                                {
                                    return false;
                                }

                            }
                            frm.UpdateMainRecord = MainRecord_SRMD;
                            frm.UpdateDataList = Detail_List;
                            frm.IsUpdateRecord = true;
                            OpenForms_inTabControl.ShowDialog_WithChanges(frm);
                            return true;
                        }

                    }
                }
                else if (myfrm.Name == (new PurchaseReturn_form()).Name)
                {
                    var frm = myfrm as PurchaseReturn_form;
                    if (frm != null)
                    {
                        if (LogginInformation.SaleReturn_Permit.ViewPermit == false)
                        {
                            UsersUISettings_BAL.MessageView_PermissionDenied("");
                            return false;
                        }

                        PurchaseReturnMain_D MainRecord_SRMD = PurchaseReturnMain_Service.GetaDataWithVocherNo(VoucherNo);
                        List<PurchaseReturnDetail_D> Detail_List = PurchaseReturnDetail_Service.GetaDataWithVocherNo(VoucherNo);
                        if (MainRecord_SRMD != null && Detail_List.Count > 0)
                        {
                            if (editconfirmation)
                            {
                                var messageresult = UsersUISettings_BAL.Message_EditConfirmation("");

                                if (messageresult == DialogResult.No)
                                {
                                    return false;
                                }

                            }
                            frm.UpdateMainRecord = MainRecord_SRMD;
                            frm.UpdateDataList = Detail_List;
                            frm.IsUpdateRecord = true;
                            OpenForms_inTabControl.ShowDialog_WithChanges(frm);
                            return true;
                        }

                    }
                }
            }

            // Reached when an argument is not positive, the ID maps to no voucher form, or the
            // records were not found.
            return false;
        }
        #endregion
        /// <summary>
        /// Shows the notice modeless on the caller's thread, so the caller is not blocked and its
        /// screens stay usable while the notice closes itself after its Miliseconds. A value
        /// outside Save, Update and Delete shows the text with an empty prefix.
        /// </summary>
        public static void ShowNotification(NotifiValueEnum value)
        {
            string msgshow = "";
            switch (value)
            {
                case NotifiValueEnum.Save:
                    // The enum member's name is the text shown, so Save gives 'Save  Sucessfully'.
                    msgshow = NotifiValueEnum.Save.ToString();
                    break;
                case NotifiValueEnum.Update:
                    msgshow = NotifiValueEnum.Update.ToString();
                    break;
                case NotifiValueEnum.Delete:
                    msgshow = NotifiValueEnum.Delete.ToString();
                    break;

                default:
                    break;
            }
            // The system sound plays before the notice opens, and only when the dashboard
            // setting turns it on.
            if (UI_DashbordMainForm.IsSoundPlay_ON_Notification() == true)
            {
                System.Media.SystemSounds.Hand.Play();

            }


            ShowNotification_form frm = new ShowNotification_form()
            {
                TitleText = UtilityMethods_BAL.Valnevex_CompanyName,
                MessageText = msgshow + "  Sucessfully",
                Miliseconds = 500,
            };
            // Mono gives the keyboard to every form it shows and not back when the notice goes,
            // so the control that had it takes it again and typing goes on there, as under .NET.
            Form focused = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.ContainsFocus);
            // The focused form was looked up just before this modeless Show, so the lookup found
            // the caller's form and not the notice.
            frm.Show();
            // The null-conditional calls skip the refocus when no open form had focus or that form
            // has no active control.
            focused?.ActiveControl?.Focus();
        }
        /// <summary>
        /// Counts the report runtime as installed only when one DLL exists at a fixed 64-bit
        /// install path. In every other case it shows an error box and returns false, so callers
        /// need no message of their own.
        /// </summary>
        public static bool IsReporting_Installed()
        {
            if (File.Exists("C:\\Program Files (x86)\\SAP BusinessObjects\\Crystal Reports for .NET Framework 4.0\\Common\\SAP BusinessObjects Enterprise XI 4.0\\win64_x64\\dotnet\\CrystalDecisions.Data.AdoDotNetInterop.dll"))
            {
                return true;
            }
            else
            {
                MessageBox.Show("Please Download and Install the Reporting Software for Printing feature on Our WebSite.  " + UtilityMethods_BAL.Valnevex_WWW_Contactinformation, "Reporting Software Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Copies the logged-in company's details into the letter-pad report's text objects and
        /// shows the report in a preview dialog. The objects are looked up by section and object
        /// name, so renaming either one in the report design makes the lookup or the cast throw,
        /// which ends in the message box below.
        /// </summary>
        public static void PrintCompanay_DefaultLettarPad_Report()
        {
            try
            {
                if (IsReporting_Installed())
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Company_CrystalReport1 reportDocument = new Company_CrystalReport1();

                    ((TextObject)reportDocument.ReportDefinition.Sections["Section2"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
                    ((TextObject)reportDocument.ReportDefinition.Sections["Section2"].ReportObjects["TxtPhoneNo_Crystel"]).Text = LogginInformation.CompanayInfo.PhoneNo;
                    ((TextObject)reportDocument.ReportDefinition.Sections["Section2"].ReportObjects["TxtEmail_Crystel"]).Text = LogginInformation.CompanayInfo.Email;

                    ((TextObject)reportDocument.ReportDefinition.Sections["Section2"].ReportObjects["TxtGSTIN_Crystel"]).Text = LogginInformation.CompanayInfo.GstNo;
                    ((TextObject)reportDocument.ReportDefinition.Sections["Section2"].ReportObjects["TxtPAN_Crystel"]).Text = LogginInformation.CompanayInfo.PanNo;
                    ((TextObject)reportDocument.ReportDefinition.Sections["Section2"].ReportObjects["TxtBankDetail_Crystel"]).Text = LogginInformation.CompanayInfo.BankDetail_Line1;
                    ((TextObject)reportDocument.ReportDefinition.Sections["Section2"].ReportObjects["TxtBankDetail2_Crystel"]).Text = LogginInformation.CompanayInfo.BankDetail_Line2;
                    ((TextObject)reportDocument.ReportDefinition.Sections["Section2"].ReportObjects["TxtAddress_Crystel"]).Text = LogginInformation.CompanayInfo.Address_Line1;
                    ((TextObject)reportDocument.ReportDefinition.Sections["Section2"].ReportObjects["TxtAddress2_Crystel"]).Text = LogginInformation.CompanayInfo.Address_Line2;






                    ((TextObject)reportDocument.ReportDefinition.Sections["Section5"].ReportObjects["TxtMsCompanayName_Crystel"]).Text = "M/s " + LogginInformation.CompanayInfo.CompanayPrintName;

                    ((TextObject)reportDocument.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;


                    ReportPrintPreview_form frm = new ReportPrintPreview_form();
                    // The viewer shows the document filled above; its text objects are already set
                    // when it is attached.
                    frm.crystalReportViewer1.ReportSource = reportDocument;
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                    OpenForms_inTabControl.ShowDialog_Normal(frm);





                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }






        /// <summary>
        /// Reads the stored shortcuts, turns each into a row of strings, copies the rows into a
        /// DataTable whose columns are the report row type's properties, and shows the bound report
        /// in a preview dialog.
        /// </summary>
        public static void PrintSoftwareShortcuts()
        {

            try
            {
                if (IsReporting_Installed())
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    List<SoftwareShortcuts_D> Shortcut_Data = Shortcuts_Service.ReadData();
                    List<SoftwareShortcuts_report_D> ShortcutReport_List = new List<SoftwareShortcuts_report_D>();
                    foreach (var item in Shortcut_Data)
                    {


                        SoftwareShortcuts_report_D rep = new SoftwareShortcuts_report_D()
                        {
                            Srno = item.Srno.ToString(),
                            ShortcutKey = item.ShortcutKey,
                            ShortcutPurpuse = item.ShortcutPurpuse,
                        };
                        ShortcutReport_List.Add(rep);
                    }

                    Shortcuts_CrystalReport1 reportDocument = new Shortcuts_CrystalReport1();


                    ((TextObject)reportDocument.ReportDefinition.Sections["Section2"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = UtilityMethods_BAL.Valnevex_CompanyName;
                    ((TextObject)reportDocument.ReportDefinition.Sections["Section4"].ReportObjects["TxtWebsiteName_Crystel"]).Text = UtilityMethods_BAL.Valnevex_Website;
                      


                    DataTable dataTable = new DataTable();
                    // Columns are named after SoftwareShortcuts_report_D's properties in the order
                    // reflection returns them. The rows below are filled by position, so values
                    // land in the right columns only while that order is Srno, ShortcutPurpuse,
                    // ShortcutKey.
                    foreach (System.Reflection.PropertyInfo info in new SoftwareShortcuts_report_D().GetType().GetProperties())
                    {
                        dataTable.Columns.Add(info.Name);
                    }


                    foreach (SoftwareShortcuts_report_D item in ShortcutReport_List)
                    {
                        dataTable.Rows.Add(
                            item.Srno,
                            item.ShortcutPurpuse,
                            item.ShortcutKey

                            );
                    }

                    // The report reads its detail rows from this table, which is bound before the
                    // viewer is given the document.
                    reportDocument.SetDataSource(dataTable);

                    ReportPrintPreview_form frm = new ReportPrintPreview_form();
                    frm.crystalReportViewer1.ReportSource = reportDocument;
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                    OpenForms_inTabControl.ShowDialog_Normal(frm);





                }
            }
            catch (Exception ex)
            {
                // The cursor is reset here as well, so a failure does not leave the wait cursor
                // showing.
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns one string row for each ledger row, in the same order, with amounts formatted by
        /// SetValue_WithDecimal_2. Several amounts go through Math.Abs, and the Dr/Cr text fields
        /// show which side the amount is on.
        /// </summary>
        public static List<LedgerDetail_report_D> Get_LedgerDetail_ReportData(List<LedgerDetail_D> Datalist)
        {
            List<LedgerDetail_report_D> reportList = new List<LedgerDetail_report_D>();

            foreach (LedgerDetail_D item in Datalist)
            {

                // Current amounts are the totals minus the opening amounts: a debit total of 1500
                // with an opening debit of 500 gives a current debit of 1000.
                LedgerDetail_report_D rep = new LedgerDetail_report_D()
                {
                    SrNo = item.SrNo.ToString(),
                    VoucherTableID = item.VoucherTableID.ToString(),
                    VoucherName = item.VoucherName.ToString(),
                    VoucherNo = item.VoucherNo.ToString(),
                    VoucherDate = item.VoucherDate.ToString("d"),
                    LedgerID = item.LedgerID.ToString(),
                    LedgerName = item.LedgerName.ToString(),
                    Narration = item.Narration.ToString(),
                    DebitAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(item.DebitAmount)),

                    CreditAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(item.CreditAmount)),
                    BalanceAmount = UtilityMethods_BAL.SetValue_WithDecimal_2((item.BalanceAmount)),
                    InterstAmount = UtilityMethods_BAL.SetValue_WithDecimal_2((item.InterstAmount)),
                    DaysCount = item.DaysCount.ToString(),
                    BalanceWithInterst = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(item.Balance_WithInterst)),
                    DrCrValue = item.DrCrValue.ToString(),
                    DebitAmt_Total = UtilityMethods_BAL.SetValue_WithDecimal_2(item.DebitAmt_Total),
                    CreditAmt_Total = UtilityMethods_BAL.SetValue_WithDecimal_2(item.CreditAmt_Total),
                    InterstAmount_Total = UtilityMethods_BAL.SetValue_WithDecimal_2((item.InterstAmount_Total)),
                    BalanceAmt_Total = UtilityMethods_BAL.SetValue_WithDecimal_2((item.BalanceAmt_Total)),


                    Opening_DebitAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(item.Opening_DebitAmount)),
                    Opening_CreditAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(item.Opening_CreditAmount)),
                    Current_DebitAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(item.DebitAmt_Total - item.Opening_DebitAmount),
                    Current_CreditAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(item.CreditAmt_Total - item.Opening_CreditAmount)),

                    Closing_Amount = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(item.Closing_AmountTotal)),
                    Closing_DrCrType = item.Closing_DrCrType.ToString(),
                    AmountinWords = UtilityMethods_BAL.ConvertAmountToWords(item.Closing_AmountTotal),

                };
                // The sign of the closing total picks the column. A total of +250 fills debit with
                // the formatted 250 and sets credit to '0.00'; -250 does the reverse; zero sets
                // both to '0.00'.
                if (item.Closing_AmountTotal > 0)
                {
                    rep.Closing_DebitAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(item.Closing_AmountTotal));
                    rep.Closing_CreditAmount = "0.00";

                }
                else if (item.Closing_AmountTotal < 0)
                {
                    rep.Closing_CreditAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(item.Closing_AmountTotal));
                    rep.Closing_DebitAmount = "0.00";
                }
                else
                {
                    rep.Closing_DebitAmount = "0.00";
                    rep.Closing_CreditAmount = "0.00";
                }


                reportList.Add(rep);
            }
            return reportList;
        }

        /// <summary>
        /// Builds interest report rows. It derives a monthly rate and a Dr/Cr side for the
        /// days-less setting from the main record, has InterstCalculationDetail_Service recompute
        /// the detail rows, then repeats the header and total fields on every row beside that row's
        /// own figures.
        /// </summary>
        public static List<InterstCalculation_report_D> Get_InterstCalculation_ReportData(InterstCalculationMain_D MainData, List<InterstCalculationDetail_D> DetailList)
        {

            List<InterstCalculation_report_D> reportList = new List<InterstCalculation_report_D>();


            DrCrEnum daylessDrCr;

            // True passes Dr and false passes Cr to the interest computation below.
            if (MainData.DayLess_DrAmount == true)
            {
                daylessDrCr = DrCrEnum.Dr;
            }
            else
            {
                daylessDrCr = DrCrEnum.Cr;
            }

            // A yearly rate is divided by 12, so 18 a year becomes 1.5 a month; when neither flag
            // is set the rate passed on is 0.
            decimal interstrate = 0;
            if (MainData.ISInterstMonthely == true)
            {
                interstrate = MainData.InterstRate;
            }
            else if (MainData.ISInterstYearly == true)
            {
                interstrate = MainData.InterstRate / 12;
            }


            // The report iterates the list this call returns, not DetailList as it was passed in.
            List<InterstCalculationDetail_D> Datalist = InterstCalculationDetail_Service.Get_InterestCalculation2(DetailList,
                interstrate,
                MainData.Compaunding_Month_InterstRate,
                MainData.ToDateforInterst,
                MainData.DayLess,
                daylessDrCr);

            string daylesstext = "";
            // The days-less text is filled only when DayLess is positive; otherwise every row
            // carries an empty string.
            if (MainData.DayLess > 0)
            {
                if (MainData.DayLess_DrAmount == true)
                {
                    daylesstext = "Days Less  :  " + MainData.DayLess.ToString();
                }
                else
                {
                    daylesstext = "Days Less  :  " + MainData.DayLess.ToString();

                }


            }


            string voucherNo = MainData.VoucherNo.ToString();
            string PartyName = MainData.NameofCustomer;
            string Address = MainData.Address;
            string InterstDate = MainData.ToDateforInterst.ToString("d");
            // The printed rate is the InterstRate as entered, not the monthly figure used in the
            // calculation.
            string InterstRate = MainData.InterstRate.ToString();

            string debittotal = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Round(MainData.TotalDebitAmount, 2));
            // The credit total is negated before formatting, so a stored -400 prints as 400.
            string crdittotal = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Round(MainData.TotalCreditAmount * -1, 2));
            string IntersttotaAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Round(MainData.TotalInterstAmount, 2));
            string BalanceTotalrAmount = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Round(MainData.BalanceAmount, 2));
            // The closing balance is printed without its sign, and ClosingDrCrType shows the side;
            // the amount in words is built from the signed value.
            string ClosingBalance = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Abs(Math.Round(MainData.BalanceWithInterst, 2)));
            string ClosingDrCrType = MainData.DrCrValue;
            string ClosingBalanceInAmount = UtilityMethods_BAL.ConvertAmountToWords(MainData.BalanceWithInterst);


            // Serial numbers start at 1 and follow the order of the recalculated list.
            int srno = 1;
            foreach (InterstCalculationDetail_D item in Datalist)
            {
                InterstCalculation_report_D rep = new InterstCalculation_report_D()
                {
                    VoucherNo = voucherNo,
                    PartyName = PartyName,
                    Address = Address,
                    InterstDate = InterstDate,
                    InterstRate = InterstRate,
                    EnteryDate = item.VoucherDate.ToString("d"),
                    Debit = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Round(item.DebitAmount, 2)),
                    Credit = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Round(item.CreditAmount, 2)),
                    Balance = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Round(item.BalanceAmount, 2)),
                    Interst = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Round(item.Interst_PerDay_Amount, 2)),
                    Days = item.Interst_Days_Count.ToString(),
                    LastBalanceWithInterst = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Round(item.BalanceWithInterst, 2)),
                    DrCrType = item.DrCrValue.ToString(),
                    Narration = item.Descripition_Entery.ToString(),
                    DebitTotal = debittotal,
                    CreditTotal = crdittotal,
                    InterstTotal = IntersttotaAmount,
                    BalanceTotal = BalanceTotalrAmount,
                    ClosingBalance = ClosingBalance,
                    ClosingDrCrType = ClosingDrCrType,
                    ClosingBalanceInAmount = ClosingBalanceInAmount,
                    Srno = srno.ToString(),
                    DayLessDetail = daylesstext,



                };
                reportList.Add(rep);
                srno = srno + 1;
            }
            // An empty recalculated list gives an empty result, so the header fields appear on no
            // row.
            return reportList;
        }
    }
}
