/*
 * Holds application-wide UI defaults in a single static class: colors, fonts, date format strings,
 * text-length limits, and the grid appearance settings that can change at run time along with the
 * methods that reset them. It maps between the user-pickable color IDs and real Color values in
 * both directions, so a choice saved as an ID can be turned back into a Color. It also provides
 * the logging and MessageBox helpers that screens use for errors, permission refusals and
 * confirmations. Every member is static, so any value set here is shared by the whole process
 * until it is set again or reset to its compiled default.
 */
namespace BusinessLogic_Library.Utility
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Globalization;
    using System;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using System.Configuration;

    using BusinessLogic_Library.OnlineGet.APISolution;

    /// <summary>
    /// Static members are initialized in textual order the first time the class is used. Several
    /// initializers read members declared above them, such as the grid colors and the FontMy fonts,
    /// so moving a declaration below its user leaves the user holding a default Color or reading a
    /// null Font.
    /// </summary>
    public static class UsersUISettings_BAL
    {
        #region ======( UI SETTINGS )======

        /// <summary>
        /// The on-screen keyboard flag is private and is read and written only through
        /// ISShowOnScreenKeybord, SetShowOnScreenKeybord and ReSetShowOnScreenKeybordDefaultValue
        /// further down.
        /// </summary>
        private static bool IsShowOnScreenKeybord { get; set; } = false;
        private static readonly Color MyBalanceSheetBackColor = Color.FromArgb(214, 246, 214);
        private static readonly Color MyProfitAndLossBackColor = Color.FromArgb(255, 230, 225);
        /// <summary>
        /// This must stay above Dashbord_DefaultBackColor, which copies it during type
        /// initialization.
        /// </summary>
        private static readonly Color MyDashbordBackColor = SystemColors.MenuBar;
        public static Color Dashbord_DefaultBackColor { get; } = MyDashbordBackColor;
        public static Color Dashbord_DefaultForeColor { get; } = Color.Black;
        public static Color Dashbord_DefaultThemePanelBackColor { get; } = Color.Navy;

        public static Color BalanceSheetBackColor { get; } = MyBalanceSheetBackColor;
        public static Color ProfitAndLossBackColor { get; } = MyProfitAndLossBackColor;
        public static Color TallySelectionColor { get; } = Color.FromArgb(0, 128, 128);
        public static Color LblWarningMessageForeColor { get; } = Color.Red;
        public static string Cofiguration_Label_Text { get; } = @"Configuration...";
        /// <summary>
        /// Each Font here is created once and the same instance is handed to every caller.
        /// Disposing it in one form would break every later form that uses it.
        /// </summary>
        public static Font Cofiguration_Label_TextFont { get; } = new Font(UtilityMethods_BAL.GetFontName(MyCommonFonts.Microsoft_Sans_Serif), 12, FontStyle.Bold);
        public static ContentAlignment Cofiguration_Label_TextAlign { get; } = ContentAlignment.MiddleCenter;
        public static Image Cofiguration_Picturebox_Image { get; } = null;
        public static int Cofiguration_Picturebox_Width { get; } = 0;

        public static Font DashbordAllForms_Font { get; } = new Font(UtilityMethods_BAL.GetFontName(MyCommonFonts.Microsoft_Tai_Le), 8, FontStyle.Regular);
        public static Font AmountinWords_Label_TextFont { get; } = new Font(UtilityMethods_BAL.GetFontName(MyCommonFonts.Century), 9, FontStyle.Regular);
        public static Font TotalLabel_TextFont { get; } = new Font(UtilityMethods_BAL.GetFontName(MyCommonFonts.Century), 10, FontStyle.Bold);
        /// <summary>
        /// FontMy_1 to FontMy_3 reuse the family of DashbordAllForms_Font, which must already be
        /// built above; otherwise reading FontFamily fails inside the type initializer.
        /// </summary>
        public static Font FontMy_1 { get; } = new Font(DashbordAllForms_Font.FontFamily, 10, FontStyle.Bold);
        public static Font FontMy_2 { get; } = new Font(DashbordAllForms_Font.FontFamily, 9, FontStyle.Bold);
        public static Font FontMy_3 { get; } = new Font(DashbordAllForms_Font.FontFamily, 8, FontStyle.Bold);
        public static Font FontSpecialWindow_Popup { get; } = new Font(UtilityMethods_BAL.GetFontName(MyCommonFonts.Century), 11, FontStyle.Regular);

        /// <summary>
        /// hh is the 12-hour clock and tt adds the AM/PM marker. Two spaces separate the date from
        /// the time.
        /// </summary>
        public static string DateTimeformat_LongWithTime { get; } = "dd-MM-yyyy  hh:mm:ss tt";
        public static string DateTimeformat_Long { get; } = "dddd dd MMMM yyyy";
        public static string DateTimeformat_Short { get; } = "dd-MM-yyyy";
        /// <summary>
        /// The six aliases below copy the three format strings when the class initializes, so both
        /// naming styles give identical text.
        /// </summary>
        public static string LongWithTimeFormat { get; } = DateTimeformat_LongWithTime;
        public static string FormatLongWithTime { get; } = DateTimeformat_LongWithTime;
        public static string LongFormat { get; } = DateTimeformat_Long;
        public static string FormatLong { get; } = DateTimeformat_Long;
        public static string ShortFormat { get; } = DateTimeformat_Short;
        public static string FormatShort { get; } = DateTimeformat_Short;

        public static string UserBarcodeCreateinfo { get; } = "By User";
        public static string CompanyBarcodeCreateinfo { get; } = "Default";

        public static int TxtMaxLength_0 { get; } = 0;    // - it has no limit
        public static int TxtMaxLength_4 { get; } = 4;
        public static int TxtMaxLength_6 { get; } = 6;
        public static int TxtMaxLength_7 { get; } = 7;
        public static int TxtMaxLength_8 { get; } = 8;
        public static int TxtMaxLength_9 { get; } = 9;
        public static int TxtMaxLength_10 { get; } = 10;
        public static int TxtMaxLength_13 { get; } = 13;
        public static int TxtMaxLength_15 { get; } = 15;
        public static int TxtMaxLength_16 { get; } = 16;
        public static int TxtMaxLength_20 { get; } = 20;
        public static int TxtMaxLength_30 { get; } = 30;
        public static int TxtMaxLength_40 { get; } = 40;
        public static int TxtMaxLength_50 { get; } = 50;
        public static int TxtMaxLength_60 { get; } = 60;
        public static int TxtMaxLength_100 { get; } = 100;
        public static int TxtMaxLength_150 { get; } = 150;
        public static int TxtMaxLength_200 { get; } = 200;
        public static int TxtMaxLength_300 { get; } = 300;
        public static int TxtMaxLength_500 { get; } = 500;

        #endregion ==========DONE==========


        #region =======DT View Setting======

        /// <summary>
        /// The grid colors below are settable at run time. Properties initialized from
        /// DtView_ClmSrNo_BackColor and DtView_ClmSrNo_ForeColor copy the struct value once at type
        /// initialization, so a later change to the serial-number column colors does not carry over
        /// to them.
        /// </summary>
        public static Color DtView_ClmSrNo_BackColor { get; set; } = Color.MidnightBlue;
        public static Color DtView_ClmSrNo_ForeColor { get; set; } = Color.White;
        public static Color DtView_ClmSrNo_SelectionBackColor { get; set; } = DtView_ClmSrNo_BackColor;
        public static Color DtView_ClmSrNo_SelectionForeColor { get; set; } = DtView_ClmSrNo_ForeColor;
        public static Color DtView_ColumnHeadersDefaultCellStyle_BackColor { get; set; } = DtView_ClmSrNo_BackColor;
        public static Color DtView_ColumnHeadersDefaultCellStyle_ForeColor { get; set; } = DtView_ClmSrNo_ForeColor;
        public static Color DtView_ColumnHeaderDefaultCellStyle_SelectionBackColor { get; set; } = DtView_ClmSrNo_BackColor;
        public static Color DtView_ColumnHeaderDefaultCellStyle_SelectionForeColor { get; set; } = DtView_ClmSrNo_ForeColor;
        public static Color DtView_DefaultCellStyle_SelectionBackColor { get; set; } = Color.Teal;
        public static Color DtView_DefaultCellStyle_SelectionForeColor { get; set; } = Color.White;
        /// <summary>
        /// These three flags have matching compiled defaults further down, which the Reset_ methods
        /// in the form-setting region copy back.
        /// </summary>
        public static bool IsSetDtViewBackgroundColorlikeThemeColor { get; set; } = true;
        public static bool IsUseBackColorDtView_AlternatRowBackColor { get; set; } = false;
        public static bool IsSetDefaultCellStyleBackColorlikeBackgroundColor { get; set; } = false;
        /// <summary>
        /// The default makes a click select the whole row rather than a single cell.
        /// </summary>
        public static DataGridViewSelectionMode DtViewSelectionModeValue { get; set; }
                        = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        public static DataGridViewCellBorderStyle DtViewCellBorderStyleValue { get; set; } 
                        = System.Windows.Forms.DataGridViewCellBorderStyle.Single;

        /// <summary>
        /// These constants are the fallback values that
        /// Reset_DtViewBackgroudColorThemeColor_Default and the two other reset methods write into
        /// the matching Is properties.
        /// </summary>
        internal const bool SetDtViewBackgroundColorlikeThemeColor_Default = true;
        internal const bool UseBackColorDtView_AlternatRowBackColor_Default = false;
        internal const bool SetDefaultCellStyleBackColorlikeBackgroundColor_Default = false;

        #endregion ==========DONE==========
        
        #region ======( UI FOR ADD,EDIT,VIEW BILL )======

        /// <summary>
        /// This is the compiled default that ReSetShowOnScreenKeybordDefaultValue writes back into
        /// IsShowOnScreenKeybord.
        /// </summary>
        private const bool ShowOnScreenKeybord = false;
        #endregion

        #region ======( COLOR LIST AREA )======

        /// <summary>
        /// Builds a new list on every call, so a caller can bind or change it without affecting
        /// others. Each entry's ID is the Backcolors member's GetHashCode and its name is the
        /// member's ToString. GetSrNoBackColor and GetSelectionBackColor match IDs with the same
        /// call, so the list and the lookups stay consistent.
        /// </summary>
        public static List<DefaultColors> GetList_BackColors()
        {
            // The list has eleven entries, in the same order the lookup chains test them.
            return new List<DefaultColors>()
            {
                new DefaultColors{ ID = Backcolors.Navy.GetHashCode(), ColorName = Backcolors.Navy.ToString()},
                new DefaultColors{ ID = Backcolors.Blue.GetHashCode(), ColorName = Backcolors.Blue.ToString()},
                new DefaultColors{ ID = Backcolors.Black.GetHashCode(), ColorName = Backcolors.Black.ToString()},
                new DefaultColors{ ID = Backcolors.White.GetHashCode(), ColorName = Backcolors.White.ToString()},
                new DefaultColors{ ID = Backcolors.Pink.GetHashCode(), ColorName = Backcolors.Pink.ToString()},
                new DefaultColors{ ID = Backcolors.Orange.GetHashCode(), ColorName = Backcolors.Orange.ToString()},
                new DefaultColors{ ID = Backcolors.Green.GetHashCode(), ColorName = Backcolors.Green.ToString()},
                new DefaultColors{ ID = Backcolors.DarkGray.GetHashCode(), ColorName = Backcolors.DarkGray.ToString()},
                new DefaultColors{ ID = Backcolors.LightGray.GetHashCode(), ColorName = Backcolors.LightGray.ToString()},
                new DefaultColors{ ID = Backcolors.LightGreen.GetHashCode(), ColorName = Backcolors.LightGreen.ToString()},
                new DefaultColors{ ID = Backcolors.Peach.GetHashCode(), ColorName = Backcolors.Peach.ToString()},
            };
        }
        /// <summary>
        /// Offers only the two Forecolors members, and builds their IDs the same way GetForeColor
        /// matches them.
        /// </summary>
        public static List<DefaultColors> GetList_ForeColors()
        {
            return new List<DefaultColors>()
            {
                new DefaultColors{ ID = Forecolors.White.GetHashCode(), ColorName = Forecolors.White.ToString()},
                new DefaultColors{ ID = Forecolors.Black.GetHashCode(), ColorName = Forecolors.Black.ToString()},
            };
        }
        /// <summary>
        /// Turns a stored back-color ID into the Color used for the serial-number column. Some
        /// names map to other shades: Navy gives MidnightBlue, Pink gives DeepPink, Green gives
        /// DarkGreen, LightGreen gives Teal and Peach gives OldLace.
        /// </summary>
        public static Color GetSrNoBackColor(int ID)
        {
            // Any ID that matches no Backcolors member, such as an unset 0 that is not itself a
            // member's hash, falls back to MidnightBlue.
            Color ColorValue = Color.MidnightBlue;
            if (ID == Backcolors.Navy.GetHashCode()) { ColorValue = Color.MidnightBlue; }
            else if (ID == Backcolors.Blue.GetHashCode()) { ColorValue = Color.Blue; }
            else if (ID == Backcolors.Black.GetHashCode()) { ColorValue = Color.Black; }
            else if (ID == Backcolors.White.GetHashCode()) { ColorValue = Color.White; }
            else if (ID == Backcolors.Pink.GetHashCode()) { ColorValue = Color.DeepPink; }
            else if (ID == Backcolors.Orange.GetHashCode()) { ColorValue = Color.Orange; }
            else if (ID == Backcolors.Green.GetHashCode()) { ColorValue = Color.DarkGreen; }
            else if (ID == Backcolors.DarkGray.GetHashCode()) { ColorValue = SystemColors.ControlDarkDark; }
            else if (ID == Backcolors.LightGray.GetHashCode()) { ColorValue = SystemColors.ButtonFace; }
            else if (ID == Backcolors.LightGreen.GetHashCode()) { ColorValue = Color.Teal; }
            else if (ID == Backcolors.Peach.GetHashCode()) { ColorValue = Color.OldLace; }
            return ColorValue;
        }
        /// <summary>
        /// Uses the same ID-to-color table as GetSrNoBackColor. The only difference is the fallback
        /// for an unmatched ID, which here is Teal, the same as the
        /// DtView_DefaultCellStyle_SelectionBackColor default.
        /// </summary>
        public static Color GetSelectionBackColor(int ID) 
        {
            Color ColorValue = Color.Teal;    
            if (ID == Backcolors.Navy.GetHashCode()) { ColorValue = Color.MidnightBlue; }
            else if (ID == Backcolors.Blue.GetHashCode()) { ColorValue = Color.Blue; }
            else if (ID == Backcolors.Black.GetHashCode()) { ColorValue = Color.Black; }
            else if (ID == Backcolors.White.GetHashCode()) { ColorValue = Color.White; }
            else if (ID == Backcolors.Pink.GetHashCode()) { ColorValue = Color.DeepPink; }
            else if (ID == Backcolors.Orange.GetHashCode()) { ColorValue = Color.Orange; }
            else if (ID == Backcolors.Green.GetHashCode()) { ColorValue = Color.DarkGreen; }
            else if (ID == Backcolors.DarkGray.GetHashCode()) { ColorValue = SystemColors.ControlDarkDark; }
            else if (ID == Backcolors.LightGray.GetHashCode()) { ColorValue = SystemColors.ButtonFace; }
            else if (ID == Backcolors.LightGreen.GetHashCode()) { ColorValue = Color.Teal; }
            else if (ID == Backcolors.Peach.GetHashCode()) { ColorValue = Color.OldLace; }
            return ColorValue;
        }

        /// <summary>
        /// Only the two Forecolors IDs are recognized. Any other ID gives White.
        /// </summary>
        public static Color GetForeColor(int ID)
        {
            Color ColorValue = Color.White;
            if (ID == Forecolors.White.GetHashCode()) { ColorValue = Color.White; }
            else if (ID == Forecolors.Black.GetHashCode()) { ColorValue = Color.Black; }
            return ColorValue;
        }

        /// <summary>
        /// Reverses GetSrNoBackColor so that a Color currently in use can be saved as an ID. For
        /// example, Color.Teal gives the LightGreen ID, and feeding that ID back to
        /// GetSrNoBackColor returns Teal again.
        /// </summary>
        public static int GetSrNoBackColorID(Color color)
        {
            // A color outside the table is stored as the Navy ID, which GetSrNoBackColor turns
            // back into MidnightBlue.
            int _BackColorID = Backcolors.Navy.GetHashCode();
            // System.Drawing.Color equality also compares the known-color identity, not just ARGB.
            // A color built with Color.FromArgb(0, 128, 128) therefore does not equal Color.Teal
            // here and takes the default branch.
            if (color == Color.MidnightBlue) { _BackColorID = Backcolors.Navy.GetHashCode(); }
            else if (color == Color.Blue) { _BackColorID = Backcolors.Blue.GetHashCode(); }
            else if (color == Color.Black) { _BackColorID = Backcolors.Black.GetHashCode(); }
            else if (color == Color.White) { _BackColorID = Backcolors.White.GetHashCode(); }
            else if (color == Color.DeepPink) { _BackColorID = Backcolors.Pink.GetHashCode(); }
            else if (color == Color.Orange) { _BackColorID = Backcolors.Orange.GetHashCode(); }
            else if (color == Color.DarkGreen) { _BackColorID = Backcolors.Green.GetHashCode(); }
            else if (color == SystemColors.ControlDarkDark) { _BackColorID = Backcolors.DarkGray.GetHashCode(); }
            else if (color == SystemColors.ButtonFace) { _BackColorID = Backcolors.LightGray.GetHashCode(); }
            else if (color == Color.Teal) { _BackColorID = Backcolors.LightGreen.GetHashCode(); }
            else if (color == Color.OldLace) { _BackColorID = Backcolors.Peach.GetHashCode(); }
            return _BackColorID;
        }

        /// <summary>
        /// This is the reverse of GetSelectionBackColor. An unmatched color defaults to the
        /// LightGreen ID, which maps back to Teal and so matches that method's fallback.
        /// </summary>
        public static int GetSelectionBackColorID(Color color)
        {
            int _BackColorID = Backcolors.LightGreen.GetHashCode();
            if (color == Color.MidnightBlue) { _BackColorID = Backcolors.Navy.GetHashCode(); }
            else if (color == Color.Blue) { _BackColorID = Backcolors.Blue.GetHashCode(); }
            else if (color == Color.Black) { _BackColorID = Backcolors.Black.GetHashCode(); }
            else if (color == Color.White) { _BackColorID = Backcolors.White.GetHashCode(); }
            else if (color == Color.DeepPink) { _BackColorID = Backcolors.Pink.GetHashCode(); }
            else if (color == Color.Orange) { _BackColorID = Backcolors.Orange.GetHashCode(); }
            else if (color == Color.DarkGreen) { _BackColorID = Backcolors.Green.GetHashCode(); }
            else if (color == SystemColors.ControlDarkDark) { _BackColorID = Backcolors.DarkGray.GetHashCode(); }
            else if (color == SystemColors.ButtonFace) { _BackColorID = Backcolors.LightGray.GetHashCode(); }
            else if (color == Color.Teal) { _BackColorID = Backcolors.LightGreen.GetHashCode(); }
            else if (color == Color.OldLace) { _BackColorID = Backcolors.Peach.GetHashCode(); }
            return _BackColorID;
        }

        /// <summary>
        /// Only White and Black are recognized. Anything else is stored as the White ID.
        /// </summary>
        public static int GetForeColorID(Color color)
        {
            int _ForeColorID = Forecolors.White.GetHashCode();
            if (color == Color.White) { _ForeColorID = Forecolors.White.GetHashCode(); }
            else if (color == Color.Black) { _ForeColorID = Forecolors.Black.GetHashCode(); }
            return _ForeColorID;
        }

        #endregion

        #region ===============GET FORM SETTING===============

        /// <summary>
        /// This is a neutral English culture built once, and the accessor below returns the same
        /// instance on every call.
        /// </summary>
        private static readonly CultureInfo CultureInfoEnglish = new CultureInfo("en");
        public static CultureInfo GetDefaultCultureInfo_Application() { return CultureInfoEnglish; }

        public static bool ISShowOnScreenKeybord() { return IsShowOnScreenKeybord; }
        public static void SetShowOnScreenKeybord(bool value) { IsShowOnScreenKeybord = value; }
        /// <summary>
        /// Writes the compiled default back into the flag and also returns it, so the caller can
        /// update a checkbox in the same step.
        /// </summary>
        public static bool ReSetShowOnScreenKeybordDefaultValue() { IsShowOnScreenKeybord = ShowOnScreenKeybord;return ShowOnScreenKeybord; }

        /// <summary>
        /// Internal and settable, so other code in this assembly can override the increment. The
        /// const it starts from is compile-time, so declaring it below does not change the initial
        /// value of 10.
        /// </summary>
        internal static decimal MRPINCREMENTFORALL { get; set; } = MrpIncrementDefault;
        private const decimal MrpIncrementDefault = 10;

        internal static decimal SALEINCREMENTFORALL { get; set; } = SaleIncrementDefault;
        private const decimal SaleIncrementDefault = 10;

        /// <summary>
        /// Starts at 365 and can be changed by code inside this assembly.
        /// </summary>
        internal static int EXPIARYDATEDAYS { get; set; } = ExpiryDaysDefault;
        private const int ExpiryDaysDefault = 365;

        /// <summary>
        /// Restores the theme-color flag and returns the restored value. The other two reset
        /// methods follow the same write-then-return pattern for their own flags.
        /// </summary>
        internal static bool Reset_DtViewBackgroudColorThemeColor_Default()
        {
            IsSetDtViewBackgroundColorlikeThemeColor = SetDtViewBackgroundColorlikeThemeColor_Default;
            return SetDtViewBackgroundColorlikeThemeColor_Default;
        }

        internal static bool Reset_DtViewAlternateRowBackColor_Default()
        {
            IsUseBackColorDtView_AlternatRowBackColor = UseBackColorDtView_AlternatRowBackColor_Default;
            return UseBackColorDtView_AlternatRowBackColor_Default;
        }

        internal static bool Reset_DtViewDefaultcellStyleBackgroudColor_Default()
        {
            IsSetDefaultCellStyleBackColorlikeBackgroundColor 
                  = SetDefaultCellStyleBackColorlikeBackgroundColor_Default;
            return SetDefaultCellStyleBackColorlikeBackgroundColor_Default;
        }

        #endregion


        #region MESSAGE

        /// <summary>
        /// Returns a fixed message text. The catch rethrows unchanged, so any exception reaches the
        /// caller exactly as if there were no try block, and the same holds for every try/catch in
        /// this class.
        /// </summary>
        public static string SystemGenratedRecord()
        {
            try
            {
                return "This is System Genrated Record...";
            }
            catch (Exception) { throw; }
        }

        public static string ParentGroupNameValue()
        {
            try
            {
                return "System";
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// An extension method, so callers can write ex.ExceptionMessage() in a catch block. It
        /// resets the cursor, logs the full exception, and then blocks on a modal error box until
        /// the user presses OK.
        /// </summary>
        public static void ExceptionMessage(this Exception exception)
        {
            // Clears any wait cursor left by the failed operation, so the user is not shown a busy
            // cursor while the error box is up.
            Cursor.Current = Cursors.Default;

            // Only the exception's Message text goes into the box. The full exception object goes
            // to LogService.LogError.
            string errorMessage = "Error occurred: " + exception.Message;

            // Log the error
            LogService.LogError(exception);

            // Show a message to the user
            MessageBox.Show("⚠️ Sorry for the inconvenience...\n" + errorMessage, UtilityMethods_BAL.Valnevex_CompanyName, 
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Unlike the Exception overload, this overload shows no box. It resets the cursor and
        /// writes the text through LogService.Log, tagged with the database name from
        /// UtilityMethods_BAL.
        /// </summary>
        public static void ExceptionMessage(string message)
        {
            Cursor.Current = Cursors.Default;
            LogService.Log(message, UtilityMethods_BAL.GetDatabaseName());
        }

        /// <summary>
        /// Forwards straight to LogService.LogError, exactly as ExceptionMessageLog below does.
        /// </summary>
        public static void LogMessageAdd(string message)
        {
            LogService.LogError(message);
        }

        public static void ExceptionMessageLog(string message)
        {
            LogService.LogError(message);
        }

        #region ======( MESSAGE DIFINE SECTION )======

        private const string Exceptionmsg = "⚠️ Sorry for the inconvenience...";
        private const string PermissionDenied = "⛔ Permission Denied...   !";
        private const string Confirmation = "Confirmation...        ❓";
        private const string AllREADYUSED = "♻️ Already Used...";
        /// <summary>
        /// An extension on int that builds a usage-count sentence. For example, 1 gives "This
        /// Record Use One time.", and 3 gives "This Record Use " followed by
        /// ConvertNumberToWords(3) and " times.".
        /// </summary>
        public static string AlreadyUsed(this int value)
        {
            try
            {
                // A zero or negative count returns a fixed sentence and does not call
                // ConvertNumberToWords.
                if (value <= 0)
                {
                    return "This Record Can Not be Use.";
                }

                string showMessage = "This Record Use ";

                string times = "One time.";
                // Only counts above 1 are spelled out in words. Exactly 1 keeps the literal "One
                // time.".
                if (value > 1)
                {
                    times = $"{UtilityMethods_BAL.ConvertNumberToWords(value)} times.";
                }

                return (showMessage + times);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Works like AlreadyUsed but adds the "So Can't be Delete" clause. For a count of zero or
        /// less it returns the generic sentence without any count.
        /// </summary>
        public static string UserNotDelete(int value)
        {
            try
            {
                if (value <= 0)
                {
                    return "This User Used the System, So Can't be Delete";
                }

                string showMessage = "This User Used the System ";

                string times = "One time, So Can't be Delete";
                if (value > 1)
                {
                    times = $"{UtilityMethods_BAL.ConvertNumberToWords(value)} times, So Can't be Delete";
                }

                return (showMessage + times);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Shows an error box titled with PermissionDenied and offering only OK. The count decides
        /// the text: zero or less shows the short sentence and ignores sufix entirely, while a
        /// positive count appends "One time." or the spelled-out count to sufix.
        /// </summary>
        public static DialogResult Message_NotDelete(int value, string sufix = "")
        {
            try
            {
                string showMessage = string.Empty;
                showMessage = "It Can't be Delete.";
                if (value > 0)
                {
                    // An empty or null sufix is replaced with a default lead-in, so the appended
                    // count always has a sentence in front of it.
                    if (string.IsNullOrEmpty(sufix))
                    {
                        sufix = "It Can't be Delete Because, this record Used = ";
                    }
                    string times = "One time.";
                    if (value > 1)
                    {
                        times = $"{UtilityMethods_BAL.ConvertNumberToWords(value)} times.";
                    }
                    showMessage = (sufix + times);
                }

                return MessageBox.Show(showMessage, PermissionDenied, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Both the text and the title fall back to defaults when they are empty or null. Unlike
        /// the specific refusal helpers below, this one does not pass its default text through
        /// PropercaseFirstWord.
        /// </summary>
        public static DialogResult Message_PermissionDenied(string displayMessage = "", string titaleMessage = "")
        {
            try
            {
                if (string.IsNullOrEmpty(displayMessage))
                {
                    displayMessage = "Not to go forword";
                }
                if (string.IsNullOrEmpty(titaleMessage))
                {
                    titaleMessage = PermissionDenied;
                }
                return MessageBox.Show(displayMessage, titaleMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Like every refusal helper below, this shows an OK-only error box titled
        /// PermissionDenied. Only the built-in text goes through
        /// UtilityMethods_BAL.PropercaseFirstWord; text supplied by the caller is shown unchanged.
        /// </summary>
        public static DialogResult MessageSystemDefault_PermissionDenied(string message = "")
        {
            try
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = "This is system default records, you can't change this";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return MessageBox.Show(message, PermissionDenied, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// The same pattern, with a default refusal text for viewing a record.
        /// </summary>
        public static DialogResult MessageView_PermissionDenied(string message = "")
        {
            try
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = "You Don't have the Permission for View this Record";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return MessageBox.Show(message, PermissionDenied, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// The same pattern, with a default refusal text for printing.
        /// </summary>
        public static DialogResult MessagePrint_PermissionDenied(string message = "")
        {
            try
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = "You Don't have the Permission for Print...";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return MessageBox.Show(message, PermissionDenied, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// The same pattern, with a default refusal text for saving.
        /// </summary>
        public static DialogResult MessageSave_PermissionDenied(string message = "")
        {
            try
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = "You Don't Have the Permission for save";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return MessageBox.Show(message, PermissionDenied, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// The same pattern, with a default refusal text for updating.
        /// </summary>
        public static DialogResult MessageUpdate_PermissionDenied(string message = "")
        {
            try
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = "You Don't Have the Permission for Update";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return MessageBox.Show(message, PermissionDenied, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// The same pattern, with a default refusal text for deleting.
        /// </summary>
        public static DialogResult MessageDelete_PermissionDenied(string message = "")
        {
            try
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = "You Don't Have the Permission for Delete";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return MessageBox.Show(message, PermissionDenied, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception) { throw; }
        }
        #endregion


        #region ======( MESSAGE OLD SETION )======

        /// <summary>
        /// The same as MessageUpdate_PermissionDenied, except that the default text refers to an
        /// old record.
        /// </summary>
        public static DialogResult MessageUpdate_PermissionDeniedOLD(string message = "")
        {
            try
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = "You Don't Have the Permission to Update this old record.";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return MessageBox.Show(message, PermissionDenied, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// The same as MessageDelete_PermissionDenied, except that the default text refers to an
        /// old record.
        /// </summary>
        public static DialogResult MessageDelete_PermissionDeniedOLD(string message = "")
        {
            try
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = "You Don't Have the Permission to Delete this old record.";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return MessageBox.Show(message, PermissionDenied, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Unlike the permission boxes, this uses the AllREADYUSED title and an Information icon.
        /// </summary>
        public static DialogResult MessageDelete_ChiledNodeAvailable(string message = "")
        {
            try
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = "It Can't be Delete, Because this Item use by Another.";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return MessageBox.Show(message, AllREADYUSED, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Gives the same default text, title and icon as MessageDelete_ChiledNodeAvailable.
        /// </summary>
        public static DialogResult MessageDelete_ParentNodeAvailable(string message = "")
        {
            try
            {
                if (string.IsNullOrEmpty(message))
                {
                    message = "It Can't be Delete, Because this Item use by Another.";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return MessageBox.Show(message, AllREADYUSED, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception) { throw; }
        }


        /// <summary>
        /// The answer of a Yes/No box: Yes, or else No. .NET's Yes/No box ignores Esc; Mono's
        /// closes on Esc with Cancel, which the callers, asking only whether it is No, took as Yes.
        /// </summary>
        private static DialogResult YesOrNo(DialogResult answer) => answer == DialogResult.Yes ? DialogResult.Yes : DialogResult.No;

        /// <summary>
        /// Each confirmation helper below can play a system sound, fills in default text when the
        /// message is empty, and shows a Yes/No box. The result always goes through YesOrNo, so
        /// callers only ever receive Yes or No. The default button is Button1, which is Yes, so
        /// Enter confirms.
        /// </summary>
        public static DialogResult Message_ViewConfirmation
            (string message = "", MessageBoxIcon icon = MessageBoxIcon.Question,
            MessageBoxDefaultButton button = MessageBoxDefaultButton.Button1, bool soundplay = true)
        {
            try
            {
                // The sound plays only when the caller leaves soundplay true and the dashboard's
                // notification-sound setting is on. Either one being false silences it.
                if (soundplay)
                {
                    if (UI_Settings.UI_DashbordMainForm.IsSoundPlay_ON_Notification())
                    {
                        System.Media.SystemSounds.Beep.Play();
                    }
                }
                if (string.IsNullOrEmpty(message))
                {
                    message = "Do you Want to See this Records Detail...";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return YesOrNo(MessageBox.Show(message, "View" + " " + Confirmation, MessageBoxButtons.YesNo, icon, button));
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// This has the same flow as Message_ViewConfirmation, with a fixed title about creating a
        /// duplicate record.
        /// </summary>
        public static DialogResult Message_NewRecordConfirmation
            (string message = "", MessageBoxIcon icon = MessageBoxIcon.Question,
            MessageBoxDefaultButton button = MessageBoxDefaultButton.Button1, bool soundplay = true)
        {
            try
            {
                if (soundplay)
                {
                    if (UI_Settings.UI_DashbordMainForm.IsSoundPlay_ON_Notification())
                    {
                        System.Media.SystemSounds.Beep.Play();
                    }
                }
                if (string.IsNullOrEmpty(message))
                {
                    message = "Do you Want to Create this Record as it Same New Record...";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return YesOrNo(MessageBox.Show(message, "Duplicate Record Create Confirmation...        ❓", MessageBoxButtons.YesNo, icon, button));
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// This has the same flow, with Edit wording and title.
        /// </summary>
        public static DialogResult Message_EditConfirmation
            (string message = "", MessageBoxIcon icon = MessageBoxIcon.Question,
            MessageBoxDefaultButton button = MessageBoxDefaultButton.Button1, bool soundplay = true)
        {
            try
            {
                if (soundplay)
                {
                    if (UI_Settings.UI_DashbordMainForm.IsSoundPlay_ON_Notification())
                    {
                        System.Media.SystemSounds.Beep.Play();
                    }
                }

                if (string.IsNullOrEmpty(message))
                {
                    message = "Do you Want to Edit this Record...";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return YesOrNo(MessageBox.Show(message, "Edit Confirmation...        ❓", MessageBoxButtons.YesNo, icon, button));
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// This has the same flow, with Clear wording and title.
        /// </summary>
        public static DialogResult Message_ClearConfirmation
            (string message = "", MessageBoxIcon icon = MessageBoxIcon.Question,
            MessageBoxDefaultButton button = MessageBoxDefaultButton.Button1, bool soundplay = true)
        {
            try
            {
                if (soundplay)
                {
                    if (UI_Settings.UI_DashbordMainForm.IsSoundPlay_ON_Notification())
                    {
                        System.Media.SystemSounds.Beep.Play();
                    }
                }
                if (string.IsNullOrEmpty(message))
                {
                    message = "Do you Want to Clear this Record...";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return YesOrNo(MessageBox.Show(message, "Clear Confirmation...        ❓", MessageBoxButtons.YesNo, icon, button));
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// This has the same flow, with Save wording and title.
        /// </summary>
        public static DialogResult Message_SaveConfirmation
           (string message = "", MessageBoxIcon icon = MessageBoxIcon.Question,
           MessageBoxDefaultButton button = MessageBoxDefaultButton.Button1, bool soundplay = true)
        {
            try
            {
                if (soundplay)
                {
                    if (UI_Settings.UI_DashbordMainForm.IsSoundPlay_ON_Notification())
                    {
                        System.Media.SystemSounds.Beep.Play();
                    }
                }
                if (string.IsNullOrEmpty(message))
                {
                    message = "Do you Want to Save this Record...";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return YesOrNo(MessageBox.Show(message, "Save Confirmation...        ❓", MessageBoxButtons.YesNo, icon, button));
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// This has the same flow, with Update wording and title.
        /// </summary>
        public static DialogResult Message_UpdateConfirmation
            (string message = "", MessageBoxIcon icon = MessageBoxIcon.Question,
            MessageBoxDefaultButton button = MessageBoxDefaultButton.Button1, bool soundplay = true)
        {
            try
            {
                if (soundplay)
                {
                    if (UI_Settings.UI_DashbordMainForm.IsSoundPlay_ON_Notification())
                    {
                        System.Media.SystemSounds.Beep.Play();
                    }
                }
                if (string.IsNullOrEmpty(message))
                {
                    message = "Do you Want to Update this Record...";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return YesOrNo(MessageBox.Show(message, "Update Confirmation...        ❓", MessageBoxButtons.YesNo, icon, button));
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// This is the only confirmation whose defaults are a Warning icon and Button2. Because
        /// Button2 is No, pressing Enter declines the delete. It also plays the Exclamation sound
        /// instead of Beep.
        /// </summary>
        public static DialogResult Message_DeleteConfirmation
            (string message = "", MessageBoxIcon icon = MessageBoxIcon.Warning,
            MessageBoxDefaultButton button = MessageBoxDefaultButton.Button2, bool soundplay = true)
        {
            try
            {
                if (soundplay)
                {
                    if (UI_Settings.UI_DashbordMainForm.IsSoundPlay_ON_Notification())
                    {
                        System.Media.SystemSounds.Exclamation.Play();
                    }
                }

                if (string.IsNullOrEmpty(message))
                {
                    message = "Do you Want to Delete this Record...";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return YesOrNo(MessageBox.Show(message, "Delete Confirmation...        ❓", MessageBoxButtons.YesNo, icon, button));
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// This has the same flow as the others, but plays the Asterisk sound.
        /// </summary>
        public static DialogResult Message_PrintConfirmation
            (string message = "", MessageBoxIcon icon = MessageBoxIcon.Question,
            MessageBoxDefaultButton button = MessageBoxDefaultButton.Button1, bool soundplay = true)
        {
            try
            {
                if (soundplay)
                {
                    if (UI_Settings.UI_DashbordMainForm.IsSoundPlay_ON_Notification())
                    {
                        System.Media.SystemSounds.Asterisk.Play();
                    }
                }
                if (string.IsNullOrEmpty(message))
                {
                    message = "Do you Want to Print this Record...";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return YesOrNo(MessageBox.Show(message, "Print Confirmation...        ❓", MessageBoxButtons.YesNo, icon, button));
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Turns Caps Lock off before anything else. This happens even when soundplay is false and
        /// whatever the user answers.
        /// </summary>
        public static DialogResult Message_CloseConfirmation
            (string message = "", MessageBoxIcon icon = MessageBoxIcon.Question,
            MessageBoxDefaultButton button = MessageBoxDefaultButton.Button1, bool soundplay = true)
        {
            try
            {
                UtilityMethods_BAL.TurnOFF_CapsLock();

                if (soundplay)
                {
                    if (UI_Settings.UI_DashbordMainForm.IsSoundPlay_ON_Notification())
                    {
                        System.Media.SystemSounds.Exclamation.Play();
                    }
                }
                if (string.IsNullOrEmpty(message))
                {
                    message = "Do you Want to Close this Window...";
                    message = UtilityMethods_BAL.PropercaseFirstWord(message);
                }
                return YesOrNo(MessageBox.Show(message, "Close Confirmation...        ❓", MessageBoxButtons.YesNo, icon, button));
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// displayMessage is required, but an empty or null value is still replaced by placeholder
        /// text. The title falls back to the Confirmation constant, and the sound is Exclamation.
        /// </summary>
        public static DialogResult Message_WarningConfirmation
    (string displayMessage, string titaleMessage = "", MessageBoxIcon icon = MessageBoxIcon.Warning,
    MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, bool soundplay = true)
        {
            try
            {
                if (soundplay)
                {
                    if (UI_Settings.UI_DashbordMainForm.IsSoundPlay_ON_Notification())
                    {
                        System.Media.SystemSounds.Exclamation.Play();
                    }
                }

                if (string.IsNullOrEmpty(displayMessage))
                {
                    displayMessage = "How are you";
                }
                if (string.IsNullOrEmpty(titaleMessage))
                {
                    titaleMessage = Confirmation;
                }
                return YesOrNo(MessageBox.Show(displayMessage, titaleMessage, MessageBoxButtons.YesNo, icon, defaultButton));
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Shows an OK-only box and returns its result directly, without YesOrNo. The text falls
        /// back to a done message and the title falls back to a caption read from
        /// UtilityMethods_BAL.
        /// </summary>
        public static DialogResult Message_Information(string displayMessage = "", string titaleMessage = "", bool soundplay = true)
        {
            try
            {
                if (soundplay)
                {
                    if (UI_Settings.UI_DashbordMainForm.IsSoundPlay_ON_Notification())
                    {
                        System.Media.SystemSounds.Exclamation.Play();
                    }
                }

                if (string.IsNullOrEmpty(displayMessage))
                {
                    displayMessage = "✅  Done...";
                }
                if (string.IsNullOrEmpty(titaleMessage))
                {
                    titaleMessage = UtilityMethods_BAL.Valnevex_CompanyName;
                }
                return MessageBox.Show(displayMessage, titaleMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception) { throw; }
        }

        #endregion

        #endregion
    }
}
