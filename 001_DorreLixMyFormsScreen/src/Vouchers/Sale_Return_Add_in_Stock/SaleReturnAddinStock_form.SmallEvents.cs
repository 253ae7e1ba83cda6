/*
 * Handles small UI events of the sale-return stock entry form. It fills the expiry and
 * manufacturing date labels from the date picker and clears the size and color selections. On each
 * timer tick it removes link labels from the Tab order, and it sends focus back to the quantity
 * box when focus leaves the picture panel or Add button.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using BusinessLogic_Library;
using BusinessLogic_Library.Utility;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Vouchers;
using DorreLix.Properties;
using UI_Settings = BusinessLogic_Library.Utility.UI_Settings;

namespace DorreLix.MyFormsScreen.Vouchers.Sale_Return_Add_in_Stock;

public partial class SaleReturnAddinStock_form : TempleteSubformNewCreation_form
{
	private void ExpdateTimePicker2_ValueChanged(object sender, EventArgs e)
	{
		LblExpDate.Text = ExpdateTimePicker2.Value.ToShortDateString();
		if (LblMfgDate.Text.Length <= 0)
		{
			// The manufacturing date is filled only while its label is empty: expiry minus
			// GetExpDefaultDays(). With 30 days, an expiry on the 31st gives the 1st.
			LblMfgDate.Text = ExpdateTimePicker2.Value.AddDays(-UI_Settings.UI_SaleReturnItemsAddinStock.GetExpDefaultDays()).ToShortDateString();
		}
	}

	private void LblSizeCMBlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		// Index -1 leaves no size selected.
		CmbSizeStockItems.SelectedIndex = -1;
	}

	private void LblColorCMBlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		CmbColorStockItems.SelectedIndex = -1;
	}

	/// <summary>
	/// Each tick sets TabStop false, so Tab skips these link labels.
	/// </summary>
	private void TimerTabStops_Tick(object sender, EventArgs e)
	{
		LblTxtBarcodeName.TabStop = false;
		LblSizeCMBlinkLabel.TabStop = false;
		LblColorCMBlinkLabel.TabStop = false;
		LblMfgDatelinkLabel.TabStop = false;
		LblExpDatelinkLabel.TabStop = false;
	}

	private void PanelPictureBox_Leave(object sender, EventArgs e)
	{
		TxtQuantity.Select();
		TxtQuantity.Focus();
	}

	private void BtnAdd_Leave(object sender, EventArgs e)
	{
		// Focus jumps to quantity when either the upload link or the picture panel cannot take Tab
		// focus (not a tab stop, disabled or hidden).
		if (!LinkLabelUploadPicture.TabStop || !LinkLabelUploadPicture.Enabled || !LinkLabelUploadPicture.Visible || !PanelPictureBox.TabStop || !PanelPictureBox.Enabled || !PanelPictureBox.Visible)
		{
			TxtQuantity.Select();
			TxtQuantity.Focus();
		}
	}

	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		// Designer components are released only on an explicit dispose; base cleanup always runs.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
