/*
 * Builds the fixed seed data for a three-level account hierarchy: four natures, eleven group heads
 * and twenty-one groups. Each call returns a new list. Groups link to heads through AcGroupHeadID,
 * and heads link to natures through AcNatureID. Both ends of every link take their number from the
 * same enum's GetHashCode, so a link stays consistent as long as both sides name the same enum
 * member. Nothing here joins the three lists; a caller that needs the whole tree matches the IDs
 * itself.
 */
using System.Collections.Generic;

namespace DataCreation_Library
{
    /// <summary>
    /// Static-only helper with no shared state, so the three methods can be called in any order and
    /// any number of times.
    /// </summary>
    internal class AcGroupDataService
    {
        /// <summary>
        /// Returns Liabilities, Assets, Expenses and Income in that order. Each ID is the enum
        /// member's GetHashCode and each name is its ToString. Renaming an enum member therefore
        /// changes the stored nature name, while head and group names are literal strings and do
        /// not change.
        /// </summary>
        public static List<AcNature> ReadData_AcNature()
        {
            // Sample data
            return new List<AcNature>
            {
                new AcNature { ID = AcNatureEnum.Liabilities.GetHashCode(), AcNatureName = AcNatureEnum.Liabilities.ToString() },
                new AcNature { ID = AcNatureEnum.Assets.GetHashCode(), AcNatureName = AcNatureEnum.Assets.ToString() },
                new AcNature { ID = AcNatureEnum.Expenses.GetHashCode(), AcNatureName = AcNatureEnum.Expenses.ToString() },
                new AcNature { ID = AcNatureEnum.Income.GetHashCode(), AcNatureName = AcNatureEnum.Income.ToString() },
            };
        }

        /// <summary>
        /// Places eleven heads under the natures: three under Liabilities (Capital Account, Current
        /// Liabilities, Loans), two under Assets (Current Assets, Fixed Assets), three under Income
        /// and three under Expenses. Each AcNatureID matches an ID from ReadData_AcNature because
        /// both use AcNatureEnum.GetHashCode.
        /// </summary>
        public static List<AcGroupHead> ReadData_AcGroupHead()
        {
            // Sample data
            return new List<AcGroupHead>
            {
                new AcGroupHead { ID = AcGroupHeadEnum.Capital_Account.GetHashCode(), AcGroupHead_Name = "Capital Account", AcNatureID = AcNatureEnum.Liabilities.GetHashCode() },
                new AcGroupHead { ID = AcGroupHeadEnum.Current_Assets.GetHashCode(), AcGroupHead_Name = "Current Assets", AcNatureID = AcNatureEnum.Assets.GetHashCode() },
                new AcGroupHead { ID = AcGroupHeadEnum.Current_Liabilities.GetHashCode(), AcGroupHead_Name = "Current Liabilities", AcNatureID = AcNatureEnum.Liabilities.GetHashCode() },
                new AcGroupHead { ID = AcGroupHeadEnum.Loans_Liabilities.GetHashCode(), AcGroupHead_Name = "Loans (Liability)", AcNatureID = AcNatureEnum.Liabilities.GetHashCode() },
                new AcGroupHead { ID = AcGroupHeadEnum.Fixed_Assets.GetHashCode(), AcGroupHead_Name = "Fixed Assets", AcNatureID = AcNatureEnum.Assets.GetHashCode() },
                new AcGroupHead { ID = AcGroupHeadEnum.Sales_Account.GetHashCode(), AcGroupHead_Name = "Sales Accounts", AcNatureID = AcNatureEnum.Income.GetHashCode() },
                new AcGroupHead { ID = AcGroupHeadEnum.Purchase_Account.GetHashCode(), AcGroupHead_Name = "Purchase Accounts", AcNatureID = AcNatureEnum.Expenses.GetHashCode() },
                new AcGroupHead { ID = AcGroupHeadEnum.Direct_Income.GetHashCode(), AcGroupHead_Name = "Direct Income", AcNatureID = AcNatureEnum.Income.GetHashCode() },
                new AcGroupHead { ID = AcGroupHeadEnum.Direct_Expenses.GetHashCode(), AcGroupHead_Name = "Direct Expenses", AcNatureID = AcNatureEnum.Expenses.GetHashCode() },
                new AcGroupHead { ID = AcGroupHeadEnum.Indirect_Income.GetHashCode(), AcGroupHead_Name = "Indirect Incomes", AcNatureID = AcNatureEnum.Income.GetHashCode() },
                new AcGroupHead { ID = AcGroupHeadEnum.Indirect_Expenses.GetHashCode(), AcGroupHead_Name = "Indirect Expenses", AcNatureID = AcNatureEnum.Expenses.GetHashCode() },
            };
        }

        /// <summary>
        /// The first eleven groups mirror the heads one to one, with the same display text and the
        /// head ID of the matching AcGroupHeadEnum member. The last ten are sub-groups: five under
        /// Current Assets, three under Loans (Liability) and two under Current Liabilities.
        /// Example: Cash in Hand takes its AcGroupHeadID from Current_Assets, whose head carries
        /// the AcNatureID of Assets, so the group resolves to the Assets nature.
        /// </summary>
        public static List<AcGroup> ReadData_AcGroup()
        {
            // Sample data
            return new List<AcGroup>
            {
                new AcGroup { ID = AcGroupEnum.Capital_Account.GetHashCode(), AcGroupName = "Capital Account", AcGroupHeadID = AcGroupHeadEnum.Capital_Account.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Current_Assets.GetHashCode(), AcGroupName = "Current Assets", AcGroupHeadID = AcGroupHeadEnum.Current_Assets.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Current_Liabilities.GetHashCode(), AcGroupName = "Current Liabilities", AcGroupHeadID = AcGroupHeadEnum.Current_Liabilities.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Loans_Liabilities.GetHashCode(), AcGroupName = "Loans (Liability)", AcGroupHeadID = AcGroupHeadEnum.Loans_Liabilities.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Fixed_Assets.GetHashCode(), AcGroupName = "Fixed Assets", AcGroupHeadID = AcGroupHeadEnum.Fixed_Assets.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Sales_Account.GetHashCode(), AcGroupName = "Sales Accounts", AcGroupHeadID = AcGroupHeadEnum.Sales_Account.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Purchase_Account.GetHashCode(), AcGroupName = "Purchase Accounts", AcGroupHeadID = AcGroupHeadEnum.Purchase_Account.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Direct_Income.GetHashCode(), AcGroupName = "Direct Income", AcGroupHeadID = AcGroupHeadEnum.Direct_Income.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Direct_Expenses.GetHashCode(), AcGroupName = "Direct Expenses", AcGroupHeadID = AcGroupHeadEnum.Direct_Expenses.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Indirect_Income.GetHashCode(), AcGroupName = "Indirect Incomes", AcGroupHeadID = AcGroupHeadEnum.Indirect_Income.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Indirect_Expenses.GetHashCode(), AcGroupName = "Indirect Expenses", AcGroupHeadID = AcGroupHeadEnum.Indirect_Expenses.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.StocK.GetHashCode(), AcGroupName = "Stock", AcGroupHeadID = AcGroupHeadEnum.Current_Assets.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Bank_OD_Account.GetHashCode(), AcGroupName = "Bank OD Account", AcGroupHeadID = AcGroupHeadEnum.Loans_Liabilities.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Secured_Loans.GetHashCode(), AcGroupName = "Secured Loans", AcGroupHeadID = AcGroupHeadEnum.Loans_Liabilities.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Unsecured_Loans.GetHashCode(), AcGroupName = "Unsecured Loans", AcGroupHeadID = AcGroupHeadEnum.Loans_Liabilities.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Duties_Taxes.GetHashCode(), AcGroupName = "Duties & Taxes", AcGroupHeadID = AcGroupHeadEnum.Current_Liabilities.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Sundry_Creditors.GetHashCode(), AcGroupName = "Sundry Creditors", AcGroupHeadID = AcGroupHeadEnum.Current_Liabilities.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Sundry_Debtors.GetHashCode(), AcGroupName = "Sundry Debtors", AcGroupHeadID = AcGroupHeadEnum.Current_Assets.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Casn_in_Hand.GetHashCode(), AcGroupName = "Cash in Hand", AcGroupHeadID = AcGroupHeadEnum.Current_Assets.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Bank_Accounts.GetHashCode(), AcGroupName = "Bank Accounts", AcGroupHeadID = AcGroupHeadEnum.Current_Assets.GetHashCode() },
                new AcGroup { ID = AcGroupEnum.Loans_Advances_Asset.GetHashCode(), AcGroupName = "Loans & Advances (Asset)", AcGroupHeadID = AcGroupHeadEnum.Current_Assets.GetHashCode() },
            };
        }
    }
}
