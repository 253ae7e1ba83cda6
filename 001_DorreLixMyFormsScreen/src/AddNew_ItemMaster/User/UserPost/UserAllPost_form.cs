/*
 * A list screen for user posts: it reads every post through UserPost_Service, fills a grid with a
 * serial number, a hidden key, the post name and how many users hold that post, and feeds the
 * names to the search box's autocomplete. Clicks on the grid's Edit or Delete button cells go to
 * the edit form or the delete checks. Double-click, Enter and Space ask for confirmation and then
 * open the edit form. After an edit, a create or a successful delete, the list is reloaded from
 * the database. Searching replaces the grid rows with the matches, and an empty search box brings
 * back the full list. Opening, closing and deleting are logged through
 * UsersCompanyFormsActivity_Service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using BusinessLogic_Library.AllBasicsTablesData;
using BusinessLogic_Library.TablesLogic;
using BusinessLogic_Library.Utility;
using CrystalDecisions.CrystalReports.Engine;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using DorreLix.MyFormsScreen.Reporting.ReportBasicClasses;
using DorreLix.Properties;
using BasicUtility = DorreLix.BasicUtility;
namespace DorreLix.MyFormsScreen.AddNew_ItemMaster.User.UserPost
{
	public class UserAllPost_form : TempleteSubform_form
	{
		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private IContainer components;

		private Label LblUserPostName;

		private Label LblTotalGridViewRows;

		private Label LblText;

		private Button BtnNewCreate;

		private Button BtnReload;

		private Button BtnPrint;

		private ComboBox CmbPrintFormats;

		private Panel Panel_PrintButtons;

		private Panel PanelButtonsTop;

		private TextBox TxtSearch;

		private Button BtnSearch;

		private Panel PanelTxtSearch;

		private Label LblSpace3;

		private Panel PanelSearchBoxOuter;

		private DataGridView DTView_List;

		private Panel PanelCenterMain;

		private Label LblSpace2;

		private Panel PanelThemeLeft;

		private Panel PanelThemeTop;

		private Panel PanelThemeBottam;

		private Panel PanelThemeRight;

		private DataGridViewTextBoxColumn ClmSrNo;

		private DataGridViewTextBoxColumn ClmPrimaryKey;

		private DataGridViewButtonColumn ClmBtnEdit;

		private DataGridViewTextBoxColumn ClmPostName;

		private DataGridViewTextBoxColumn ClmUsersCount;

		private DataGridViewButtonColumn ClmBtnDelete;

		/// <summary>
		/// Holds the hover texts that FormLoadFunction sets on the buttons and the search box.
		/// </summary>
		private ToolTip TooltipText { get; set; } = new ToolTip();


		/// <summary>
		/// Blocks the buttons and the grid while a load or delete runs. It leaves the cursor alone,
		/// and ButtonsEnabled is what puts back the default cursor.
		/// </summary>
		private void ButtonsDisabled()
		{
			BtnSearch.Enabled = false;
			BtnReload.Enabled = false;
			BtnNewCreate.Enabled = false;
			BtnPrint.Enabled = false;
			DTView_List.Enabled = false;
		}

		private void ButtonsEnabled()
		{
			BtnSearch.Enabled = true;
			BtnReload.Enabled = true;
			BtnNewCreate.Enabled = true;
			BtnPrint.Enabled = true;
			DTView_List.Enabled = true;
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// TextChanged is unhooked during the clear because TxtSearch_TextChanged reloads from the
		/// database when the text becomes empty. LoadDatafromDatabase calls this method, so
		/// clearing with the handler attached would start a second reload inside the first one.
		/// </summary>
		private void SearchBoxClear()
		{
			if (!string.IsNullOrEmpty(TxtSearch.Text))
			{
				TxtSearch.TextChanged -= new EventHandler(TxtSearch_TextChanged);
				TxtSearch.Clear();
				TxtSearch.TextChanged += new EventHandler(TxtSearch_TextChanged);
			}
		}

		/// <summary>
		/// Reads all posts once, then uses the same list for both the autocomplete suggestions and
		/// the grid rows.
		/// </summary>
		private void LoadDatafromDatabase()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				ButtonsDisabled();
				SearchBoxClear();
				List<UserPost_D> userPostList = UserPost_Service.ReadData();
				// A new collection is built on each load, so names of posts that no longer exist
				// drop out of the suggestions.
				AutoCompleteStringCollection autoCompleteStringCollection = new AutoCompleteStringCollection();
				foreach (UserPost_D item in userPostList)
				{
					autoCompleteStringCollection.Add(item.UserPostName);
				}
				TxtSearch.AutoCompleteCustomSource = autoCompleteStringCollection;
				AssignData_dataGridViewList(userPostList);
				// Buttons are enabled here, or by the catch, which also shows the error, if the
				// read throws.
				ButtonsEnabled();
			}
			catch (Exception e)
			{
				ButtonsEnabled();
				UsersUISettings_BAL.ExceptionMessage(e);
			}
		}

		/// <summary>
		/// Rebuilds the grid row by row. Each post costs one extra User_Service call to count the
		/// users holding it, so the load time grows with the number of posts.
		/// </summary>
		private void AssignData_dataGridViewList(List<UserPost_D> list)
		{
			try
			{
				if (DTView_List.RowCount > 0)
				{
					DTView_List.Rows.Clear();
				}
				foreach (UserPost_D item in list)
				{
					DTView_List.Rows.Add();
					// The grid does not allow user-added rows, so the last row is always the one
					// just added. Its serial number is the row count after the Add: the first post
					// gets "1", the third gets "3".
					int num = DTView_List.RowCount - 1;
					DTView_List.Rows[num].Cells[ClmSrNo.Name].Value = DTView_List.RowCount.ToString();
					DTView_List.Rows[num].Cells[ClmPrimaryKey.Name].Value = ((CommanFeilds_BAL)item).ID;
					DTView_List.Rows[num].Cells[ClmPostName.Name].Value = item.UserPostName;
					// The count cell starts empty and is filled only for a positive count, so a
					// post held by no user shows a blank instead of 0.
					DTView_List.Rows[num].Cells[ClmUsersCount.Name].Value = "";
					int num2 = User_Service.CountTheTotalPostGiventoUsers(item);
					if (num2 > 0)
					{
						DTView_List.Rows[num].Cells[ClmUsersCount.Name].Value = num2;
					}
					// Posts whose ID is at or below the value General.GetHashCode() returns get a
					// blank Delete button. Switching off the column text makes the cell show its
					// own value, which is set to "". EditDataGridViewList compares that value with
					// the Delete name, so clicking the blank button does nothing.
					if (((CommanFeilds_BAL)item).ID <= UserPostEnum_DefaultValues.General.GetHashCode())
					{
						DataGridViewButtonCell deleteCell = (DataGridViewButtonCell)DTView_List.Rows[num].Cells[ClmBtnDelete.Name];
						deleteCell.UseColumnTextForButtonValue = false;
						deleteCell.ReadOnly = false;
						deleteCell.Value = "";
						deleteCell.ReadOnly = true;
					}
				}
				if (DTView_List.RowCount > 0)
				{
					// The heading label shows the first row's post name. It keeps its previous
					// text when that name is empty, and is cleared only when the grid has no rows.
					string text = DTView_List.Rows[0].Cells[ClmPostName.Name].Value.ToString();
					if (!string.IsNullOrEmpty(text))
					{
						LblUserPostName.Text = text;
					}
				}
				else
				{
					LblUserPostName.Text = "";
				}
				LblTotalGridViewRows.Text = "Total User Post :-  " + DTView_List.RowCount.ToString();
				if (DTView_List.RowCount > 0)
				{
					DTView_List.Select();
					DTView_List.Focus();
				}
			}
			catch (Exception e)
			{
				UsersUISettings_BAL.ExceptionMessage(e);
			}
		}

		/// <summary>
		/// Opens the edit form only for a record with a positive ID and a non-empty name. The grid
		/// is reloaded after ShowDialog_FullScreen returns, so changes made in the form appear in
		/// the list.
		/// </summary>
		private void OpenFormbyEditfunction(UserPost_D data)
		{
			try
			{
				if (data != null && ((CommanFeilds_BAL)data).ID > 0 && !string.IsNullOrEmpty(data.UserPostName))
				{
					NewUserPost_form frm = new NewUserPost_form
					{
						IsUpdateRecord = true,
						UpdateMainRecord = data
					};
					BasicUtility.OpenForms_inTabControl.ShowDialog_FullScreen(frm);
					LoadDatafromDatabase();
				}
			}
			catch (Exception e)
			{
				UsersUISettings_BAL.ExceptionMessage(e);
			}
		}

		/// <summary>
		/// Handles single clicks that CellClick passes on. The clicked cell's value decides the
		/// action: a button cell reports its column text, such as "Edit" or "Delete".
		/// </summary>
		private async void EditDataGridViewList(DataGridViewRow row, DataGridViewCell currentCell)
		{
			try
			{
				Cursor.Current = Cursors.Default;
				string value = UtilityMethods_BAL.Convert_ToString(currentCell.Value);
				int columnIndex = currentCell.ColumnIndex;
				// A click on any other column stops here unless that cell is empty. An empty cell,
				// such as a blank user count, goes on to fetch the record but then leaves at the
				// column checks below.
				if (columnIndex != ClmBtnEdit.Index && columnIndex != ClmBtnDelete.Index && value != string.Empty)
				{
					return;
				}
				int num = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
				if (num <= 0)
				{
					return;
				}
				// The record is read again by ID, so edit and delete act on the current database
				// row and not on the text shown in the grid.
				UserPost_D data = UserPost_Service.GetUserPostFullDetaByID(num);
				if (data == null || ((CommanFeilds_BAL)data).ID <= 0)
				{
					return;
				}
				if (columnIndex == ClmBtnEdit.Index && value == ButtonName.Edit.ToString())
				{
					OpenFormbyEditfunction(data);
				}
				else
				{
					if (columnIndex != ClmBtnDelete.Index || !(value == ButtonName.Delete.ToString()))
					{
						return;
					}
					// Checks the system-default range a second time with
					// TabelsDefaultValues.UserPost_EndValue. This check is separate from the blank
					// button set in the grid.
					if (((CommanFeilds_BAL)data).ID <= TabelsDefaultValues.UserPost_EndValue)
					{
						UsersUISettings_BAL.MessageSystemDefault_PermissionDenied("This is system default User Post/Designation, You can't Delete this.");
						return;
					}
					if (!UserPost_Service.IsDataOkforDelete(data))
					{
						return;
					}
					// Any positive count of rows that refer to this post's table and ID blocks the
					// delete, and that count is shown in the message.
					int num2 = CheckRowisUsed_Service.UsedRowCounts(((CommanFeilds_BAL)data).TableID, ((CommanFeilds_BAL)data).ID);
					if (num2 > 0)
					{
						string notDeleteMessage = "It Can't be Delete Because, This Post/Designation assign to User's ";
						UsersUISettings_BAL.Message_NotDelete(num2, notDeleteMessage);
					}
					else
					{
						string message = "Do You Want To Delete this User Post...  (" + data.UserPostName + ")  And All Their Software Using Permissions";
						// The confirmation answers Yes or No (Esc or closing the box is No); only Yes
						// goes ahead with the delete.
						if (UsersUISettings_BAL.Message_DeleteConfirmation(message, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, soundplay: true) != DialogResult.No)
						{
							// The buttons stay disabled while the activity log entry and the
							// delete run on a pool thread. The log entry is written before the
							// delete, so it is recorded even when the delete returns false. The
							// await resumes on the UI thread, where isdelete is read.
							ButtonsDisabled();
							bool isdelete = false;
							try
							{
							await Task.Run(delegate
							{
								UsersCompanyFormsActivity_Service.Insert(base.Name, AllTablesNameEnum.UserPost.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Delete);
								isdelete = UserPost_Service.Delete(data);
							});
							}
							finally
							{
							// Buttons are enabled again before the result is checked, so the
							// screen is usable even when the delete returns false or throws.
							ButtonsEnabled();
							}
							// Only a successful delete shows the notification and reloads the
							// list.
							if (isdelete)
							{
								BasicUtility.UI_UtilityMethods_Erp.ShowNotification(BasicUtility.NotifiValueEnum.Delete);
								LoadDatafromDatabase();
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				UsersUISettings_BAL.ExceptionMessage(e);
			}
		}

		/// <summary>
		/// The path for double-click, Enter and Space. It asks for confirmation with the first
		/// button as default, and any answer other than No opens the edit form.
		/// </summary>
		private void EditDataGridViewList2(DataGridViewRow row)
		{
			try
			{
				int num = UtilityMethods_BAL.Convert_ToInt32(row.Cells[ClmPrimaryKey.Name].Value);
				if (num <= 0)
				{
					return;
				}
				UserPost_D userPost_D = UserPost_Service.GetUserPostFullDetaByID(num);
				if (userPost_D != null && ((CommanFeilds_BAL)userPost_D).ID > 0)
				{
					if (UsersUISettings_BAL.Message_EditConfirmation("Do you Want to Edit this User Post...", MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, soundplay: true) != DialogResult.No)
					{
						OpenFormbyEditfunction(userPost_D);
					}
				}
			}
			catch (Exception e)
			{
				UsersUISettings_BAL.ExceptionMessage(e);
			}
		}

		/// <summary>
		/// Replaces the designer's column widths of 150 with fixed widths and lets the post name
		/// column take the remaining space. It also hides the key column and changes the header
		/// texts at run time.
		/// </summary>
		private void ShowAndHideDataGridViewList()
		{
			UtilityMethods_BAL.SetEqual_UIfor_DataGridViewMain(DTView_List, this.Font, this.BackColor);
			DTView_List.Columns[ClmSrNo.Name].Width = 40;
			DTView_List.Columns[ClmBtnEdit.Name].Width = 80;
			DTView_List.Columns[ClmBtnDelete.Name].Width = 80;
			DTView_List.Columns[ClmUsersCount.Name].Width = 150;
			DTView_List.Columns[ClmPostName.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle headerCellStyle = DTView_List.Columns[ClmPostName.Name].HeaderCell.Style;
			headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			DataGridViewCellStyle defaultCellStyle = DTView_List.Columns[ClmPostName.Name].DefaultCellStyle;
			defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			DTView_List.Columns[ClmPrimaryKey.Name].Visible = false;
			DTView_List.Columns[ClmPostName.Name].HeaderText = "Role Name";
			DTView_List.Columns[ClmUsersCount.Name].HeaderText = "Users Count";
		}

		/// <summary>
		/// Runs when the form's BackColor changes. The alternating rows and the grid background
		/// follow the form colour only when those user settings are on, while the four theme panels
		/// always do.
		/// </summary>
		private void SetBackGroundColors()
		{
			if (UsersUISettings_BAL.IsUseBackColorDtView_AlternatRowBackColor)
			{
				DTView_List.AlternatingRowsDefaultCellStyle.BackColor = this.BackColor;
			}
			if (UsersUISettings_BAL.IsSetDtViewBackgroundColorlikeThemeColor)
			{
				DTView_List.BackgroundColor = this.BackColor;
			}
			PanelThemeLeft.BackColor = BasicUtility.OpenForms_inTabControl.PanelThemeBackColor;
			PanelThemeRight.BackColor = BasicUtility.OpenForms_inTabControl.PanelThemeBackColor;
			PanelThemeTop.BackColor = BasicUtility.OpenForms_inTabControl.PanelThemeBackColor;
			PanelThemeBottam.BackColor = BasicUtility.OpenForms_inTabControl.PanelThemeBackColor;
		}

		private void FormLoadFunction()
		{
			try
			{
				TooltipText.SetToolTip(BtnPrint, "Print Preview (Ctrl + P)");
				TooltipText.SetToolTip(BtnNewCreate, "Create New Record (Ctrl + N)");
				TooltipText.SetToolTip(BtnReload, "Reload Data (Ctrl + R)");
				TooltipText.SetToolTip(BtnSearch, "Search all matching Records");
				TooltipText.SetToolTip(TxtSearch, "Search Records Here Write and Press Enter   (for focus..  Ctrl + F)");
				Cursor.Current = Cursors.WaitCursor;
				// With the print panel hidden, BtnPrint reports itself as not visible, so
				// ProcessCmdKey lets Ctrl+P pass through to the base class.
				Panel_PrintButtons.Visible = false;
				BasicUtility.OpenForms_inTabControl.SetThemeColors(PanelThemeLeft, PanelThemeRight, PanelThemeTop, PanelThemeBottam);
				UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.UserPost.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Open);
				LblSpace2.BorderStyle = BorderStyle.None;
				LblSpace3.BorderStyle = BorderStyle.None;
				LblSpace2.Text = "  ";
				LblSpace3.Text = "  ";
				LblUserPostName.Text = "";
				LblUserPostName.BorderStyle = BorderStyle.None;
				LblText.Text = this.Text + "...";
				ShowAndHideDataGridViewList();
				DTView_List.BorderStyle = BorderStyle.FixedSingle;
				DTView_List.Dock = DockStyle.Fill;
				DTView_List.BringToFront();
				PanelCenterMain.Dock = DockStyle.Fill;
				PanelCenterMain.BringToFront();
				PanelCenterMain.BorderStyle = BorderStyle.Fixed3D;
				PanelSearchBoxOuter.BorderStyle = BorderStyle.None;
				TxtSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
				TxtSearch.AutoCompleteSource = AutoCompleteSource.CustomSource;
				// Centres the search panel within the parent's width. For example, a parent 1120
				// wide and a panel 584 wide give x = (1120 − 584) / 2 = 268.
				if (this.Parent != null && this.Parent.Size.Width > 0)
				{
					PanelTxtSearch.Location = new Point((this.Parent.Size.Width - PanelTxtSearch.Size.Width) / 2, PanelTxtSearch.Location.Y);
				}
				LoadDatafromDatabase();
				CmbPrintFormats.SelectedIndex = 0;
				Cursor.Current = Cursors.Default;
			}
			catch (Exception e)
			{
				UsersUISettings_BAL.ExceptionMessage(e);
			}
		}

		/// <summary>
		/// Trims the box first, so text made only of spaces reloads the full list instead of
		/// searching. A search result fills the grid but leaves the autocomplete list unchanged.
		/// Print and the grid stay enabled during a search.
		/// </summary>
		private void SearchData()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				BtnSearch.Enabled = false;
				BtnReload.Enabled = false;
				BtnNewCreate.Enabled = false;
				string searchText = TxtSearch.Text.Trim();
				if (!string.IsNullOrEmpty(searchText))
				{
					List<UserPost_D> list = UserPost_Service.SearchData(searchText);
					AssignData_dataGridViewList(list);
				}
				else
				{
					LoadDatafromDatabase();
				}
				BtnSearch.Enabled = true;
				BtnReload.Enabled = true;
				BtnNewCreate.Enabled = true;
				Cursor.Current = Cursors.Default;
			}
			catch (Exception e)
			{
				BtnSearch.Enabled = true;
				BtnReload.Enabled = true;
				BtnNewCreate.Enabled = true;
				UsersUISettings_BAL.ExceptionMessage(e);
			}
		}

		/// <summary>
		/// Does nothing unless reporting is installed. The table's columns are the property names
		/// of UserList_report_D in reflection order, and each row is filled by position: a running
		/// number, then the post name twice. Data is read fresh from the service, so the report
		/// lists every post even while the grid shows search results.
		/// </summary>
		private void LoadCrystelReport1()
		{
			try
			{
				if (BasicUtility.UI_UtilityMethods_Erp.IsReporting_Installed())
				{
					Cursor.Current = Cursors.WaitCursor;
					DataTable dataTable = new DataTable();
					foreach (PropertyInfo property in new UserList_report_D().GetType().GetProperties())
					{
						dataTable.Columns.Add(property.Name);
					}
					int num = 1;
					List<UserPost_D> list = UserPost_Service.ReadData();
					foreach (UserPost_D item2 in list)
					{
						dataTable.Rows.Add(num, item2.UserPostName, item2.UserPostName);
						num++;
					}
					Users_CrystalReport1 report = new Users_CrystalReport1();
					((TextObject)report.ReportDefinition.Sections["Section1"].ReportObjects["TxtCompanayName_Crystel"]).Text = LogginInformation.CompanayInfo.CompanayPrintName;
					((TextObject)report.ReportDefinition.Sections["Section5"].ReportObjects["TxtValnevexDeveloperName_Crystel"]).Text = LogginInformation.Valnevex_Name_forReporting;
					report.SetDataSource(dataTable);
					ReportPrintPreview_form frm = new ReportPrintPreview_form();
					frm.crystalReportViewer1.ReportSource = report;
					BasicUtility.OpenForms_inTabControl.ShowDialog_Report(frm, this.BackColor, this.ForeColor);
				}
			}
			catch (Exception e)
			{
				UsersUISettings_BAL.ExceptionMessage(e);
			}
		}

		/// <summary>
		/// The New, Reload and Print shortcuts act only while their button is both visible and
		/// enabled, so they pass through to the base class while ButtonsDisabled is in effect.
		/// Ctrl+F always clears the search box. If the box had text, that clear fires TextChanged,
		/// which reloads the full list.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == (Keys.N | Keys.Control))
			{
				if (BtnNewCreate.Visible && BtnNewCreate.Enabled)
				{
					BtnNewCreate.PerformClick();
					return true;
				}
			}
			else if (keyData == (Keys.R | Keys.Control))
			{
				if (BtnReload.Visible && BtnReload.Enabled)
				{
					BtnReload.PerformClick();
					return true;
				}
			}
			else if (keyData == (Keys.P | Keys.Control))
			{
				if (BtnPrint.Visible && BtnPrint.Enabled)
				{
					BtnPrint.PerformClick();
					return true;
				}
			}
			else if (keyData == (Keys.F | Keys.Control))
			{
				TxtSearch.Clear();
				TxtSearch.Select();
				TxtSearch.Focus();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		public UserAllPost_form()
		{
			InitializeComponent();
		}

		private void UserAllPost_form_Load(object sender, EventArgs e)
		{
			FormLoadFunction();
		}

		/// <summary>
		/// Logs the close on every FormClosing, including closes that are later cancelled
		/// elsewhere.
		/// </summary>
		private void UserAllPost_form_FormClosing(object sender, FormClosingEventArgs e)
		{
			UsersCompanyFormsActivity_Service.Insert(this.Name, AllTablesNameEnum.UserPost.GetHashCode(), UsersCompanyFormsActivity_EnumValues.Close);
		}

		private void UserAllPost_form_BackColorChanged(object sender, EventArgs e)
		{
			SetBackGroundColors();
		}

		private void BtnReload_Click(object sender, EventArgs e)
		{
			LoadDatafromDatabase();
		}

		/// <summary>
		/// Opens the form in new-record mode and reloads the list after it returns. Errors here go
		/// to a plain MessageBox, not to UsersUISettings_BAL.ExceptionMessage.
		/// </summary>
		private void BtnNewCreate_Click(object sender, EventArgs e)
		{
			try
			{
				NewUserPost_form frm = new NewUserPost_form
				{
					IsNewRecord = true
				};
				BasicUtility.OpenForms_inTabControl.ShowDialog_FullScreen(frm);
				LoadDatafromDatabase();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void BtnPrint_Click(object sender, EventArgs e)
		{
			LoadCrystelReport1();
		}

		private void BtnSearch_Click(object sender, EventArgs e)
		{
			SearchData();
		}

		/// <summary>
		/// Typing does not search; only Enter or the search button does. This handler reacts only
		/// when the box becomes empty or whitespace, and then reloads everything.
		/// </summary>
		private void TxtSearch_TextChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(TxtSearch.Text.Trim()))
			{
				LoadDatafromDatabase();
			}
		}

		private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				SearchData();
			}
		}

		/// <summary>
		/// Reads CurrentRow and CurrentCell rather than the event's indexes, then updates the
		/// heading label before handing the cell to the edit/delete router.
		/// </summary>
		private void DTView_List_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (DTView_List.RowCount > 0)
			{
				LblUserPostName.Text = DTView_List.CurrentRow.Cells[ClmPostName.Name].Value.ToString();
				EditDataGridViewList(DTView_List.CurrentRow, DTView_List.CurrentCell);
			}
		}

		private void DTView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (DTView_List.RowCount > 0)
			{
				EditDataGridViewList2(DTView_List.CurrentRow);
			}
		}

		/// <summary>
		/// Enter and Space take the confirmation path, the same as a double-click, not the
		/// button-cell path.
		/// </summary>
		private void DTView_List_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
			{
				if (DTView_List.RowCount > 0)
				{
					LblUserPostName.Text = DTView_List.CurrentRow.Cells[ClmPostName.Name].Value.ToString();
					EditDataGridViewList2(DTView_List.CurrentRow);
				}
			}
		}

		/// <summary>
		/// Keeps the heading label in step with the row reached by arrow keys, Tab or Enter.
		/// </summary>
		private void DTView_List_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
				{
					if (DTView_List.RowCount > 0)
					{
						LblUserPostName.Text = DTView_List.CurrentRow.Cells[ClmPostName.Name].Value.ToString();
					}
				}
			}
			catch (Exception e2)
			{
				UsersUISettings_BAL.ExceptionMessage(e2);
			}
		}

		/// <summary>
		/// Fires for each row AssignData_dataGridViewList adds and gives its serial-number cell the
		/// colours from the user settings.
		/// </summary>
		private void DTView_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.BackColor = UsersUISettings_BAL.DtView_ClmSrNo_BackColor;
			DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.ForeColor = UsersUISettings_BAL.DtView_ClmSrNo_ForeColor;
			DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionBackColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionBackColor;
			DTView_List.Rows[e.RowIndex].Cells[ClmSrNo.Index].Style.SelectionForeColor = UsersUISettings_BAL.DtView_ClmSrNo_SelectionForeColor;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The grid columns are created in the order Sr, Key, Edit, Post Name,
		/// Users Given, Delete. Several of these widths, header texts and dock settings are changed
		/// later by FormLoadFunction and ShowAndHideDataGridViewList.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle alternatingRowsCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle columnHeadersCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
			this.LblUserPostName = new System.Windows.Forms.Label();
			this.LblTotalGridViewRows = new System.Windows.Forms.Label();
			this.LblText = new System.Windows.Forms.Label();
			this.BtnNewCreate = new System.Windows.Forms.Button();
			this.BtnReload = new System.Windows.Forms.Button();
			this.BtnPrint = new System.Windows.Forms.Button();
			this.CmbPrintFormats = new System.Windows.Forms.ComboBox();
			this.Panel_PrintButtons = new System.Windows.Forms.Panel();
			this.PanelButtonsTop = new System.Windows.Forms.Panel();
			this.TxtSearch = new System.Windows.Forms.TextBox();
			this.BtnSearch = new System.Windows.Forms.Button();
			this.PanelTxtSearch = new System.Windows.Forms.Panel();
			this.LblSpace3 = new System.Windows.Forms.Label();
			this.PanelSearchBoxOuter = new System.Windows.Forms.Panel();
			this.DTView_List = new System.Windows.Forms.DataGridView();
			this.ClmSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ClmPrimaryKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ClmBtnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
			this.ClmPostName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ClmUsersCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ClmBtnDelete = new System.Windows.Forms.DataGridViewButtonColumn();
			this.PanelCenterMain = new System.Windows.Forms.Panel();
			this.LblSpace2 = new System.Windows.Forms.Label();
			this.PanelThemeLeft = new System.Windows.Forms.Panel();
			this.PanelThemeTop = new System.Windows.Forms.Panel();
			this.PanelThemeBottam = new System.Windows.Forms.Panel();
			this.PanelThemeRight = new System.Windows.Forms.Panel();
			this.Panel_PrintButtons.SuspendLayout();
			this.PanelButtonsTop.SuspendLayout();
			this.PanelTxtSearch.SuspendLayout();
			this.PanelSearchBoxOuter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DTView_List).BeginInit();
			this.PanelCenterMain.SuspendLayout();
			base.SuspendLayout();
			this.LblUserPostName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.LblUserPostName.Dock = System.Windows.Forms.DockStyle.Top;
			this.LblUserPostName.Font = new System.Drawing.Font("Bookman Old Style", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LblUserPostName.Location = new System.Drawing.Point(20, 20);
			this.LblUserPostName.Name = "LblUserPostName";
			this.LblUserPostName.Size = new System.Drawing.Size(1080, 50);
			this.LblUserPostName.TabIndex = 38;
			this.LblUserPostName.Text = "LblUserPostName";
			this.LblUserPostName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.LblTotalGridViewRows.AutoSize = true;
			this.LblTotalGridViewRows.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.LblTotalGridViewRows.Location = new System.Drawing.Point(0, 496);
			this.LblTotalGridViewRows.Name = "LblTotalGridViewRows";
			this.LblTotalGridViewRows.Size = new System.Drawing.Size(44, 21);
			this.LblTotalGridViewRows.TabIndex = 4;
			this.LblTotalGridViewRows.Text = "Total";
			this.LblText.AutoSize = true;
			this.LblText.Dock = System.Windows.Forms.DockStyle.Left;
			this.LblText.Location = new System.Drawing.Point(0, 0);
			this.LblText.Name = "LblText";
			this.LblText.Size = new System.Drawing.Size(38, 21);
			this.LblText.TabIndex = 4;
			this.LblText.Text = "Text";
			this.BtnNewCreate.Dock = System.Windows.Forms.DockStyle.Right;
			this.BtnNewCreate.FlatAppearance.BorderSize = 0;
			this.BtnNewCreate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BtnNewCreate.Image = (System.Drawing.Image)DorreLix.Properties.Resources.Add_16x16;
			this.BtnNewCreate.Location = new System.Drawing.Point(840, 0);
			this.BtnNewCreate.Name = "BtnNewCreate";
			this.BtnNewCreate.Size = new System.Drawing.Size(120, 40);
			this.BtnNewCreate.TabIndex = 2;
			this.BtnNewCreate.Text = " New";
			this.BtnNewCreate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnNewCreate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtnNewCreate.UseVisualStyleBackColor = true;
			this.BtnNewCreate.Click += new System.EventHandler(BtnNewCreate_Click);
			this.BtnReload.Dock = System.Windows.Forms.DockStyle.Right;
			this.BtnReload.FlatAppearance.BorderSize = 0;
			this.BtnReload.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BtnReload.Image = (System.Drawing.Image)DorreLix.Properties.Resources.Synchronize_16x16;
			this.BtnReload.Location = new System.Drawing.Point(960, 0);
			this.BtnReload.Name = "BtnReload";
			this.BtnReload.Size = new System.Drawing.Size(120, 40);
			this.BtnReload.TabIndex = 3;
			this.BtnReload.Text = " Reload";
			this.BtnReload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtnReload.UseVisualStyleBackColor = true;
			this.BtnReload.Click += new System.EventHandler(BtnReload_Click);
			this.BtnPrint.Dock = System.Windows.Forms.DockStyle.Left;
			this.BtnPrint.FlatAppearance.BorderSize = 0;
			this.BtnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.BtnPrint.Image = (System.Drawing.Image)DorreLix.Properties.Resources.Preview_16x16;
			this.BtnPrint.Location = new System.Drawing.Point(179, 0);
			this.BtnPrint.Name = "BtnPrint";
			this.BtnPrint.Size = new System.Drawing.Size(113, 40);
			this.BtnPrint.TabIndex = 5;
			this.BtnPrint.TabStop = false;
			this.BtnPrint.Text = "Print";
			this.BtnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.BtnPrint.UseVisualStyleBackColor = true;
			this.BtnPrint.Click += new System.EventHandler(BtnPrint_Click);
			this.CmbPrintFormats.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.CmbPrintFormats.Dock = System.Windows.Forms.DockStyle.Left;
			this.CmbPrintFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CmbPrintFormats.FormattingEnabled = true;
			this.CmbPrintFormats.Items.AddRange(new object[2] { "format1", "format2" });
			this.CmbPrintFormats.Location = new System.Drawing.Point(0, 0);
			this.CmbPrintFormats.Name = "CmbPrintFormats";
			this.CmbPrintFormats.Size = new System.Drawing.Size(179, 29);
			this.CmbPrintFormats.TabIndex = 0;
			this.CmbPrintFormats.TabStop = false;
			this.Panel_PrintButtons.Controls.Add(this.BtnPrint);
			this.Panel_PrintButtons.Controls.Add(this.CmbPrintFormats);
			this.Panel_PrintButtons.Dock = System.Windows.Forms.DockStyle.Right;
			this.Panel_PrintButtons.Location = new System.Drawing.Point(497, 0);
			this.Panel_PrintButtons.Name = "Panel_PrintButtons";
			this.Panel_PrintButtons.Size = new System.Drawing.Size(343, 40);
			this.Panel_PrintButtons.TabIndex = 9;
			this.PanelButtonsTop.Controls.Add(this.Panel_PrintButtons);
			this.PanelButtonsTop.Controls.Add(this.LblText);
			this.PanelButtonsTop.Controls.Add(this.BtnNewCreate);
			this.PanelButtonsTop.Controls.Add(this.BtnReload);
			this.PanelButtonsTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelButtonsTop.Location = new System.Drawing.Point(0, 0);
			this.PanelButtonsTop.Name = "PanelButtonsTop";
			this.PanelButtonsTop.Size = new System.Drawing.Size(1080, 40);
			this.PanelButtonsTop.TabIndex = 6;
			this.TxtSearch.BackColor = System.Drawing.Color.White;
			this.TxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxtSearch.Dock = System.Windows.Forms.DockStyle.Top;
			this.TxtSearch.Font = new System.Drawing.Font("Microsoft Tai Le", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.TxtSearch.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
			this.TxtSearch.Location = new System.Drawing.Point(0, 0);
			this.TxtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtSearch.Name = "TxtSearch";
			this.TxtSearch.ShortcutsEnabled = false;
			this.TxtSearch.Size = new System.Drawing.Size(536, 28);
			this.TxtSearch.TabIndex = 0;
			this.TxtSearch.TextChanged += new System.EventHandler(TxtSearch_TextChanged);
			this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(TxtSearch_KeyDown);
			this.BtnSearch.BackColor = System.Drawing.Color.White;
			this.BtnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.BtnSearch.Dock = System.Windows.Forms.DockStyle.Right;
			this.BtnSearch.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
			this.BtnSearch.FlatAppearance.BorderSize = 0;
			this.BtnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.BtnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
			this.BtnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.BtnSearch.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
			this.BtnSearch.Image = (System.Drawing.Image)DorreLix.Properties.Resources.Search_16x16;
			this.BtnSearch.Location = new System.Drawing.Point(536, 0);
			this.BtnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.BtnSearch.Name = "BtnSearch";
			this.BtnSearch.Size = new System.Drawing.Size(44, 36);
			this.BtnSearch.TabIndex = 2;
			this.BtnSearch.TabStop = false;
			this.BtnSearch.UseVisualStyleBackColor = false;
			this.BtnSearch.Click += new System.EventHandler(BtnSearch_Click);
			this.PanelTxtSearch.BackColor = System.Drawing.Color.White;
			this.PanelTxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PanelTxtSearch.Controls.Add(this.TxtSearch);
			this.PanelTxtSearch.Controls.Add(this.BtnSearch);
			this.PanelTxtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.PanelTxtSearch.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
			this.PanelTxtSearch.Location = new System.Drawing.Point(231, 40);
			this.PanelTxtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.PanelTxtSearch.Name = "PanelTxtSearch";
			this.PanelTxtSearch.Size = new System.Drawing.Size(584, 40);
			this.PanelTxtSearch.TabIndex = 0;
			this.PanelTxtSearch.TabStop = true;
			this.LblSpace3.AutoSize = true;
			this.LblSpace3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.LblSpace3.Location = new System.Drawing.Point(0, 475);
			this.LblSpace3.Name = "LblSpace3";
			this.LblSpace3.Size = new System.Drawing.Size(81, 21);
			this.LblSpace3.TabIndex = 13;
			this.LblSpace3.Text = "LblSpace3";
			this.PanelSearchBoxOuter.Controls.Add(this.PanelTxtSearch);
			this.PanelSearchBoxOuter.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelSearchBoxOuter.Location = new System.Drawing.Point(0, 40);
			this.PanelSearchBoxOuter.Name = "PanelSearchBoxOuter";
			this.PanelSearchBoxOuter.Size = new System.Drawing.Size(1080, 120);
			this.PanelSearchBoxOuter.TabIndex = 9;
			this.DTView_List.AllowUserToAddRows = false;
			this.DTView_List.AllowUserToDeleteRows = false;
			this.DTView_List.AllowUserToResizeRows = false;
			alternatingRowsCellStyle.BackColor = System.Drawing.SystemColors.MenuBar;
			alternatingRowsCellStyle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.DTView_List.AlternatingRowsDefaultCellStyle = alternatingRowsCellStyle;
			this.DTView_List.BorderStyle = System.Windows.Forms.BorderStyle.None;
			columnHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			columnHeadersCellStyle.BackColor = System.Drawing.Color.Navy;
			columnHeadersCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			columnHeadersCellStyle.ForeColor = System.Drawing.Color.White;
			columnHeadersCellStyle.SelectionBackColor = System.Drawing.Color.Navy;
			columnHeadersCellStyle.SelectionForeColor = System.Drawing.Color.White;
			columnHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DTView_List.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
			this.DTView_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DTView_List.Columns.AddRange(this.ClmSrNo, this.ClmPrimaryKey, this.ClmBtnEdit, this.ClmPostName, this.ClmUsersCount, this.ClmBtnDelete);
			defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle.BackColor = System.Drawing.Color.White;
			defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			defaultCellStyle.SelectionBackColor = System.Drawing.Color.Teal;
			defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DTView_List.DefaultCellStyle = defaultCellStyle;
			this.DTView_List.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.DTView_List.EnableHeadersVisualStyles = false;
			this.DTView_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.DTView_List.Location = new System.Drawing.Point(0, 217);
			this.DTView_List.MultiSelect = false;
			this.DTView_List.Name = "DTView_List";
			this.DTView_List.ReadOnly = true;
			this.DTView_List.RowHeadersVisible = false;
			this.DTView_List.RowHeadersWidth = 62;
			this.DTView_List.RowTemplate.Height = 28;
			this.DTView_List.ShowCellToolTips = false;
			this.DTView_List.Size = new System.Drawing.Size(1080, 258);
			this.DTView_List.StandardTab = true;
			this.DTView_List.TabIndex = 1;
			this.DTView_List.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(DTView_List_CellClick);
			this.DTView_List.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(DTView_List_CellDoubleClick);
			this.DTView_List.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(DTView_List_RowsAdded);
			this.DTView_List.KeyDown += new System.Windows.Forms.KeyEventHandler(DTView_List_KeyDown);
			this.DTView_List.KeyUp += new System.Windows.Forms.KeyEventHandler(DTView_List_KeyUp);
			this.ClmSrNo.HeaderText = "Sr";
			this.ClmSrNo.MinimumWidth = 8;
			this.ClmSrNo.Name = "ClmSrNo";
			this.ClmSrNo.ReadOnly = true;
			this.ClmSrNo.Width = 150;
			this.ClmPrimaryKey.HeaderText = "Key";
			this.ClmPrimaryKey.MinimumWidth = 8;
			this.ClmPrimaryKey.Name = "ClmPrimaryKey";
			this.ClmPrimaryKey.ReadOnly = true;
			this.ClmPrimaryKey.Width = 150;
			this.ClmBtnEdit.HeaderText = "Edit";
			this.ClmBtnEdit.MinimumWidth = 8;
			this.ClmBtnEdit.Name = "ClmBtnEdit";
			this.ClmBtnEdit.ReadOnly = true;
			this.ClmBtnEdit.Text = "Edit";
			this.ClmBtnEdit.ToolTipText = "Want to Edit this User Post";
			this.ClmBtnEdit.UseColumnTextForButtonValue = true;
			this.ClmBtnEdit.Width = 150;
			this.ClmPostName.HeaderText = "Post Name";
			this.ClmPostName.MinimumWidth = 8;
			this.ClmPostName.Name = "ClmPostName";
			this.ClmPostName.ReadOnly = true;
			this.ClmPostName.Width = 150;
			this.ClmUsersCount.HeaderText = "Users Given";
			this.ClmUsersCount.MinimumWidth = 8;
			this.ClmUsersCount.Name = "ClmUsersCount";
			this.ClmUsersCount.ReadOnly = true;
			this.ClmUsersCount.Width = 150;
			this.ClmBtnDelete.HeaderText = "Delete";
			this.ClmBtnDelete.MinimumWidth = 8;
			this.ClmBtnDelete.Name = "ClmBtnDelete";
			this.ClmBtnDelete.ReadOnly = true;
			this.ClmBtnDelete.Text = "Delete";
			this.ClmBtnDelete.ToolTipText = "Want to Edit this User Post";
			this.ClmBtnDelete.UseColumnTextForButtonValue = true;
			this.ClmBtnDelete.Width = 150;
			this.PanelCenterMain.Controls.Add(this.DTView_List);
			this.PanelCenterMain.Controls.Add(this.LblSpace3);
			this.PanelCenterMain.Controls.Add(this.PanelSearchBoxOuter);
			this.PanelCenterMain.Controls.Add(this.PanelButtonsTop);
			this.PanelCenterMain.Controls.Add(this.LblTotalGridViewRows);
			this.PanelCenterMain.Controls.Add(this.LblSpace2);
			this.PanelCenterMain.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PanelCenterMain.Location = new System.Drawing.Point(20, 109);
			this.PanelCenterMain.Name = "PanelCenterMain";
			this.PanelCenterMain.Size = new System.Drawing.Size(1080, 538);
			this.PanelCenterMain.TabIndex = 37;
			this.LblSpace2.AutoSize = true;
			this.LblSpace2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.LblSpace2.Location = new System.Drawing.Point(0, 517);
			this.LblSpace2.Name = "LblSpace2";
			this.LblSpace2.Size = new System.Drawing.Size(81, 21);
			this.LblSpace2.TabIndex = 12;
			this.LblSpace2.Text = "LblSpace2";
			this.PanelThemeLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.PanelThemeLeft.Location = new System.Drawing.Point(0, 20);
			this.PanelThemeLeft.Name = "PanelThemeLeft";
			this.PanelThemeLeft.Size = new System.Drawing.Size(20, 627);
			this.PanelThemeLeft.TabIndex = 33;
			this.PanelThemeTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelThemeTop.Location = new System.Drawing.Point(0, 0);
			this.PanelThemeTop.Name = "PanelThemeTop";
			this.PanelThemeTop.Size = new System.Drawing.Size(1100, 20);
			this.PanelThemeTop.TabIndex = 34;
			this.PanelThemeBottam.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PanelThemeBottam.Location = new System.Drawing.Point(0, 647);
			this.PanelThemeBottam.Name = "PanelThemeBottam";
			this.PanelThemeBottam.Size = new System.Drawing.Size(1100, 20);
			this.PanelThemeBottam.TabIndex = 36;
			this.PanelThemeRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.PanelThemeRight.Location = new System.Drawing.Point(1100, 0);
			this.PanelThemeRight.Name = "PanelThemeRight";
			this.PanelThemeRight.Size = new System.Drawing.Size(20, 667);
			this.PanelThemeRight.TabIndex = 35;
			this.AutoScaleDimensions = new System.Drawing.SizeF(9f, 21f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1120, 667);
			base.Controls.Add(this.LblUserPostName);
			base.Controls.Add(this.PanelCenterMain);
			base.Controls.Add(this.PanelThemeLeft);
			base.Controls.Add(this.PanelThemeTop);
			base.Controls.Add(this.PanelThemeBottam);
			base.Controls.Add(this.PanelThemeRight);
			base.Name = "UserAllPost_form";
			this.Text = "List of All User Post";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(UserAllPost_form_FormClosing);
			base.Load += new System.EventHandler(UserAllPost_form_Load);
			base.BackColorChanged += new System.EventHandler(UserAllPost_form_BackColorChanged);
			this.Panel_PrintButtons.ResumeLayout(false);
			this.PanelButtonsTop.ResumeLayout(false);
			this.PanelButtonsTop.PerformLayout();
			this.PanelTxtSearch.ResumeLayout(false);
			this.PanelTxtSearch.PerformLayout();
			this.PanelSearchBoxOuter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.DTView_List).EndInit();
			this.PanelCenterMain.ResumeLayout(false);
			this.PanelCenterMain.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
