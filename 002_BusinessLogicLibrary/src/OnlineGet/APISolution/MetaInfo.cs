using System;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    /// <summary>
    /// Locally stored company ID and install date.
    /// </summary>
    public class MetaInfo
    {
        public string CompanyId { get; set; }
        public DateTime InstallDate { get; set; }
    }
    /// <summary>
    /// Remote settings holding blob storage details, version strings and the links shown by
    /// ApiHelper.
    /// </summary>
    public class MetaSettingsModel
    {
        public string AzureBlobConnectionString { get; set; }
        public string AzurSyncContainerName { get; set; }

        // Misc
        public string SoftwareNewVersion_StartingCheck { get; set; }
        public string SoftwareNewVersion_InternalCheck { get; set; }

        public string CompanyCopyRightMessage { get; set; }
        public string HelloUsersLink { get; set; }
        public string AboutUsLink { get; set; }
        public string PrivacyPolicyLink { get; set; }
        public string TermsAndConditionsLink { get; set; }
        public string ContactUsLink { get; set; }
        public string SoftwareDownloadLink { get; set; } // Software New Version Download Link
        public string LicenseUpgradeLink { get; set; } // License Expired / Upgrade Link

        public string SoftwareBlogPageLink { get; set; }
        public string SoftwareFeaturesPageLink { get; set; }
    }
}
