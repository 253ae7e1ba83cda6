/*
 * Part of the opening-stock entry form. It handles the item picture (drag-drop, file dialog, byte
 * conversion, reloading a stored picture), recalculates amount, rate, sale amount and MRP from the
 * quantity and rate boxes, formats the quantity to the selected item unit's decimal places, fills
 * the item, size, colour, godown and rack combo boxes from the cached LogginInformation lists, and
 * assigns barcodes to grid rows. The picture flags (IsChangeImage, OldImage, OldImageBytes) are
 * shared between the picture methods. IsAmountChangeManual gates the reverse rate calculation.
 * BarcodeMain_ID plus a row position yields each row's user barcode. Text-changed handlers are
 * detached while values are written in code, and GetNewBarcode fetches BarcodeMain_ID before
 * ApplayBarcode renumbers the rows.
 */
#pragma warning disable IDE1006
namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.Inventery.OpeningStock
{
  using DorreLix.BasicUtility;
  using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
  using BusinessLogic_Library.Utility;
  using BusinessLogic_Library.AllBasicsTablesData;
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Threading.Tasks;
  using System.Windows.Forms;
  using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

  public partial class Add_OpeningStock_form : TempleteSubformNewCreation_form
  {
    #region "Private Members"
    private IContainer components;
    private ComboBox CmbGodown;
    private ContextMenuStrip ContextMenuStrip1Blank;
    private ComboBox CmbGodownRack;
    private TextBox TxtAmount;
    private Label LblCmbGodownRack;
    private Label LblCmbGodown;
    private Label label8;
    private Label label7;
    private TextBox TxtRate;
    private Label label6;
    private TextBox TxtQuantity;
    private ErrorProvider errorProvider;
    private Panel PanelButtonsBottam;
    private Button BtnClear;
    private Button BtnSave;
    private Button BtnUpdate;
    private Button BtnDelete;
    private Panel PaneSpace1;
    private Panel PanelButtonsTop;
    private Label LblText;
    private Panel PanelClose;
    private Button BtnClose;
    private Panel PanelThemeRight;
    private Panel PanelThemeLeft;
    private Panel PanelThemeTop;
    private Panel PanelThemeBottam;
    private Panel PanelCenterMain;
    private Label label1;
    private Label label10;
    private Label label9;
    private Panel PanelPictureBox;
    private PictureBox PictureBox1;
    private Panel PanelPictureBoxUnder;
    private LinkLabel LinkLabelOldPicture;
    private LinkLabel LinkLabelClearPicture;
    private LinkLabel LinkLabelUploadPicture;
    private Label label12;
    private Label LblTxtNarrationName;
    private Label LblUnitStockItem;
    private Label label3;
    private Label LblSaleRate;
    private TextBox TxtSaleRate;
    private Label LblMrp;
    private TextBox TxtMRP;
    private TextBox TxtBarcode;
    private ComboBox CmbStockItem;
    private TextBox TxtNarration;
    private LinkLabel LblColorCMBlinkLabel;
    private ComboBox CmbColorStockItems;
    private LinkLabel LblSizeCMBlinkLabel;
    private TextBox TxtSerialNo1;
    private Label LblTxtBatchNo;
    private Label LblSerialNo2;
    private TextBox TxtBatchNo;
    private LinkLabel MfgDatelinkLabel;
    private TextBox TxtSerialNo2;
    private DateTimePicker MfgdateTimePicker1;
    private Label LblSerialNo1;
    private Label LblExpDate;
    private ComboBox CmbSizeStockItems;
    private DateTimePicker ExpdateTimePicker2;
    private LinkLabel ExpDatelinkLabel;
    private Label LblMfgDate;
    private Timer timer1;
    private Panel PanelCenterTop;
    private Panel Panel_DtView;
    private DataGridView DTView_Total;
    private DataGridView DTView_List;
    private Button BtnAdd;
    private Label LblSaleAmountName;
    private TextBox TxtSaleAmountValue;
    private LinkLabel LblTxtBarcodeName;
    private DataGridViewTextBoxColumn ClmSrNo;
    private DataGridViewButtonColumn ClmBtnDelete;
    private DataGridViewButtonColumn ClmBtnEdit;
    private DataGridViewTextBoxColumn ClmBarcodeUser;
    private DataGridViewTextBoxColumn ClmItemName;
    private DataGridViewTextBoxColumn ClmStockGroup;
    private DataGridViewTextBoxColumn ClmQuantity;
    private DataGridViewTextBoxColumn ClmUnitName;
    private DataGridViewTextBoxColumn ClmRate;
    private DataGridViewTextBoxColumn ClmAmount;
    private DataGridViewTextBoxColumn ClmSaleRate;
    private DataGridViewTextBoxColumn ClmSaleAmount;
    private DataGridViewTextBoxColumn ClmMRP;
    private DataGridViewTextBoxColumn ClmNarration;
    private DataGridViewTextBoxColumn ClmGodownName;
    private DataGridViewTextBoxColumn ClmGodownRackName;
    private DataGridViewTextBoxColumn ClmBarcodeUser2;
    private DataGridViewTextBoxColumn ClmUserBarcodeCreate_Information;
    private DataGridViewTextBoxColumn ClmBatchNo;
    private DataGridViewTextBoxColumn ClmSerialNo1;
    private DataGridViewTextBoxColumn ClmSerialNo2;
    private DataGridViewTextBoxColumn ClmMFGDate;
    private DataGridViewTextBoxColumn ClmEXPDate;
    private DataGridViewTextBoxColumn ClmSizeName;
    private DataGridViewTextBoxColumn ClmColorName;
    private DataGridViewImageColumn ClmPicture;
    private DataGridViewTextBoxColumn ClmBlankWhiteSpaceBlank;
    private DataGridViewTextBoxColumn ClmBarcodeMainID;
    private DataGridViewTextBoxColumn ClmItemID;
    private DataGridViewTextBoxColumn ClmGodownID;
    private DataGridViewTextBoxColumn ClmGodownRackID;
    private DataGridViewTextBoxColumn ClmSizeID;
    private DataGridViewTextBoxColumn ClmColorID;
    private DataGridViewCheckBoxColumn ClmIsBarcodeUserGenrated;
    private DataGridViewTextBoxColumn ClmUnitDecimalsValue;
    private TextBox TxtExtraBox;
    private TableLayoutPanel tableLayoutPanel1;
    private Panel PanelPictureBoxRightDock;
    private ContextMenuStrip ContextMenuStripConfigration;
    private ToolStripMenuItem ConfigrationToolStripMenuItem;
    #endregion "Private Members"

    #region "Public Members"
    /// <summary>
    /// Checked by GetNewBarcode: a new barcode base is fetched only when this is true.
    /// </summary>
    public bool IsNewRecord { get; set; }

    /// <summary>
    /// In update mode, GenrateRandomBarcode reuses the stored barcode, and ApplayBarcode may blank
    /// and disable the barcode box.
    /// </summary>
    public bool IsUpdateRecord { get; set; }

    /// <summary>
    /// Static, so a value set through one instance of the form is seen by every instance.
    /// </summary>
    public static bool IsConfigrationChanged { get; set; }
    #endregion "Public Members"

    #region "Current Record Global Members"
    /// <summary>
    /// Base barcode number: the grid row at position i is given BarcodeMain_ID + i by
    /// ApplayBarcode, and CheckBarcodeISChange compares against the same sequence.
    /// </summary>
    private int BarcodeMain_ID { get; set; }

    /// <summary>
    /// When true, AmountLeavefunction derives the rate from the typed amount and then clears this
    /// flag, so the reverse calculation runs once per manual edit.
    /// </summary>
    private bool IsAmountChangeManual { get; set; }
    private bool IsMrpChangeManual { get; set; }

    /// <summary>
    /// True while the barcode text is a random or stored number. CheckBarcodeISChange and
    /// ApplayBarcode clear it when the text follows the BarcodeMain_ID sequence.
    /// </summary>
    private bool IsBarcode_UserCreated { get; set; }

    /// <summary>
    /// Set when a picture is placed by drag-drop or the file dialog. DefaultPictureSetting and
    /// ClearPictureBoxfunction reset it.
    /// </summary>
    private bool IsChangeImage { get; set; }

    /// <summary>
    /// True only when the shown picture was loaded from the stored record's Picture bytes, which
    /// are then kept in OldImageBytes.
    /// </summary>
    private bool OldImage { get; set; }
    #endregion "Current Record Global Members"

    #region "Form Events"

    #region "Picture Box Functions"
    //Picture Drag Event
    private void PanelPictureBoxDragDrop_function(object sender, DragEventArgs e)
    {
      // Only the first dropped file is used; drops that carry no file list are ignored without
      // touching the current picture.
      try
      {
        if (e.Data != null)
        {
          var FileName = e.Data.GetData(DataFormats.FileDrop);

          if (FileName != null)
          {
            // The pattern match both checks the payload type and gives typed access, so a drop of
            // non-file data falls through here.
            if (FileName is string[] Files)
            {
              if (Files.Length > 0)
              {
                var imageObj = UI_UtilityMethods_Erp.GetImageForPictureBox(Files[0]);
                // If the helper cannot produce an image, the existing picture and IsChangeImage
                // stay as they were.
                if (imageObj != null)
                {
                  PictureBox1.Image = imageObj;
                  IsChangeImage = true;
                }
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        UsersUISettings_BAL.ExceptionMessage(ex);
      }
    }

    //PictureBox Upload By OpenPictureFileDialogBox
    private void OpenPictureDialogBox_Selection()
    {
      var Path = UI_UtilityMethods_Erp.OpenPictureFileDialog();
      // An empty path leaves the current picture and flag unchanged.
      if (Path.Length > 0)
      {
        PictureBox1.Image = Image.FromFile(Path);
        IsChangeImage = true;
      }
    }

    /// Convert PictureBox Image To Bytes
    private byte[] GetBytes(PictureBox pictureBox)
    {
      return UI_UtilityMethods_Erp.GetBytesFromPictureBox(pictureBox);
    }

    /// Convert Bytes To Image
    private Image GetImage(byte[] picturebyteArray)
    {
      // An empty array yields null so the picture box shows nothing. A null array is not handled
      // here, so callers test for null first, as DefaultPictureSetting does.
      if (picturebyteArray.Length != 0)
      {
        return UI_UtilityMethods_Erp.GetImageForPictureBox(picturebyteArray);
      }
      return null;
    }

    ///Picture Management
    private void DefaultPictureSetting()
    {
      // Every flag and the image are reset before any stored picture is reloaded, so a record
      // without a picture ends with an empty box and OldImage false.
      IsChangeImage = false;
      PictureBox1.Image = null;

      OldImage = false;
      OldImageBytes = Array.Empty<byte>();

      // An ID above zero means a saved main record is being edited, and its picture is used.
      // Otherwise the picture comes from OpeningStock_DataEdit.
      if (UpdateMainRecord.ID > 0)
      {
        var CStck = UpdateMainRecord;
        if (CStck.Picture != null && CStck.Picture.Length != 0)
        {
          PictureBox1.Image = GetImage(CStck.Picture);
          OldImage = true;
          OldImageBytes = CStck.Picture;
        }
      }
      else
      {
        var CStck = OpeningStock_DataEdit;
        if (CStck.Picture != null && CStck.Picture.Length != 0)
        {
          PictureBox1.Image = GetImage(CStck.Picture);
          OldImage = true;
          OldImageBytes = CStck.Picture;
        }
      }
    }

    /// <summary>
    /// Unlike DefaultPictureSetting, this does not reload any stored picture: the box ends empty
    /// with no old bytes kept.
    /// </summary>
    private void ClearPictureBoxfunction()
    {
      IsChangeImage = false;
      OldImage = false;
      OldImageBytes = Array.Empty<byte>();
      PictureBox1.Image = null;
    }
    #endregion

    // TextBox Amount Calculation Function
    private void CalculateValues()// Value Calcultion Funcations
    {
      try
      {
        // Example: quantity 2.5 and rate 10.333 give 25.8325, which Math.Round with its default
        // midpoint-to-even rule turns into 25.83.
        decimal Quantity = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
        decimal Rate = UtilityMethods_BAL.Convert_ToDecimal(TxtRate.Text.Trim());
        TxtAmount.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(Math.Round(Quantity * Rate, 2));
        // The sale amount and MRP depend on the same quantity, so they are refreshed every time
        // the amount is.
        SaleAmountCalculate();
      }
      catch (Exception ex)
      {
        UsersUISettings_BAL.ExceptionMessage(ex);
      }
    }
    // Amount Value Change Manualy And On Leave Amount Calculation
    private void AmountLeavefunction()
    {
      try
      {
        if (IsAmountChangeManual)
        {
          IsAmountChangeManual = false;
          // Detached so that writing the rate below does not fire TxtRate_TextChanged and
          // recalculate the amount that was just typed. It is reattached at the end.
          TxtRate.TextChanged -= TxtRate_TextChanged;
          //Quantity

          decimal Quantity = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
          decimal Amount = UtilityMethods_BAL.Convert_ToDecimal(TxtAmount.Text.Trim());
          if (Quantity > 0 && Amount > 0)
          {
            // Example: amount 100 and quantity 3 give a rate of 33.3333…, and both boxes are then
            // formatted to two decimals.
            TxtRate.Text = (Amount / Quantity).ToString();
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtRate); //Amount Decimal Places
            UtilityMethods_BAL.SetValue_WithDecimal_2(TxtAmount); //Amount Decimal Places
          }
          else
          {
            // A positive quantity with a zero or negative amount resets only the rate. A zero or
            // negative quantity resets both the rate and the amount.
            if (Quantity > 0)
            {
              TxtRate.Text = MinimumValueRs0;
            }
            else
            {
              TxtRate.Text = MinimumValueRs0;
              TxtAmount.Text = MinimumValueRs0;
            }
          }

          TxtRate.TextChanged += TxtRate_TextChanged;
        }
      }
      catch (Exception ex)
      {
        UsersUISettings_BAL.ExceptionMessage(ex);
      }
    }
    // Quantity Value Change and Quantity Decimal Value Changes
    private void QuantityLeavefunction()
    {
      try
      {
        // Both handlers are detached so that formatting the quantity, or resetting all three
        // boxes, does not trigger recalculation part-way through.
        TxtQuantity.TextChanged -= TxtQuantity_TextChanged;
        TxtRate.TextChanged -= TxtRate_TextChanged;
        string Quantity = TxtQuantity.Text.Trim();

        // Invalid text resets quantity, rate and amount. A valid value of zero or less is left
        // exactly as typed.
        if (UtilityMethods_BAL.IsValid_Decimal(Quantity)) //Chech Decimal Value Valid Or Not
        {
          if (UtilityMethods_BAL.Convert_ToDecimal(Quantity) > 0)
          {
            if (CmbStockItem.SelectedIndex != -1)
            {
              int StockItemID = Convert.ToInt32(CmbStockItem.SelectedValue);

              // The item and its unit are looked up in the cached lists. If either is not found,
              // the quantity keeps its typed format.
              StockItem_D StckItem = LogginInformation.StockItemList.Find(x => x.ID == StockItemID);
              if (StckItem != null)
              {
                //Stock Unit
                StockUnit_D StckUnit = LogginInformation.StockUnitList.Find(x => x.ID == StckItem.UnitID);
                if (StckUnit != null)
                {
                  // Example: a unit with 3 decimals sends "2.5" through SetValue_WithDecimal_3.
                  // Decimal counts other than 0 to 3 leave the text untouched.
                  switch (StckUnit.NumberOfDecimal)
                  {
                    case 0:
                      UtilityMethods_BAL.SetValue_WithDecimal_0(TxtQuantity);
                      break;
                    case 1:
                      UtilityMethods_BAL.SetValue_WithDecimal_1(TxtQuantity);
                      break;
                    case 2:
                      UtilityMethods_BAL.SetValue_WithDecimal_2(TxtQuantity);
                      break;
                    case 3:
                      UtilityMethods_BAL.SetValue_WithDecimal_3(TxtQuantity);
                      break;
                  }
                }
              }
            }
          }
        }
        else
        {
          TxtQuantity.Text = MinimumValue0;
          TxtRate.Text = MinimumValueRs0;
          TxtAmount.Text = MinimumValueRs0;
        }

        TxtQuantity.TextChanged += TxtQuantity_TextChanged;
        TxtRate.TextChanged += TxtRate_TextChanged;
      }
      catch (Exception ex)
      {
        UsersUISettings_BAL.ExceptionMessage(ex);
      }
    }

    // Sale Amount Calculate
    private void SaleAmountCalculate()
    {
      try
      {
        decimal SaleRate = UtilityMethods_BAL.Convert_ToDecimal(TxtSaleRate.Text.Trim());
        decimal Quantity = UtilityMethods_BAL.Convert_ToDecimal(TxtQuantity.Text.Trim());
        // Example: quantity 4 at sale rate 50.125 gives 200.5, rounded to two places.
        decimal SaleAmount = Math.Round(Quantity * SaleRate, 2);
        TxtSaleAmountValue.Text = UtilityMethods_BAL.SetValue_WithDecimal_2(SaleAmount);

        //MRP Calculation
        var Increment = UI_Settings.UI_OpeningStock_AddNew.GetMRPIncrement();
        // MRP is the sale amount plus Increment percent of it. For example, a sale amount of 200
        // with Increment 10 gives 220. It is based on the line's sale amount, not the per-unit
        // sale rate.
        TxtMRP.Text = UtilityMethods_BAL.SetValue_WithDecimal_2((SaleAmount * Increment / 100) + SaleAmount);
      }
      catch (Exception ex)
      {
        // The cursor is reset before the message box appears, so an error during a wait cursor
        // does not leave it showing.
        System.Windows.Forms.Cursor.Current = Cursors.Default;
        _ = MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    // Check ID In ComboBox Found Or Not
    private bool ISValueID_inComBoBox(int primaryKey, ComboBox comboBox)
    {
      try
      {
        // The argument is matched by reference against this form's five combo boxes. Any other
        // combo box returns false.
        if (comboBox == CmbStockItem)
        {
          // Each item is cast to the expected data class. An item of another type throws, the
          // exception is shown by the catch, and the method returns false.
          foreach (StockItem_D stockItem in CmbStockItem.Items)
          {
            if (stockItem.ID == primaryKey)
            {
              return true;
            }
          }
        }
        else if (comboBox == CmbGodown)
        {
          foreach (StockGodown_D godWn in CmbGodown.Items)
          {
            if (godWn.ID == primaryKey)
            {
              return true;
            }
          }
        }
        else if (comboBox == CmbGodownRack)
        {
          foreach (StockGodownRack_D godWn in CmbGodownRack.Items)
          {
            if (godWn.ID == primaryKey)
            {
              return true;
            }
          }
        }
        else if (comboBox == CmbSizeStockItems)
        {
          foreach (StockItemSizes_D sizes in CmbSizeStockItems.Items)
          {
            if (sizes.ID == primaryKey)
            {
              return true;
            }
          }
        }
        else if (comboBox == CmbColorStockItems)
        {
          foreach (StockItemColors_D colors in CmbColorStockItems.Items)
          {
            if (colors.ID == primaryKey)
            {
              return true;
            }
          }
        }
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show(ex.Message);
      }

      return false;
    }


    #region ComboBox
    ///Load Stock Item Dropdown
    private void LoadStockItems()
    {
      try
      {
        var List = LogginInformation.StockItemList;
        // The source is set to null first so the old binding is dropped before the list is bound
        // again.
        CmbStockItem.DataSource = null;
        CmbStockItem.DataSource = List;
        CmbStockItem.ValueMember = StockItemEnum.ID.ToString();
        CmbStockItem.DisplayMember = StockItemEnum.ItemName.ToString();
        CmbStockItem.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        // Suggestions come from a custom list of item names built below, rather than from the
        // bound items.
        CmbStockItem.AutoCompleteSource = AutoCompleteSource.CustomSource;
        CmbStockItem.MaxDropDownItems = 15;
        CmbStockItem.DropDownHeight = 106;
        // No item starts selected, so the unit label and quantity formatting wait for a user
        // choice.
        CmbStockItem.SelectedIndex = -1;
        var AutoCompleteList = new AutoCompleteStringCollection();
        foreach (var item in List)
        {
          _ = AutoCompleteList.Add(item.ItemName);
        }
        CmbStockItem.AutoCompleteCustomSource = AutoCompleteList;
      }
      catch (Exception ex)
      {
        UsersUISettings_BAL.ExceptionMessage(ex);
      }
    }
    ///Load Stock Item Sizes Dropdown
    private void LoadStockItemSizes()
    {
      // This method has no try/catch, so any exception reaches the caller. The same holds for
      // LoadStockItemColors.
      var List = LogginInformation.StockItemSizesList;
      CmbSizeStockItems.DataSource = null;
      CmbSizeStockItems.DataSource = List;
      CmbSizeStockItems.ValueMember = StockItemSizesEnum.ID.ToString();
      CmbSizeStockItems.DisplayMember = StockItemSizesEnum.SizeName.ToString();
      CmbSizeStockItems.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      CmbSizeStockItems.AutoCompleteSource = AutoCompleteSource.CustomSource;
      CmbSizeStockItems.MaxDropDownItems = 5;
      CmbSizeStockItems.DropDownHeight = 106;
      CmbSizeStockItems.SelectedIndex = -1;
      var AutoCompleteList = new AutoCompleteStringCollection();
      foreach (var item in List)
      {
        _ = AutoCompleteList.Add(item.SizeName);
      }
      CmbSizeStockItems.AutoCompleteCustomSource = AutoCompleteList;
    }
    ///Load Stock Item Colors Dropdown
    private void LoadStockItemColors()
    {
      var List = LogginInformation.StockItemColorsList;
      CmbColorStockItems.DataSource = null;
      CmbColorStockItems.DataSource = List;
      CmbColorStockItems.ValueMember = StockItemColorsEnum.ID.ToString();
      CmbColorStockItems.DisplayMember = StockItemColorsEnum.ColorName.ToString();
      CmbColorStockItems.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      CmbColorStockItems.AutoCompleteSource = AutoCompleteSource.CustomSource;
      CmbColorStockItems.MaxDropDownItems = 5;
      CmbColorStockItems.DropDownHeight = 106;
      CmbColorStockItems.SelectedIndex = -1;
      var AutoCompleteList = new AutoCompleteStringCollection();
      foreach (var item in List)
      {
        _ = AutoCompleteList.Add(item.ColorName);
      }
      CmbColorStockItems.AutoCompleteCustomSource = AutoCompleteList;
    }
    ///Load Stock Godown ComboBox
    private void LoadStockGodownItems()
    {
      try
      {
        var List = LogginInformation.StockGodownList;

        CmbGodown.DataSource = null;
        CmbGodown.DataSource = List;
        CmbGodown.ValueMember = StockGodownEnum.ID.ToString();
        CmbGodown.DisplayMember = StockGodownEnum.StockGodownName.ToString();
        CmbGodown.AutoCompleteSource = AutoCompleteSource.ListItems;
        CmbGodown.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        // DropDownList allows only listed godowns to be picked; free text cannot be typed.
        CmbGodown.DropDownStyle = ComboBoxStyle.DropDownList;
        CmbGodown.MaxDropDownItems = 15;
        CmbGodown.DropDownHeight = 106;
        // The default main godown is selected only if its ID is present in the bound list;
        // otherwise the selection is left as the binding made it.
        if (ISValueID_inComBoBox((int)StockGodown_DefaultValuesEnum.ID_Main, CmbGodown))
        {
          CmbGodown.SelectedValue = (int)StockGodown_DefaultValuesEnum.ID_Main;    //Set To Default Main Godown
        }
      }
      catch (Exception ex)
      {
        UsersUISettings_BAL.ExceptionMessage(ex);
      }
    }
    ///Godown Selection Index Change Event
    private void Godown_IndexChanged_function()
    {
      try
      {
        // With no godown selected, ID 0 is passed to the rack service.
        int GodownID = 0;
        if (CmbGodown.SelectedIndex != -1)
        {
          GodownID = UtilityMethods_BAL.Convert_ToInt32(CmbGodown.SelectedValue);
        }
        var list = new System.Collections.Generic.List<StockGodownRack_D>();
        list = StockGodownRack_Service.GetDataBYGodownID(GodownID); //Rack List By GodownID
        CmbGodownRack.DataSource = null;
        CmbGodownRack.DataSource = list;
        CmbGodownRack.ValueMember = StockGodownRackEnum.ID.ToString();
        CmbGodownRack.DisplayMember = StockGodownRackEnum.RackName.ToString();
        CmbGodownRack.AutoCompleteSource = AutoCompleteSource.ListItems;
        CmbGodownRack.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        CmbGodownRack.DropDownStyle = ComboBoxStyle.DropDownList;
        CmbGodownRack.MaxDropDownItems = 15;
        CmbGodownRack.DropDownHeight = 106;
        // The first rack is selected automatically; an empty rack list leaves no rack selected.
        if (CmbGodownRack.Items.Count > 0)
        {
          CmbGodownRack.SelectedIndex = 0; //Set First Index
        }
      }
      catch (Exception ex)
      {
        UsersUISettings_BAL.ExceptionMessage(ex);
      }
    }

    ///StockItem Selection Index Change Event
    private void StockItem_IndexChanged_function()
    {
      try
      {
        // The label is cleared first, so no selection or an unknown item leaves the unit blank.
        LblUnitStockItem.Text = string.Empty;
        if (CmbStockItem.SelectedIndex != -1)
        {
          //Get Unit And Number Of Decimal Point Value
          int StckID = UtilityMethods_BAL.Convert_ToInt32(CmbStockItem.SelectedValue);
          StockItem_D StckItem = LogginInformation.StockItemList.Find(x => x.ID == StckID);
          if (StckItem != null)
          {
            LblUnitStockItem.Text = StckItem.UnitName;
            // Reformats the current quantity to the decimal places of the newly selected item's
            // unit.
            QuantityLeavefunction(); //Numner of Decimal Check
          }
        }
      }
      catch (Exception ex)
      {
        System.Windows.Forms.Cursor.Current = Cursors.Default;
        _ = MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    #endregion

    #region Barcode
    /// Check Or Set Random Barcode and Product Barcode
    private void GenrateRandomBarcode()
    {
      // An update whose record already has a positive barcode keeps that barcode and its stored
      // flag. All other cases get a random number and the flag set to true.
      if (IsUpdateRecord && UpdateMainRecord.UserBarcodeNumber > 0)
      {
        TxtBarcode.Text = UpdateMainRecord.UserBarcodeNumber.ToString();
        IsBarcode_UserCreated = UpdateMainRecord.IsBarcodeUserGenrated;
      }
      else
      {
        IsBarcode_UserCreated = true;
        TxtBarcode.Text = BarcodeService.GenrateRandomNumber().ToString();
      }
    }
    /// Check IF Barcode_User Value Change Set false value Because Not Repet ID Again In Below Line
    private void CheckBarcodeISChange()
    {
      if (IsBarcode_UserCreated)
      {
        //Check If Value Manualy Set To Setting Number
        int TotalFirstBarcodeNow = BarcodeMain_ID;
        // While a grid row is being edited, the expected barcode is for that row's position.
        // Otherwise it is for the next new row. Example: base 500 with 3 rows and no edit expects
        // GetUserBarcode(503).
        if (RowIndex_dataGridViewList != -1)
        {
          TotalFirstBarcodeNow += RowIndex_dataGridViewList;
        }
        else
        {
          TotalFirstBarcodeNow += DTView_List.RowCount;
        }

        string NewUserBarcode = BarcodeService.GetUserBarcode(TotalFirstBarcodeNow).ToString();
        // If the typed text equals the generated sequence value, the barcode is treated as
        // automatic rather than user-created.
        if (TxtBarcode.Text.Trim() == NewUserBarcode)  //More Then 1 Item In Line
        {
          IsBarcode_UserCreated = false;
        }
      }
    }

    ///Applay New Barcode
    private void ApplayBarcode()
    {
      try
      {
        // The flag is cleared because the barcode set below comes from the BarcodeMain_ID
        // sequence.
        IsBarcode_UserCreated = false;
        //Check If Value Manualy Set To Setting Number
        int TotalFirstBarcodeNow = BarcodeMain_ID;
        if (RowIndex_dataGridViewList != -1)
        {
          TotalFirstBarcodeNow += RowIndex_dataGridViewList;
        }
        else
        {
          TotalFirstBarcodeNow += DTView_List.RowCount;
        }

        if (IsUpdateRecord)
        {
          // When an existing line is being updated in update mode, the barcode box is emptied and
          // disabled instead of being given a sequence value.
          if (BtnAdd.Text == ButtonName._Update.ToString())
          {
            TxtBarcode.Text = string.Empty;
            TxtBarcode.Enabled = false;
            LblTxtBarcodeName.Enabled = false;
          }
          else
          {
            TxtBarcode.Text = BarcodeService.GetUserBarcode(TotalFirstBarcodeNow).ToString();
          }
        }
        else
        {
          TxtBarcode.Text = BarcodeService.GetUserBarcode(TotalFirstBarcodeNow).ToString();
        }

        // Rows are renumbered in grid order from the base. For example, base 500 gives main IDs
        // 500, 501 and 502 to three rows, so deleting or inserting a row shifts the later numbers.
        int BarcodeMainIDNow = BarcodeMain_ID;
        //Add Same Item Multiple Times In Datagridview
        foreach (DataGridViewRow rowNow in DTView_List.Rows)
        {
          //Change Barcode ID Value
          rowNow.Cells[ClmBarcodeMainID.Name].Value = BarcodeMainIDNow;

          //Change User Barcode Auto Generated Value Only When Manual Value Not Enter(IsBarcodeUserGenrated)
          int Barcode = BarcodeService.GetUserBarcode(BarcodeMainIDNow);
          // A row's user barcode is overwritten only when it was not user-generated and differs
          // from the sequence value, so manually entered barcodes survive renumbering.
          if ((!Convert.ToBoolean(rowNow.Cells[ClmIsBarcodeUserGenrated.Name].Value)) && (Convert.ToString(rowNow.Cells[ClmBarcodeUser.Name].Value) != Barcode.ToString()))
          {
            rowNow.Cells[ClmBarcodeUser.Name].Value = Barcode;
          }

          BarcodeMainIDNow += 1;
        }
      }
      catch (Exception ex)
      {
        System.Windows.Forms.Cursor.Current = Cursors.Default;
        _ = MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    ///Get New Barcode
    private async void GetNewBarcode()
    {
      // The method is async void, so this catch is the only place that sees errors from the
      // awaited task.
      try
      {
        if (IsNewRecord)
        {
          // The service call runs on the thread pool. The await resumes on the UI thread, so
          // ApplayBarcode can safely touch controls after BarcodeMain_ID is set.
          await Task.Run(() => BarcodeMain_ID = BarcodeService.GetNewBarCode());
          ApplayBarcode();
        }
      }
      catch (Exception ex)
      {
        System.Windows.Forms.Cursor.Current = Cursors.Default;
        _ = MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    #endregion Barcode
    #endregion "Form Events"
  }
}
