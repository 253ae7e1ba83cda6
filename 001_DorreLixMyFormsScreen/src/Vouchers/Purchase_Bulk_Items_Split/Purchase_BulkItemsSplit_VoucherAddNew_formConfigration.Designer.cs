using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.Properties;

namespace DorreLix.MyFormsScreen.Vouchers.Purchase_Bulk_Items_Split
{
    public class Purchase_BulkItemsSplit_VoucherAddNew_formConfigration : TempleteConfigration
    {
        private void SetDefaultValues()
        {
            try
            {
                if (BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.IsProvide_StockGodownRack())
                {
                    CmbProvideGodownDetail.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbProvideGodownDetail.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.No.GetHashCode();
                }
                if (BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.IsProvide_BarcodeManually())
                {
                    CmbProvideBarcodeManually.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbProvideBarcodeManually.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.No.GetHashCode();
                }
                if (BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.IsProvide_ExtraDetail_BatchMfgExp())
                {
                    CmbProvideExtraDetailetc.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbProvideExtraDetailetc.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.No.GetHashCode();
                }
                if (BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.IsProvide_PictureforItem())
                {
                    CmbProvide_Picture.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbProvide_Picture.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.No.GetHashCode();
                }
                if (BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Is_SaleAmount_ChangeEveryTime())
                {
                    CmbSaleRateChangeEverytime.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbSaleRateChangeEverytime.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.No.GetHashCode();
                }
                if (BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Is_StukOn_OldSaleRateAmountOrMrp())
                {
                    CmbUseOldSaleRateforSplitItem.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbUseOldSaleRateforSplitItem.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.No.GetHashCode();
                }
                if (BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Is_UseMRPIncrement())
                {
                    CmbUse_MRPIncrement.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbUse_MRPIncrement.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.No.GetHashCode();
                }
                if (BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.IsSkip_MRPfeild())
                {
                    CmbCursorSkip_MRP.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbCursorSkip_MRP.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.No.GetHashCode();
                }
                if (BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.IsSkip_PictureBoxfeild())
                {
                    CmbCursorSkip_PictureBox.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbCursorSkip_PictureBox.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.No.GetHashCode();
                }
                if (BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.IsShow_Barcode())
                {
                    CmbShowBarcode.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbShowBarcode.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.No.GetHashCode();
                }
                if (BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.IsShow_ItemStockGroup())
                {
                    CmbShowStockGroup.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbShowStockGroup.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.No.GetHashCode();
                }
                if (BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.IsShow_ExtraDetail())
                {
                    CmbShowExtraDetail.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbShowExtraDetail.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.No.GetHashCode();
                }
                if (BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.IsShow_BarcodeSelfCreated())
                {
                    CmbShowBarcodeSelfCreatedORNot.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbShowBarcodeSelfCreatedORNot.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.No.GetHashCode();
                }
                if (BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.IsShow_BarcodeinStarting())
                {
                    CmbShowBarcodeinStarting.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbShowBarcodeinStarting.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.No.GetHashCode();
                }
                Nmp_MrpIncrementValue.Value = BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetMRPIncrement();
                ExpiryDefaultDaysNumericUpDown.Value = Convert.ToDecimal(BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetExpDefaultDays());
                if (BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.IsShow_ResetTextBoxButton())
                {
                    CmbShowBtnResetTextBox.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.Yes.GetHashCode();
                }
                else
                {
                    CmbShowBtnResetTextBox.SelectedIndex = BusinessLogic_Library.Utility.YEsNoEnumValues.No.GetHashCode();
                }
                CmbProvideGodownDetail.Select();
                CmbProvideGodownDetail.Focus();
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }

        private void SaveConfigrationValues()
        {
            try
            {
                Purchase_BulkItemsSplit_Voucher_form.IsConfigrationChanged = true;
                bool provideGodownDetail;
                if (CmbProvideGodownDetail.SelectedIndex == 0)
                {
                    provideGodownDetail = true;
                }
                else
                {
                    provideGodownDetail = false;
                }
                bool provideBarcodeManually;
                if (CmbProvideBarcodeManually.SelectedIndex == 0)
                {
                    provideBarcodeManually = true;
                }
                else
                {
                    provideBarcodeManually = false;
                }
                bool provideExtraDetail;
                if (CmbProvideExtraDetailetc.SelectedIndex == 0)
                {
                    provideExtraDetail = true;
                }
                else
                {
                    provideExtraDetail = false;
                }
                bool providePicture;
                if (CmbProvide_Picture.SelectedIndex == 0)
                {
                    providePicture = true;
                }
                else
                {
                    providePicture = false;
                }
                bool saleAmountChangeEveryTime;
                if (CmbSaleRateChangeEverytime.SelectedIndex == 0)
                {
                    saleAmountChangeEveryTime = true;
                }
                else
                {
                    saleAmountChangeEveryTime = false;
                }
                bool holdOldSaleRate;
                if (CmbUseOldSaleRateforSplitItem.SelectedIndex == 0)
                {
                    holdOldSaleRate = true;
                }
                else
                {
                    holdOldSaleRate = false;
                }
                bool useMrpIncrement;
                if (CmbUse_MRPIncrement.SelectedIndex == 0)
                {
                    useMrpIncrement = true;
                }
                else
                {
                    useMrpIncrement = false;
                }
                bool skipMrp;
                if (CmbCursorSkip_MRP.SelectedIndex == 0)
                {
                    skipMrp = true;
                }
                else
                {
                    skipMrp = false;
                }
                bool skipPictureBox;
                if (CmbCursorSkip_PictureBox.SelectedIndex == 0)
                {
                    skipPictureBox = true;
                }
                else
                {
                    skipPictureBox = false;
                }
                bool showBarcode;
                if (CmbShowBarcode.SelectedIndex == 0)
                {
                    showBarcode = true;
                }
                else
                {
                    showBarcode = false;
                }
                bool showStockGroup;
                if (CmbShowStockGroup.SelectedIndex == 0)
                {
                    showStockGroup = true;
                }
                else
                {
                    showStockGroup = false;
                }
                bool showExtraDetail;
                if (CmbShowExtraDetail.SelectedIndex == 0)
                {
                    showExtraDetail = true;
                }
                else
                {
                    showExtraDetail = false;
                }
                bool showBarcodeSelfCreated;
                if (CmbShowBarcodeSelfCreatedORNot.SelectedIndex == 0)
                {
                    showBarcodeSelfCreated = true;
                }
                else
                {
                    showBarcodeSelfCreated = false;
                }
                bool showBarcodeInStarting;
                if (CmbShowBarcodeinStarting.SelectedIndex == 0)
                {
                    showBarcodeInStarting = true;
                }
                else
                {
                    showBarcodeInStarting = false;
                }
                bool showResetTextBoxButton;
                if (CmbShowBtnResetTextBox.SelectedIndex == 0)
                {
                    showResetTextBoxButton = true;
                }
                else
                {
                    showResetTextBoxButton = false;
                }
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Set_StockGodownRack(provideGodownDetail);
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Set_BarcodeManually(provideBarcodeManually);
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Set_ExtraDetail_BatchMfgExpDates(provideExtraDetail);
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Set_PictureBoxforItem(providePicture);
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Set_SaleAmount_ChangeEveryTime(saleAmountChangeEveryTime);
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Set_StuckOn_OldSaleRateAmountOrMrp(holdOldSaleRate);
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Set_UseMRPIncrement(useMrpIncrement);
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Set_Skip_MRPfeild(skipMrp);
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Set_Skip_PictureBoxfeild(skipPictureBox);
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Set_Show_Barcode(showBarcode);
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Set_Show_ItemStockGroup(showStockGroup);
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Set_Show_ExtraDetail(showExtraDetail);
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Set_Show_BarcodeSelfCreated(showBarcodeSelfCreated);
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Set_Show_BarcodeinStarting(showBarcodeInStarting);
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.SetMRPIncrementPercent(Nmp_MrpIncrementValue.Value);
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.SetExpDefaultDays(Convert.ToInt32(ExpiryDefaultDaysNumericUpDown.Value));
                BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.Set_ResetTextBoxButton(showResetTextBoxButton);
                Closefunction();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void SetStartingPositions()
        {
            try
            {
                PanelTopSpace.Height = 10;
                PanelLeftSpace.Width = 10;
                LblTextConfigration.Font = BusinessLogic_Library.Utility.UsersUISettings_BAL.Cofiguration_Label_TextFont;
                LblTextConfigration.TextAlign = BusinessLogic_Library.Utility.UsersUISettings_BAL.Cofiguration_Label_TextAlign;
                LblTextConfigration.Text = BusinessLogic_Library.Utility.UsersUISettings_BAL.Cofiguration_Label_Text;
                PictureBoxSettings.Image = BusinessLogic_Library.Utility.UsersUISettings_BAL.Cofiguration_Picturebox_Image;
                PictureBoxSettings.Width = BusinessLogic_Library.Utility.UsersUISettings_BAL.Cofiguration_Picturebox_Width;
                BtnClose.TabStop = false;
                BtnClose.DialogResult = DialogResult.None;
                LblTextConfigration.Dock = DockStyle.Fill;
                PanelBackMain3D.Dock = DockStyle.Fill;
                PanelCenterMain.Dock = DockStyle.Fill;
                tableLayoutPanel1.Dock = DockStyle.Fill;
                tableLayoutPanel2.Dock = DockStyle.Fill;
                PanelBackMain3D.BorderStyle = BorderStyle.Fixed3D;
                PanelCenterMain.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.BorderStyle = BorderStyle.None;
                tableLayoutPanel2.BorderStyle = BorderStyle.None;
                tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;
                tableLayoutPanel2.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;
                LblVoucherAskForPrint.Text = BusinessLogic_Library.Utility.UI_Settings.UI_PurchaseBill_BulkStockItems_Split.GetVoucherName() + " Voucher Ask for Print On Add or Update a Record";
                foreach (Control control in tableLayoutPanel1.Controls)
                {
                    if (control.GetType() == typeof(Label))
                    {
                        Label label = control as Label;
                        if (label != null)
                        {
                            label.Dock = DockStyle.Fill;
                            label.AutoSize = false;
                            label.TextAlign = ContentAlignment.MiddleLeft;
                        }
                    }
                    control.TabIndex = tableLayoutPanel1.GetRow(control);
                }
                foreach (Control control in tableLayoutPanel2.Controls)
                {
                    if (control.GetType() == typeof(Label))
                    {
                        Label label = control as Label;
                        if (label != null)
                        {
                            label.Dock = DockStyle.Fill;
                            label.AutoSize = false;
                            label.TextAlign = ContentAlignment.MiddleLeft;
                        }
                    }
                    control.TabIndex = tableLayoutPanel2.GetRow(control);
                }
                foreach (TabPage tabPage in tabControl1.TabPages)
                {
                    tabPage.BorderStyle = BorderStyle.FixedSingle;
                    tabPage.BackColor = BackColor;
                    tabControl1.SelectedTab = tabPage;
                    tabControl1.BackColor = BackColor;
                    foreach (Control child in tabPage.Controls)
                    {
                        child.BackColor = BackColor;
                    }
                }
                tabControl1.SelectedTab = tabPage1;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void FormLoadFunction()
        {
            try
            {
                PanelCenterMain.Visible = false;
                BasicUtility.OpenForms_inTabControl.SetThemeColors_forSettingsConfigration(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
                SetStartingPositions();
                SetDefaultValues();
                PanelCenterMain.Visible = true;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        private void Closefunction()
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.S))
            {
                if (BtnSave.Visible && BtnSave.Enabled)
                {
                    SaveConfigrationValues();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.D))
            {
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.C))
            {
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else if (keyData == (Keys.Control | Keys.R))
            {
                if (BtnDefaultValues.Visible && BtnDefaultValues.Enabled)
                {
                    BtnDefaultValues.PerformClick();
                    return true;
                }
            }
            else
            {
                if (keyData == (Keys.Control | Keys.Up))
                {
                    SelectNextControl(ActiveControl, false, true, true, true);
                    return true;
                }
                if (keyData == (Keys.Control | Keys.Down))
                {
                    SelectNextControl(ActiveControl, true, true, true, true);
                    return true;
                }
                if (keyData == Keys.Return)
                {
                    if (ActiveControl is Button)
                    {
                        return false;
                    }
                    SelectNextControl(ActiveControl, true, true, true, true);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public Purchase_BulkItemsSplit_VoucherAddNew_formConfigration()
        {
            InitializeComponent();
        }

        private void Purchase_BulkItemsSplit_VoucherAddNew_formConfigration_Load(object sender, EventArgs e)
        {
            FormLoadFunction();
        }

        private void Purchase_BulkItemsSplit_VoucherAddNew_formConfigration_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Closefunction();
        }

        private void BtnDefaultValues_Click(object sender, EventArgs e)
        {
            SetDefaultValues();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            SaveConfigrationValues();
        }

        private void Nmp_MrpIncrementValue_Enter(object sender, EventArgs e)
        {
            valueNUmericUpDown = Nmp_MrpIncrementValue.Value;
            Nmp_MrpIncrementValue.Select(0, Convert.ToString(Nmp_MrpIncrementValue.ToString()).Length);
        }

        private void Nmp_MrpIncrementValue_Leave(object sender, EventArgs e)
        {
            if (Nmp_MrpIncrementValue.Text == string.Empty)
            {
                Nmp_MrpIncrementValue.Value = valueNUmericUpDown;
                Nmp_MrpIncrementValue.Text = valueNUmericUpDown.ToString();
            }
            valueNUmericUpDown = 0M;
        }

        private void ExpiryDefaultDaysNumericUpDown_Enter(object sender, EventArgs e)
        {
            valueNUmericUpDown = ExpiryDefaultDaysNumericUpDown.Value;
            ExpiryDefaultDaysNumericUpDown.Select(0, Convert.ToString(ExpiryDefaultDaysNumericUpDown.ToString()).Length);
        }

        private void ExpiryDefaultDaysNumericUpDown_Leave(object sender, EventArgs e)
        {
            if (ExpiryDefaultDaysNumericUpDown.Text == string.Empty)
            {
                ExpiryDefaultDaysNumericUpDown.Value = valueNUmericUpDown;
                ExpiryDefaultDaysNumericUpDown.Text = valueNUmericUpDown.ToString();
            }
            valueNUmericUpDown = 0M;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            PanelThemeRight = new Panel();
            PanelThemeLeft = new Panel();
            PanelThemeTop = new Panel();
            PanelThemeBottam = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            label4 = new Label();
            label3 = new Label();
            label9 = new Label();
            label5 = new Label();
            label17 = new Label();
            label19 = new Label();
            label42 = new Label();
            label44 = new Label();
            LblCmbProvideGodownDetail = new Label();
            label12 = new Label();
            LblCmbProvideExtraDetailBatchNoetc = new Label();
            label16 = new Label();
            CmbProvideGodownDetail = new ComboBox();
            CmbProvideBarcodeManually = new ComboBox();
            CmbProvideExtraDetailetc = new ComboBox();
            CmbProvide_Picture = new ComboBox();
            label51 = new Label();
            CmbSaleRateChangeEverytime = new ComboBox();
            label41 = new Label();
            LblVoucherAskForPrint = new Label();
            label36 = new Label();
            CmbShowBtnResetTextBox = new ComboBox();
            CmbVoucherAskPrint = new ComboBox();
            ExpiryDefaultDaysNumericUpDown = new NumericUpDown();
            label38 = new Label();
            CmbCursorSkip_PictureBox = new ComboBox();
            CmbCursorSkip_MRP = new ComboBox();
            label20 = new Label();
            label11 = new Label();
            label49 = new Label();
            label1 = new Label();
            label8 = new Label();
            CmbUseOldSaleRateforSplitItem = new ComboBox();
            label10 = new Label();
            label47 = new Label();
            label43 = new Label();
            CmbUse_MRPIncrement = new ComboBox();
            Nmp_MrpIncrementValue = new NumericUpDown();
            label6 = new Label();
            PanelTopSpace = new Panel();
            PanelLeftSpace = new Panel();
            BtnClose = new Button();
            PanelButtonsBottam = new Panel();
            BtnDefaultValues = new Button();
            BtnSave = new Button();
            PanelCenterMain = new Panel();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            tabPage2 = new TabPage();
            tableLayoutPanel2 = new TableLayoutPanel();
            label22 = new Label();
            CmbShowExtraDetail = new ComboBox();
            CmbShowStockGroup = new ComboBox();
            label23 = new Label();
            label26 = new Label();
            label24 = new Label();
            label25 = new Label();
            CmbShowBarcode = new ComboBox();
            label29 = new Label();
            label31 = new Label();
            label30 = new Label();
            CmbShowBarcodeinStarting = new ComboBox();
            CmbShowBarcodeSelfCreatedORNot = new ComboBox();
            label28 = new Label();
            label27 = new Label();
            PanelBackMain3D = new Panel();
            PanelTopConfigration = new Panel();
            LblTextConfigration = new Label();
            PictureBoxSettings = new PictureBox();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)ExpiryDefaultDaysNumericUpDown).BeginInit();
            ((ISupportInitialize)Nmp_MrpIncrementValue).BeginInit();
            PanelButtonsBottam.SuspendLayout();
            PanelCenterMain.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            PanelBackMain3D.SuspendLayout();
            PanelTopConfigration.SuspendLayout();
            ((ISupportInitialize)PictureBoxSettings).BeginInit();
            SuspendLayout();
            PanelThemeRight.Dock = DockStyle.Right;
            PanelThemeRight.Location = new Point(1408, 20);
            PanelThemeRight.Name = "PanelThemeRight";
            PanelThemeRight.Size = new Size(20, 854);
            PanelThemeRight.TabIndex = 22;
            PanelThemeLeft.Dock = DockStyle.Left;
            PanelThemeLeft.Location = new Point(0, 20);
            PanelThemeLeft.Name = "PanelThemeLeft";
            PanelThemeLeft.Size = new Size(20, 854);
            PanelThemeLeft.TabIndex = 20;
            PanelThemeTop.Dock = DockStyle.Top;
            PanelThemeTop.Location = new Point(0, 0);
            PanelThemeTop.Name = "PanelThemeTop";
            PanelThemeTop.Size = new Size(1428, 20);
            PanelThemeTop.TabIndex = 21;
            PanelThemeBottam.Dock = DockStyle.Bottom;
            PanelThemeBottam.Location = new Point(0, 874);
            PanelThemeBottam.Name = "PanelThemeBottam";
            PanelThemeBottam.Size = new Size(1428, 20);
            PanelThemeBottam.TabIndex = 23;
            tableLayoutPanel1.AutoScroll = true;
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 193f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.Controls.Add(label4, 1, 2);
            tableLayoutPanel1.Controls.Add(label3, 1, 0);
            tableLayoutPanel1.Controls.Add(label9, 1, 3);
            tableLayoutPanel1.Controls.Add(label5, 1, 1);
            tableLayoutPanel1.Controls.Add(label17, 1, 7);
            tableLayoutPanel1.Controls.Add(label19, 1, 15);
            tableLayoutPanel1.Controls.Add(label42, 1, 9);
            tableLayoutPanel1.Controls.Add(label44, 1, 16);
            tableLayoutPanel1.Controls.Add(LblCmbProvideGodownDetail, 0, 0);
            tableLayoutPanel1.Controls.Add(label12, 0, 1);
            tableLayoutPanel1.Controls.Add(LblCmbProvideExtraDetailBatchNoetc, 0, 2);
            tableLayoutPanel1.Controls.Add(label16, 0, 3);
            tableLayoutPanel1.Controls.Add(CmbProvideGodownDetail, 2, 0);
            tableLayoutPanel1.Controls.Add(CmbProvideBarcodeManually, 2, 1);
            tableLayoutPanel1.Controls.Add(CmbProvideExtraDetailetc, 2, 2);
            tableLayoutPanel1.Controls.Add(CmbProvide_Picture, 2, 3);
            tableLayoutPanel1.Controls.Add(label51, 0, 7);
            tableLayoutPanel1.Controls.Add(CmbSaleRateChangeEverytime, 2, 7);
            tableLayoutPanel1.Controls.Add(label36, 0, 15);
            tableLayoutPanel1.Controls.Add(ExpiryDefaultDaysNumericUpDown, 2, 15);
            tableLayoutPanel1.Controls.Add(CmbCursorSkip_PictureBox, 2, 13);
            tableLayoutPanel1.Controls.Add(CmbCursorSkip_MRP, 2, 12);
            tableLayoutPanel1.Controls.Add(label20, 1, 13);
            tableLayoutPanel1.Controls.Add(label11, 1, 12);
            tableLayoutPanel1.Controls.Add(label49, 0, 13);
            tableLayoutPanel1.Controls.Add(label1, 0, 12);
            tableLayoutPanel1.Controls.Add(label8, 0, 6);
            tableLayoutPanel1.Controls.Add(CmbUseOldSaleRateforSplitItem, 2, 6);
            tableLayoutPanel1.Controls.Add(label10, 1, 6);
            tableLayoutPanel1.Controls.Add(label47, 0, 8);
            tableLayoutPanel1.Controls.Add(label43, 0, 9);
            tableLayoutPanel1.Controls.Add(CmbUse_MRPIncrement, 2, 8);
            tableLayoutPanel1.Controls.Add(Nmp_MrpIncrementValue, 2, 9);
            tableLayoutPanel1.Controls.Add(label6, 1, 8);
            tableLayoutPanel1.Controls.Add(CmbShowBtnResetTextBox, 2, 16);
            tableLayoutPanel1.Controls.Add(label41, 0, 16);
            tableLayoutPanel1.Controls.Add(LblVoucherAskForPrint, 0, 18);
            tableLayoutPanel1.Controls.Add(CmbVoucherAskPrint, 2, 18);
            tableLayoutPanel1.Controls.Add(label38, 1, 18);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new Point(3, 3);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 19;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel1.Size = new Size(1328, 566);
            tableLayoutPanel1.TabIndex = 0;
            tableLayoutPanel1.TabStop = true;
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.Location = new Point(1048, 90);
            label4.Name = "label4";
            label4.Size = new Size(14, 21);
            label4.TabIndex = 27;
            label4.Text = ":";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(1048, 0);
            label3.Name = "label3";
            label3.Size = new Size(14, 21);
            label3.TabIndex = 27;
            label3.Text = ":";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label9.Location = new Point(1048, 135);
            label9.Name = "label9";
            label9.Size = new Size(14, 21);
            label9.TabIndex = 33;
            label9.Text = ":";
            label9.TextAlign = ContentAlignment.MiddleCenter;
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.Location = new Point(1048, 45);
            label5.Name = "label5";
            label5.Size = new Size(14, 21);
            label5.TabIndex = 33;
            label5.Text = ":";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            label17.AutoSize = true;
            label17.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label17.Location = new Point(1048, 315);
            label17.Name = "label17";
            label17.Size = new Size(14, 21);
            label17.TabIndex = 38;
            label17.Text = ":";
            label17.TextAlign = ContentAlignment.MiddleCenter;
            label19.AutoSize = true;
            label19.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label19.Location = new Point(1048, 675);
            label19.Name = "label19";
            label19.Size = new Size(14, 21);
            label19.TabIndex = 27;
            label19.Text = ":";
            label19.TextAlign = ContentAlignment.MiddleCenter;
            label42.AutoSize = true;
            label42.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label42.Location = new Point(1048, 405);
            label42.Name = "label42";
            label42.Size = new Size(14, 21);
            label42.TabIndex = 27;
            label42.Text = ":";
            label42.TextAlign = ContentAlignment.MiddleCenter;
            label44.AutoSize = true;
            label44.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label44.Location = new Point(1048, 720);
            label44.Name = "label44";
            label44.Size = new Size(14, 21);
            label44.TabIndex = 27;
            label44.Text = ":";
            label44.TextAlign = ContentAlignment.MiddleCenter;
            LblCmbProvideGodownDetail.AutoSize = true;
            LblCmbProvideGodownDetail.Location = new Point(3, 0);
            LblCmbProvideGodownDetail.Name = "LblCmbProvideGodownDetail";
            LblCmbProvideGodownDetail.Size = new Size(207, 21);
            LblCmbProvideGodownDetail.TabIndex = 34;
            LblCmbProvideGodownDetail.Text = "Provide Godown Rack Detail";
            LblCmbProvideGodownDetail.TextAlign = ContentAlignment.MiddleLeft;
            label12.AutoSize = true;
            label12.Location = new Point(3, 45);
            label12.Name = "label12";
            label12.Size = new Size(637, 21);
            label12.TabIndex = 34;
            label12.Text = "Provide Barcode Manually    (By default it Genrate automatically. No need to add manually)";
            label12.TextAlign = ContentAlignment.MiddleLeft;
            LblCmbProvideExtraDetailBatchNoetc.AutoSize = true;
            LblCmbProvideExtraDetailBatchNoetc.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblCmbProvideExtraDetailBatchNoetc.Location = new Point(3, 90);
            LblCmbProvideExtraDetailBatchNoetc.Name = "LblCmbProvideExtraDetailBatchNoetc";
            LblCmbProvideExtraDetailBatchNoetc.Size = new Size(378, 21);
            LblCmbProvideExtraDetailBatchNoetc.TabIndex = 37;
            LblCmbProvideExtraDetailBatchNoetc.Text = "Provide Extra Detail Like Batch No, Mfg-Exp. Date, etc.";
            LblCmbProvideExtraDetailBatchNoetc.TextAlign = ContentAlignment.MiddleLeft;
            label16.AutoSize = true;
            label16.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.Location = new Point(3, 135);
            label16.Name = "label16";
            label16.Size = new Size(241, 21);
            label16.TabIndex = 37;
            label16.Text = "Provide Picture for Purchase Item";
            label16.TextAlign = ContentAlignment.MiddleLeft;
            CmbProvideGodownDetail.AutoCompleteMode = AutoCompleteMode.Append;
            CmbProvideGodownDetail.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbProvideGodownDetail.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbProvideGodownDetail.FormattingEnabled = true;
            CmbProvideGodownDetail.Items.AddRange(new object[]
            {
                "Yes",
                "No"
            });
            CmbProvideGodownDetail.Location = new Point(1093, 3);
            CmbProvideGodownDetail.Name = "CmbProvideGodownDetail";
            CmbProvideGodownDetail.Size = new Size(121, 29);
            CmbProvideGodownDetail.TabIndex = 4;
            CmbProvideBarcodeManually.AutoCompleteMode = AutoCompleteMode.Append;
            CmbProvideBarcodeManually.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbProvideBarcodeManually.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbProvideBarcodeManually.FormattingEnabled = true;
            CmbProvideBarcodeManually.Items.AddRange(new object[]
            {
                "Yes",
                "No"
            });
            CmbProvideBarcodeManually.Location = new Point(1093, 48);
            CmbProvideBarcodeManually.Name = "CmbProvideBarcodeManually";
            CmbProvideBarcodeManually.Size = new Size(121, 29);
            CmbProvideBarcodeManually.TabIndex = 5;
            CmbProvideExtraDetailetc.AutoCompleteMode = AutoCompleteMode.Append;
            CmbProvideExtraDetailetc.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbProvideExtraDetailetc.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbProvideExtraDetailetc.FormattingEnabled = true;
            CmbProvideExtraDetailetc.Items.AddRange(new object[]
            {
                "Yes",
                "No"
            });
            CmbProvideExtraDetailetc.Location = new Point(1093, 93);
            CmbProvideExtraDetailetc.Name = "CmbProvideExtraDetailetc";
            CmbProvideExtraDetailetc.Size = new Size(121, 29);
            CmbProvideExtraDetailetc.TabIndex = 6;
            CmbProvide_Picture.AutoCompleteMode = AutoCompleteMode.Append;
            CmbProvide_Picture.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbProvide_Picture.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbProvide_Picture.FormattingEnabled = true;
            CmbProvide_Picture.Items.AddRange(new object[]
            {
                "Yes",
                "No"
            });
            CmbProvide_Picture.Location = new Point(1093, 138);
            CmbProvide_Picture.Name = "CmbProvide_Picture";
            CmbProvide_Picture.Size = new Size(121, 29);
            CmbProvide_Picture.TabIndex = 7;
            label51.AutoSize = true;
            label51.Location = new Point(3, 315);
            label51.Name = "label51";
            label51.Size = new Size(337, 21);
            label51.TabIndex = 32;
            label51.Text = "Sale Amount Change When Quantity is Chnage";
            label51.TextAlign = ContentAlignment.MiddleLeft;
            CmbSaleRateChangeEverytime.AutoCompleteMode = AutoCompleteMode.Append;
            CmbSaleRateChangeEverytime.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbSaleRateChangeEverytime.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbSaleRateChangeEverytime.FormattingEnabled = true;
            CmbSaleRateChangeEverytime.Items.AddRange(new object[]
            {
                "Yes",
                "No"
            });
            CmbSaleRateChangeEverytime.Location = new Point(1093, 318);
            CmbSaleRateChangeEverytime.Name = "CmbSaleRateChangeEverytime";
            CmbSaleRateChangeEverytime.Size = new Size(121, 29);
            CmbSaleRateChangeEverytime.TabIndex = 7;
            label41.AutoSize = true;
            label41.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label41.Location = new Point(3, 720);
            label41.Name = "label41";
            label41.Size = new Size(366, 21);
            label41.TabIndex = 33;
            label41.Text = "Show Button for Reset/Clear All the Text Box Values";
            label41.TextAlign = ContentAlignment.MiddleLeft;
            LblVoucherAskForPrint.AutoSize = true;
            LblVoucherAskForPrint.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblVoucherAskForPrint.Location = new Point(3, 810);
            LblVoucherAskForPrint.Name = "LblVoucherAskForPrint";
            LblVoucherAskForPrint.Size = new Size(531, 21);
            LblVoucherAskForPrint.TabIndex = 33;
            LblVoucherAskForPrint.Text = "Purchase Bulk Items Split Voucher Ask for Print On Add or Update a Record";
            LblVoucherAskForPrint.TextAlign = ContentAlignment.MiddleLeft;
            LblVoucherAskForPrint.Visible = false;
            label36.AutoSize = true;
            label36.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label36.Location = new Point(3, 675);
            label36.Name = "label36";
            label36.Size = new Size(484, 21);
            label36.TabIndex = 33;
            label36.Text = "Expiry Date Default Days  (add  automatically in manufacturing Date)";
            label36.TextAlign = ContentAlignment.MiddleLeft;
            CmbShowBtnResetTextBox.AutoCompleteMode = AutoCompleteMode.Append;
            CmbShowBtnResetTextBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbShowBtnResetTextBox.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbShowBtnResetTextBox.FormattingEnabled = true;
            CmbShowBtnResetTextBox.Items.AddRange(new object[]
            {
                "Yes",
                "No"
            });
            CmbShowBtnResetTextBox.Location = new Point(1093, 723);
            CmbShowBtnResetTextBox.Name = "CmbShowBtnResetTextBox";
            CmbShowBtnResetTextBox.Size = new Size(121, 29);
            CmbShowBtnResetTextBox.TabIndex = 17;
            CmbVoucherAskPrint.AutoCompleteMode = AutoCompleteMode.Append;
            CmbVoucherAskPrint.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbVoucherAskPrint.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbVoucherAskPrint.FormattingEnabled = true;
            CmbVoucherAskPrint.Items.AddRange(new object[]
            {
                "Yes",
                "No"
            });
            CmbVoucherAskPrint.Location = new Point(1093, 813);
            CmbVoucherAskPrint.Name = "CmbVoucherAskPrint";
            CmbVoucherAskPrint.Size = new Size(121, 29);
            CmbVoucherAskPrint.TabIndex = 17;
            CmbVoucherAskPrint.Visible = false;
            ExpiryDefaultDaysNumericUpDown.Location = new Point(1093, 678);
            ExpiryDefaultDaysNumericUpDown.Maximum = 365;
            ExpiryDefaultDaysNumericUpDown.Name = "ExpiryDefaultDaysNumericUpDown";
            ExpiryDefaultDaysNumericUpDown.Size = new Size(122, 28);
            ExpiryDefaultDaysNumericUpDown.TabIndex = 16;
            ExpiryDefaultDaysNumericUpDown.Enter += new EventHandler(ExpiryDefaultDaysNumericUpDown_Enter);
            ExpiryDefaultDaysNumericUpDown.Leave += new EventHandler(ExpiryDefaultDaysNumericUpDown_Leave);
            label38.AutoSize = true;
            label38.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label38.Location = new Point(1048, 810);
            label38.Name = "label38";
            label38.Size = new Size(14, 21);
            label38.TabIndex = 27;
            label38.Text = ":";
            label38.TextAlign = ContentAlignment.MiddleCenter;
            label38.Visible = false;
            CmbCursorSkip_PictureBox.AutoCompleteMode = AutoCompleteMode.Append;
            CmbCursorSkip_PictureBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbCursorSkip_PictureBox.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbCursorSkip_PictureBox.FormattingEnabled = true;
            CmbCursorSkip_PictureBox.Items.AddRange(new object[]
            {
                "Yes",
                "No"
            });
            CmbCursorSkip_PictureBox.Location = new Point(1093, 588);
            CmbCursorSkip_PictureBox.Name = "CmbCursorSkip_PictureBox";
            CmbCursorSkip_PictureBox.Size = new Size(121, 29);
            CmbCursorSkip_PictureBox.TabIndex = 13;
            CmbCursorSkip_MRP.AutoCompleteMode = AutoCompleteMode.Append;
            CmbCursorSkip_MRP.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbCursorSkip_MRP.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbCursorSkip_MRP.FormattingEnabled = true;
            CmbCursorSkip_MRP.Items.AddRange(new object[]
            {
                "Yes",
                "No"
            });
            CmbCursorSkip_MRP.Location = new Point(1093, 543);
            CmbCursorSkip_MRP.Name = "CmbCursorSkip_MRP";
            CmbCursorSkip_MRP.Size = new Size(121, 29);
            CmbCursorSkip_MRP.TabIndex = 12;
            label20.AutoSize = true;
            label20.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label20.Location = new Point(1048, 585);
            label20.Name = "label20";
            label20.Size = new Size(14, 21);
            label20.TabIndex = 27;
            label20.Text = ":";
            label20.TextAlign = ContentAlignment.MiddleCenter;
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label11.Location = new Point(1048, 540);
            label11.Name = "label11";
            label11.Size = new Size(14, 21);
            label11.TabIndex = 27;
            label11.Text = ":";
            label11.TextAlign = ContentAlignment.MiddleCenter;
            label49.AutoSize = true;
            label49.Location = new Point(3, 585);
            label49.Name = "label49";
            label49.Size = new Size(172, 21);
            label49.TabIndex = 32;
            label49.Text = "Cursor Skip Picture Box";
            label49.TextAlign = ContentAlignment.MiddleLeft;
            label1.AutoSize = true;
            label1.Location = new Point(3, 540);
            label1.Name = "label1";
            label1.Size = new Size(128, 21);
            label1.TabIndex = 32;
            label1.Text = "Cursor Skip MRP";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            label8.AutoSize = true;
            label8.Location = new Point(3, 270);
            label8.Name = "label8";
            label8.Size = new Size(521, 21);
            label8.TabIndex = 32;
            label8.Text = "Hold Purchase Voucher :  Sale Rate, Sale Amount or MRP for Splited Items";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            CmbUseOldSaleRateforSplitItem.AutoCompleteMode = AutoCompleteMode.Append;
            CmbUseOldSaleRateforSplitItem.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbUseOldSaleRateforSplitItem.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbUseOldSaleRateforSplitItem.FormattingEnabled = true;
            CmbUseOldSaleRateforSplitItem.Items.AddRange(new object[]
            {
                "Yes",
                "No"
            });
            CmbUseOldSaleRateforSplitItem.Location = new Point(1093, 273);
            CmbUseOldSaleRateforSplitItem.Name = "CmbUseOldSaleRateforSplitItem";
            CmbUseOldSaleRateforSplitItem.Size = new Size(121, 29);
            CmbUseOldSaleRateforSplitItem.TabIndex = 7;
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.Location = new Point(1048, 270);
            label10.Name = "label10";
            label10.Size = new Size(14, 21);
            label10.TabIndex = 33;
            label10.Text = ":";
            label10.TextAlign = ContentAlignment.MiddleCenter;
            label47.AutoSize = true;
            label47.Location = new Point(3, 360);
            label47.Name = "label47";
            label47.Size = new Size(221, 21);
            label47.TabIndex = 32;
            label47.Text = "Auto Calculate MRP Increment";
            label47.TextAlign = ContentAlignment.MiddleLeft;
            label43.AutoSize = true;
            label43.Location = new Point(3, 405);
            label43.Name = "label43";
            label43.Size = new Size(280, 21);
            label43.TabIndex = 32;
            label43.Text = "MRP Increment on Sale Amount  (in %)";
            label43.TextAlign = ContentAlignment.MiddleLeft;
            CmbUse_MRPIncrement.AutoCompleteMode = AutoCompleteMode.Append;
            CmbUse_MRPIncrement.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbUse_MRPIncrement.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbUse_MRPIncrement.FormattingEnabled = true;
            CmbUse_MRPIncrement.Items.AddRange(new object[]
            {
                "Yes",
                "No"
            });
            CmbUse_MRPIncrement.Location = new Point(1093, 363);
            CmbUse_MRPIncrement.Name = "CmbUse_MRPIncrement";
            CmbUse_MRPIncrement.Size = new Size(121, 29);
            CmbUse_MRPIncrement.TabIndex = 7;
            Nmp_MrpIncrementValue.DecimalPlaces = 1;
            Nmp_MrpIncrementValue.Location = new Point(1093, 408);
            Nmp_MrpIncrementValue.Name = "Nmp_MrpIncrementValue";
            Nmp_MrpIncrementValue.Size = new Size(122, 28);
            Nmp_MrpIncrementValue.TabIndex = 8;
            Nmp_MrpIncrementValue.Enter += new EventHandler(Nmp_MrpIncrementValue_Enter);
            Nmp_MrpIncrementValue.Leave += new EventHandler(Nmp_MrpIncrementValue_Leave);
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.Location = new Point(1048, 360);
            label6.Name = "label6";
            label6.Size = new Size(14, 21);
            label6.TabIndex = 27;
            label6.Text = ":";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            PanelTopSpace.Dock = DockStyle.Top;
            PanelTopSpace.Location = new Point(42, 0);
            PanelTopSpace.Margin = new Padding(4, 3, 4, 3);
            PanelTopSpace.Name = "PanelTopSpace";
            PanelTopSpace.Size = new Size(1342, 35);
            PanelTopSpace.TabIndex = 24;
            PanelLeftSpace.Dock = DockStyle.Left;
            PanelLeftSpace.Location = new Point(0, 0);
            PanelLeftSpace.Margin = new Padding(4, 3, 4, 3);
            PanelLeftSpace.Name = "PanelLeftSpace";
            PanelLeftSpace.Size = new Size(42, 769);
            PanelLeftSpace.TabIndex = 26;
            BtnClose.DialogResult = DialogResult.Cancel;
            BtnClose.Dock = DockStyle.Right;
            BtnClose.FlatAppearance.BorderSize = 0;
            BtnClose.FlatStyle = FlatStyle.Flat;
            BtnClose.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            BtnClose.Location = new Point(1347, 0);
            BtnClose.Name = "BtnClose";
            BtnClose.Size = new Size(39, 39);
            BtnClose.TabIndex = 0;
            BtnClose.TabStop = false;
            BtnClose.Text = "X";
            BtnClose.UseVisualStyleBackColor = true;
            BtnClose.Click += new EventHandler(BtnClose_Click);
            PanelButtonsBottam.Controls.Add(BtnDefaultValues);
            PanelButtonsBottam.Controls.Add(BtnSave);
            PanelButtonsBottam.Dock = DockStyle.Bottom;
            PanelButtonsBottam.Location = new Point(20, 832);
            PanelButtonsBottam.Name = "PanelButtonsBottam";
            PanelButtonsBottam.Size = new Size(1388, 42);
            PanelButtonsBottam.TabIndex = 1;
            PanelButtonsBottam.TabStop = true;
            BtnDefaultValues.Dock = DockStyle.Right;
            BtnDefaultValues.FlatAppearance.BorderSize = 0;
            BtnDefaultValues.Image = Resources.Synchronize_16x16;
            BtnDefaultValues.Location = new Point(1144, 0);
            BtnDefaultValues.Name = "BtnDefaultValues";
            BtnDefaultValues.Size = new Size(122, 42);
            BtnDefaultValues.TabIndex = 0;
            BtnDefaultValues.TabStop = false;
            BtnDefaultValues.Text = " Default";
            BtnDefaultValues.TextAlign = ContentAlignment.MiddleRight;
            BtnDefaultValues.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnDefaultValues.UseVisualStyleBackColor = true;
            BtnDefaultValues.Click += new EventHandler(BtnDefaultValues_Click);
            BtnSave.Dock = DockStyle.Right;
            BtnSave.FlatAppearance.BorderSize = 0;
            BtnSave.Image = Resources.Database2_16x16;
            BtnSave.Location = new Point(1266, 0);
            BtnSave.Name = "BtnSave";
            BtnSave.Size = new Size(122, 42);
            BtnSave.TabIndex = 1;
            BtnSave.Text = " Save";
            BtnSave.TextAlign = ContentAlignment.MiddleRight;
            BtnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            BtnSave.UseVisualStyleBackColor = true;
            BtnSave.Click += new EventHandler(BtnSave_Click);
            PanelCenterMain.AutoScroll = true;
            PanelCenterMain.BorderStyle = BorderStyle.FixedSingle;
            PanelCenterMain.Controls.Add(tabControl1);
            PanelCenterMain.Controls.Add(PanelTopSpace);
            PanelCenterMain.Controls.Add(PanelLeftSpace);
            PanelCenterMain.Dock = DockStyle.Fill;
            PanelCenterMain.Location = new Point(0, 39);
            PanelCenterMain.Name = "PanelCenterMain";
            PanelCenterMain.Size = new Size(1386, 771);
            PanelCenterMain.TabIndex = 32;
            tabControl1.Appearance = TabAppearance.Buttons;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(42, 35);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(1342, 734);
            tabControl1.TabIndex = 27;
            tabPage1.Controls.Add(tableLayoutPanel1);
            tabPage1.Location = new Point(4, 33);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(1334, 697);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Main Controls";
            tabPage1.UseVisualStyleBackColor = true;
            tabPage2.AutoScroll = true;
            tabPage2.Controls.Add(tableLayoutPanel2);
            tabPage2.Location = new Point(4, 33);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(1334, 697);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "List View Items";
            tabPage2.UseVisualStyleBackColor = true;
            tableLayoutPanel2.AutoScroll = true;
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 193f));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45f));
            tableLayoutPanel2.Controls.Add(label22, 1, 2);
            tableLayoutPanel2.Controls.Add(CmbShowExtraDetail, 2, 4);
            tableLayoutPanel2.Controls.Add(CmbShowStockGroup, 2, 3);
            tableLayoutPanel2.Controls.Add(label23, 1, 0);
            tableLayoutPanel2.Controls.Add(label26, 0, 3);
            tableLayoutPanel2.Controls.Add(label24, 1, 1);
            tableLayoutPanel2.Controls.Add(label25, 0, 0);
            tableLayoutPanel2.Controls.Add(CmbShowBarcode, 2, 0);
            tableLayoutPanel2.Controls.Add(label29, 1, 3);
            tableLayoutPanel2.Controls.Add(label31, 1, 4);
            tableLayoutPanel2.Controls.Add(label30, 0, 1);
            tableLayoutPanel2.Controls.Add(CmbShowBarcodeinStarting, 2, 1);
            tableLayoutPanel2.Controls.Add(CmbShowBarcodeSelfCreatedORNot, 2, 2);
            tableLayoutPanel2.Controls.Add(label28, 0, 2);
            tableLayoutPanel2.Controls.Add(label27, 0, 4);
            tableLayoutPanel2.Dock = DockStyle.Top;
            tableLayoutPanel2.Location = new Point(3, 3);
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 6;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tableLayoutPanel2.Size = new Size(1328, 365);
            tableLayoutPanel2.TabIndex = 2;
            tableLayoutPanel2.TabStop = true;
            label22.AutoSize = true;
            label22.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label22.Location = new Point(1048, 90);
            label22.Name = "label22";
            label22.Size = new Size(14, 21);
            label22.TabIndex = 27;
            label22.Text = ":";
            label22.TextAlign = ContentAlignment.MiddleCenter;
            CmbShowExtraDetail.AutoCompleteMode = AutoCompleteMode.Append;
            CmbShowExtraDetail.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbShowExtraDetail.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbShowExtraDetail.FormattingEnabled = true;
            CmbShowExtraDetail.Items.AddRange(new object[]
            {
                "Yes",
                "No"
            });
            CmbShowExtraDetail.Location = new Point(1093, 183);
            CmbShowExtraDetail.Name = "CmbShowExtraDetail";
            CmbShowExtraDetail.Size = new Size(121, 29);
            CmbShowExtraDetail.TabIndex = 4;
            CmbShowStockGroup.AutoCompleteMode = AutoCompleteMode.Append;
            CmbShowStockGroup.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbShowStockGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbShowStockGroup.FormattingEnabled = true;
            CmbShowStockGroup.Items.AddRange(new object[]
            {
                "Yes",
                "No"
            });
            CmbShowStockGroup.Location = new Point(1093, 138);
            CmbShowStockGroup.Name = "CmbShowStockGroup";
            CmbShowStockGroup.Size = new Size(121, 29);
            CmbShowStockGroup.TabIndex = 3;
            label23.AutoSize = true;
            label23.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label23.Location = new Point(1048, 0);
            label23.Name = "label23";
            label23.Size = new Size(14, 21);
            label23.TabIndex = 27;
            label23.Text = ":";
            label23.TextAlign = ContentAlignment.MiddleCenter;
            label26.AutoSize = true;
            label26.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label26.Location = new Point(3, 135);
            label26.Name = "label26";
            label26.Size = new Size(174, 21);
            label26.TabIndex = 32;
            label26.Text = "Show Item Stock Group";
            label26.TextAlign = ContentAlignment.MiddleLeft;
            label24.AutoSize = true;
            label24.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label24.Location = new Point(1048, 45);
            label24.Name = "label24";
            label24.Size = new Size(14, 21);
            label24.TabIndex = 33;
            label24.Text = ":";
            label24.TextAlign = ContentAlignment.MiddleCenter;
            label25.AutoSize = true;
            label25.Location = new Point(3, 0);
            label25.Name = "label25";
            label25.Size = new Size(109, 21);
            label25.TabIndex = 32;
            label25.Text = "Show Barcode";
            label25.TextAlign = ContentAlignment.MiddleLeft;
            CmbShowBarcode.AutoCompleteMode = AutoCompleteMode.Append;
            CmbShowBarcode.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbShowBarcode.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbShowBarcode.FormattingEnabled = true;
            CmbShowBarcode.Items.AddRange(new object[]
            {
                "Yes",
                "No"
            });
            CmbShowBarcode.Location = new Point(1093, 3);
            CmbShowBarcode.Name = "CmbShowBarcode";
            CmbShowBarcode.Size = new Size(121, 29);
            CmbShowBarcode.TabIndex = 0;
            label29.AutoSize = true;
            label29.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label29.Location = new Point(1048, 135);
            label29.Name = "label29";
            label29.Size = new Size(14, 21);
            label29.TabIndex = 27;
            label29.Text = ":";
            label29.TextAlign = ContentAlignment.MiddleCenter;
            label31.AutoSize = true;
            label31.Font = new Font("Microsoft Tai Le", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label31.Location = new Point(1048, 180);
            label31.Name = "label31";
            label31.Size = new Size(14, 21);
            label31.TabIndex = 27;
            label31.Text = ":";
            label31.TextAlign = ContentAlignment.MiddleCenter;
            label30.AutoSize = true;
            label30.Location = new Point(3, 45);
            label30.Name = "label30";
            label30.Size = new Size(211, 21);
            label30.TabIndex = 32;
            label30.Text = "Show Barcode in the Starting";
            label30.TextAlign = ContentAlignment.MiddleLeft;
            CmbShowBarcodeinStarting.AutoCompleteMode = AutoCompleteMode.Append;
            CmbShowBarcodeinStarting.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbShowBarcodeinStarting.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbShowBarcodeinStarting.FormattingEnabled = true;
            CmbShowBarcodeinStarting.Items.AddRange(new object[]
            {
                "Yes",
                "No"
            });
            CmbShowBarcodeinStarting.Location = new Point(1093, 48);
            CmbShowBarcodeinStarting.Name = "CmbShowBarcodeinStarting";
            CmbShowBarcodeinStarting.Size = new Size(121, 29);
            CmbShowBarcodeinStarting.TabIndex = 1;
            CmbShowBarcodeSelfCreatedORNot.AutoCompleteMode = AutoCompleteMode.Append;
            CmbShowBarcodeSelfCreatedORNot.AutoCompleteSource = AutoCompleteSource.ListItems;
            CmbShowBarcodeSelfCreatedORNot.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbShowBarcodeSelfCreatedORNot.FormattingEnabled = true;
            CmbShowBarcodeSelfCreatedORNot.Items.AddRange(new object[]
            {
                "Yes",
                "No"
            });
            CmbShowBarcodeSelfCreatedORNot.Location = new Point(1093, 93);
            CmbShowBarcodeSelfCreatedORNot.Name = "CmbShowBarcodeSelfCreatedORNot";
            CmbShowBarcodeSelfCreatedORNot.Size = new Size(121, 29);
            CmbShowBarcodeSelfCreatedORNot.TabIndex = 2;
            label28.AutoSize = true;
            label28.Location = new Point(3, 90);
            label28.Name = "label28";
            label28.Size = new Size(298, 21);
            label28.TabIndex = 32;
            label28.Text = "Show Barcode (Self Created) or Automate";
            label28.TextAlign = ContentAlignment.MiddleLeft;
            label27.AutoSize = true;
            label27.Location = new Point(3, 180);
            label27.Name = "label27";
            label27.Size = new Size(364, 21);
            label27.TabIndex = 32;
            label27.Text = "Show Extra Detail Like Batch No, Mfg-Exp. Date, etc.";
            label27.TextAlign = ContentAlignment.MiddleLeft;
            PanelBackMain3D.BorderStyle = BorderStyle.FixedSingle;
            PanelBackMain3D.Controls.Add(PanelCenterMain);
            PanelBackMain3D.Controls.Add(PanelTopConfigration);
            PanelBackMain3D.Dock = DockStyle.Fill;
            PanelBackMain3D.Location = new Point(20, 20);
            PanelBackMain3D.Name = "PanelBackMain3D";
            PanelBackMain3D.Size = new Size(1388, 812);
            PanelBackMain3D.TabIndex = 33;
            PanelTopConfigration.Controls.Add(BtnClose);
            PanelTopConfigration.Controls.Add(LblTextConfigration);
            PanelTopConfigration.Controls.Add(PictureBoxSettings);
            PanelTopConfigration.Dock = DockStyle.Top;
            PanelTopConfigration.Location = new Point(0, 0);
            PanelTopConfigration.Name = "PanelTopConfigration";
            PanelTopConfigration.Size = new Size(1386, 39);
            PanelTopConfigration.TabIndex = 33;
            LblTextConfigration.Dock = DockStyle.Left;
            LblTextConfigration.Location = new Point(48, 0);
            LblTextConfigration.Name = "LblTextConfigration";
            LblTextConfigration.Size = new Size(900, 39);
            LblTextConfigration.TabIndex = 1;
            LblTextConfigration.Text = "Configuration...";
            LblTextConfigration.TextAlign = ContentAlignment.MiddleLeft;
            PictureBoxSettings.Dock = DockStyle.Left;
            PictureBoxSettings.Image = Resources.Settings_24x24;
            PictureBoxSettings.Location = new Point(0, 0);
            PictureBoxSettings.Name = "PictureBoxSettings";
            PictureBoxSettings.Size = new Size(48, 39);
            PictureBoxSettings.SizeMode = PictureBoxSizeMode.CenterImage;
            PictureBoxSettings.TabIndex = 0;
            PictureBoxSettings.TabStop = false;
            base.AutoScaleDimensions = new SizeF(9f, 21f);
            base.AutoScaleMode = AutoScaleMode.Font;
            CancelButton = BtnClose;
            ClientSize = new Size(1428, 894);
            base.Controls.Add(PanelBackMain3D);
            base.Controls.Add(PanelButtonsBottam);
            base.Controls.Add(PanelThemeRight);
            base.Controls.Add(PanelThemeLeft);
            base.Controls.Add(PanelThemeTop);
            base.Controls.Add(PanelThemeBottam);
            base.Name = "Purchase_BulkItemsSplit_VoucherAddNew_formConfigration";
            Text = " Configuration...";
            FormClosing += new FormClosingEventHandler(Purchase_BulkItemsSplit_VoucherAddNew_formConfigration_FormClosing);
            base.Load += new EventHandler(Purchase_BulkItemsSplit_VoucherAddNew_formConfigration_Load);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)ExpiryDefaultDaysNumericUpDown).EndInit();
            ((ISupportInitialize)Nmp_MrpIncrementValue).EndInit();
            PanelButtonsBottam.ResumeLayout(false);
            PanelCenterMain.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            PanelBackMain3D.ResumeLayout(false);
            PanelTopConfigration.ResumeLayout(false);
            ((ISupportInitialize)PictureBoxSettings).EndInit();
            ResumeLayout(false);
        }

        private decimal valueNUmericUpDown;

        private IContainer components;

        private Panel PanelThemeRight;

        private Panel PanelThemeLeft;

        private Panel PanelThemeTop;

        private Panel PanelThemeBottam;

        private TableLayoutPanel tableLayoutPanel1;

        private Panel PanelTopSpace;

        private Panel PanelLeftSpace;

        private Button BtnClose;

        private Panel PanelButtonsBottam;

        private Button BtnDefaultValues;

        private Button BtnSave;

        private Panel PanelCenterMain;

        private Panel PanelBackMain3D;

        private Panel PanelTopConfigration;

        private Label LblTextConfigration;

        private PictureBox PictureBoxSettings;

        private Label label4;

        private Label label3;

        private Label LblCmbProvideGodownDetail;

        private ComboBox CmbProvideGodownDetail;

        private Label label5;

        private Label label9;

        private Label label10;

        private Label LblCmbProvideExtraDetailBatchNoetc;

        private ComboBox CmbProvideExtraDetailetc;

        private Label label11;

        private ComboBox CmbProvideBarcodeManually;

        private Label label12;

        private Label label16;

        private Label label17;

        private ComboBox CmbProvide_Picture;

        private Label label1;

        private NumericUpDown Nmp_MrpIncrementValue;

        private ComboBox CmbCursorSkip_MRP;

        private Label label19;

        private Label label20;

        private ComboBox CmbCursorSkip_PictureBox;

        private TabControl tabControl1;

        private TabPage tabPage1;

        private TabPage tabPage2;

        private TableLayoutPanel tableLayoutPanel2;

        private Label label22;

        private Label label23;

        private Label label24;

        private Label label25;

        private ComboBox CmbShowBarcode;

        private ComboBox CmbShowStockGroup;

        private Label label26;

        private Label label27;

        private ComboBox CmbShowExtraDetail;

        private Label label28;

        private Label label29;

        private ComboBox CmbShowBarcodeSelfCreatedORNot;

        private Label label30;

        private Label label31;

        private ComboBox CmbShowBarcodeinStarting;

        private Label label36;

        private NumericUpDown ExpiryDefaultDaysNumericUpDown;

        private ComboBox CmbVoucherAskPrint;

        private Label label38;

        private Label LblVoucherAskForPrint;

        private ComboBox CmbShowBtnResetTextBox;

        private Label label41;

        private Label label42;

        private Label label43;

        private Label label44;

        private ComboBox CmbUse_MRPIncrement;

        private Label label47;

        private Label label49;

        private ComboBox CmbSaleRateChangeEverytime;

        private Label label51;

        private Label label6;

        private ComboBox CmbUseOldSaleRateforSplitItem;

        private Label label8;
    }
}
