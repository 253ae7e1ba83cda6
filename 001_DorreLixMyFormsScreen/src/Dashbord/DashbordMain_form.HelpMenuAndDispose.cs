/*
 * Handles the dashboard's Help menu: one item starts Excel, one runs the update check, and three
 * open web pages whose links come from ApiHelper. When a returned link is empty, the site link in
 * UtilityMethods_BAL.OurWebsiteLink opens instead. Exceptions in the Excel and link handlers are
 * shown through UsersUISettings_BAL.ExceptionMessage rather than escaping the click event. Dispose
 * releases the form's components container before base disposal.
 */
using System;
using System.Management;
using System.Windows.Forms;
using DorreLix.MyFormsScreen.Basic_Foundation_Forms;
using BusinessLogic_Library.Utility;

namespace DorreLix.MyFormsScreen.Dashbord
{
    public partial class DashbordMain_form : TempleteMainform_form
    {
        private void MsExcel_HelpMenu_Click(object sender, EventArgs e)
        {
            // Any failure while starting Excel is reported to the user, not rethrown.
            try
            {
                BusinessLogic_Library.Utility.UtilityMethods_BAL.StartAnyProcess("excel");
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
        }
        private void CheckForUpdates_HelpMenu_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, this call has no try/catch around it.
            SoftwareUpdatesCheckMethod();
        }     
        private void TecnicalSupport_HelpMenu_Click(object sender, EventArgs e)
        {
            #region Try Catch Block
            try
            {
                string link = BusinessLogic_Library.OnlineGet.APISolution.ApiHelper.ContactUslinkAsync();
                // Only an exact empty string triggers the fallback; a null link goes to
                // StartAnyProcess unchanged.
                if (link == string.Empty)
                {
                    link = UtilityMethods_BAL.OurWebsiteLink;
                }
                BusinessLogic_Library.Utility.UtilityMethods_BAL.StartAnyProcess(link);
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
            #endregion
        }
        private void AboutUs_HelpMenu_Click(object sender, EventArgs e)
        {
            #region Try Catch
            try
            {
                string link = BusinessLogic_Library.OnlineGet.APISolution.ApiHelper.AboutuslinkAsync();
                // Same empty-string fallback as the support link.
                if (link == string.Empty)
                {
                    link = UtilityMethods_BAL.OurWebsiteLink;
                }
                BusinessLogic_Library.Utility.UtilityMethods_BAL.StartAnyProcess(link);
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
            #endregion
        }
        private void AboutYourSoftware_HelpMenu_Click(object sender, EventArgs e)
        {
            #region Try Catch
            try
            {
                string link = BusinessLogic_Library.OnlineGet.APISolution.ApiHelper.SoftwareFeaturesLink();
                // Same empty-string fallback as the support link.
                if (link == string.Empty)
                {
                    link = UtilityMethods_BAL.OurWebsiteLink;
                }
                BusinessLogic_Library.Utility.UtilityMethods_BAL.StartAnyProcess(link);
            }
            catch (Exception ex)
            {
                BusinessLogic_Library.Utility.UsersUISettings_BAL.ExceptionMessage(ex);
            }
            #endregion
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, and base.Dispose
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
    }

}
