/*
 * Turns stored interest-calculation rows into detail objects and computes interest on them.
 * LoadDatafromDatabase copies rows from the data-access layer and orders them by ID.
 * GetaDataWithVocherNo filters the cached detail list by main voucher number.
 * Get_InterestCalculation2 orders a list by VoucherDate and fills in a running balance. For each
 * row it then works out interest up to an end date, simple or compounded every few months, and
 * writes the days, interest, balance with interest and a Dr/Cr label back onto the same objects.
 * Each interest amount comes from GetInterstByDays, which applies the dashboard's day-count
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataAccess_Library.BacisTables;
using BusinessLogic_Library.Utility;
using BusinessLogic_Library.Utility.UI_Settings;

namespace BusinessLogic_Library.AllBasicsTablesData
{
    /// <summary>
    /// One voucher row for the interest statement. IndexNoID and the computed fields below it keep
    /// their defaults after loading, and only Get_InterestCalculation2 fills them.
    /// </summary>
    public sealed class InterstCalculationDetail_D : CommanFeilds_BAL, ISortable_DateTime, ISortable_Integer
    {
        public InterstCalculationDetail_D() { }


        public int VoucherNoMain { get; set; }
        public DateTime VoucherDate { get; set; }
        public decimal DebitAmount { get; set; }
        public decimal CreditAmount { get; set; }

        // Interface ISortable_DateTime Implemention
        public DateTime Sortby_DateTime()
        {
            return this.VoucherDate;
        }

        // Interface ISortable_Integer Implemention
        public int Sortby_Integer()
        {
            // Integer sorting uses the common ID, not VoucherNoMain.
            return this.ID;
        }


        public int IndexNoID { get; set; }


        public string Descripition_Entery { get; set; } = string.Empty; 
        public string Narration { get; set; } = string.Empty;
        public string DrCrValue { get; set; } = string.Empty;


        public decimal BalanceAmount { get; set; }
        /// <summary>
        /// Get_InterestCalculation2 stores the row's whole interest for all its days here, not an
        /// amount per day.
        /// </summary>
        public decimal Interst_PerDay_Amount { get; set; }
        public int Interst_Days_Count { get; set; }
        public decimal BalanceWithInterst { get; set; }
    }

    public   sealed class InterstCalculationDetail_Service
    {
        internal static List<InterstCalculationDetail_D> LoadDatafromDatabase()
        {
            List<InterstCalculationDetail_D> list = new List<InterstCalculationDetail_D>();

            List<InterstCalculationDetailDal> dal_list = DataAccess_Library.BacisTables.InterstCalculationDetailService_Dal.ReadData();
            foreach (InterstCalculationDetailDal item in dal_list)
            {
                // Only stored columns are copied; the balance, interest, day count and DrCrValue
                // fields stay at their defaults.
                InterstCalculationDetail_D data = new InterstCalculationDetail_D
                {
                    ID = item.ID,
                    TableID = item.TableID,
                    CreatedBy = item.CreatedBy,
                    CreatedDate = item.CreatedDate,
                    CreatedByUserID = item.CreatedByUserID,

                    VoucherNoMain = item.VoucherNoMain,
                    VoucherDate = item.VoucherDate, 
                    DebitAmount = item.DebitAmount, 
                    CreditAmount = item.CreditAmount, 
                    Narration = item.Narration, 
                    Descripition_Entery = item.Descripition_Entery, 


                };

                list.Add(data);
            }

            // Ordered ascending through ISortable_Integer, whose key is ID.
            return UtilityMethods_BAL.GetSortedList_ByIntegerValue(list, SortOrder.ASC); 
        }


        public static List<InterstCalculationDetail_D> GetaDataWithVocherNo(int VocherNo)
        {

            List<InterstCalculationDetail_D> records = new List<InterstCalculationDetail_D>();
            // A zero or negative number returns an empty list without reading the cache.
            if (VocherNo > 0)
            {
                records = InterstCalculationMain_Service.ReadData_detail().Where(x => x.VoucherNoMain == VocherNo).ToList();

            }
            return records;

        }


        /// <summary>
        /// Changes and returns the same objects passed in DataList; an empty input gives a new
        /// empty list. Each row's interest is charged on that row's own net amount (debit minus
        /// credit), not on the running balance, and the interest of all rows so far is added to the
        /// balance.
        /// </summary>
        public static List<InterstCalculationDetail_D> Get_InterestCalculation2(List<InterstCalculationDetail_D> DataList,decimal InterestRate,
                    int CompauondMonths, DateTime _todate, int DaysLess, DrCrEnum drCr) 
        {
            List<InterstCalculationDetail_D> list = new List<InterstCalculationDetail_D>();

            // Ordered through ISortable_DateTime, whose key is VoucherDate, so the running balance
            // follows voucher dates.
            var items = UtilityMethods_BAL.GetSortedList_ByDateValue(DataList, SortOrder.ASC);

            decimal tempFinalBalanceAmount2 = 0;
            foreach (var item in items)
            {
                // Running balance: a debit of 1000 followed by a credit of 400 gives balances of
                // 1000 and 600.
                decimal balance = tempFinalBalanceAmount2 + (item.DebitAmount - item.CreditAmount);
                item.BalanceAmount = balance;
                tempFinalBalanceAmount2 = balance;
            }

            DataList = items;


            if (DataList.Count > 0)
            {
                decimal balanceOnly = 0; 
                decimal tempFinalBalanceAmount = 0;
                decimal tempFinalBalanceWithInterestAmount = 0;


                int SnoForInterestDetail = 0;  
                foreach (InterstCalculationDetail_D data in DataList)
                {
                    // One-based serial in date order.
                    SnoForInterestDetail = SnoForInterestDetail + 1;

                    data.IndexNoID = SnoForInterestDetail;

                    balanceOnly = data.BalanceAmount;

                   
                    int temp_Days = 0;
                    decimal temp_individualItem_onlyInteres = 0;
                    decimal temp_FinalBalaneWith_Intereste;

                    //1 Main Calculation
                    if (InterestRate > 0)
                    {
                        DateTime tempTodate = _todate;
                        // Positive means a net debit row, negative a net credit row, so interest
                        // on a credit row comes out negative.
                        decimal tempFinalAmount = data.DebitAmount - data.CreditAmount;

                        //Default days  less 
                        if (DaysLess > 0)
                        {
                            // DaysLess moves the end date earlier only for rows on the chosen
                            // side: with Dr only net-debit rows, with Cr only net-credit rows. For
                            // example, an end date of 31 March with DaysLess 10 gives 21 March for
                            // those rows and keeps 31 March for the rest.
                            if (drCr == DrCrEnum.Dr && tempFinalAmount > 0)
                            {
                                tempTodate = tempTodate.AddDays((-1 * DaysLess));
                            }
                            else if (drCr == DrCrEnum.Cr && tempFinalAmount < 0)
                            {
                                tempTodate = tempTodate.AddDays((-1 * DaysLess));
                            }
                        }


                            // First compounding date is one period after the voucher date, but
                            // never later than the end date.
                            DateTime TempMonthsComponding = data.VoucherDate.AddMonths(CompauondMonths);
                        if (TempMonthsComponding > tempTodate)
                        {
                            TempMonthsComponding = tempTodate;
                        }
                       

                        // Get Interest Days
                        if (data.VoucherDate < tempTodate)
                        {
                            // The count includes both ends: a voucher on 1 January with an end
                            // date of 31 March gives 1 April − 1 January = 90 days. A voucher on
                            // or after the end date keeps 0 days.
                            temp_Days = (tempTodate.AddDays(1) - data.VoucherDate).Days;
                        }
                                               

                        // Compounding needs a positive period and a start before the end.
                        // Otherwise simple interest is used, which comes to 0 when the day count
                        // is 0.
                        if (CompauondMonths > 0 && data.VoucherDate < tempTodate  )
                        {
                            int AmountRemainDays = temp_Days;

                            DateTime tempMonthsGap = TempMonthsComponding;
                            DateTime tempFirstDate = data.VoucherDate;
                            decimal tempAmountForCalculation = tempFinalAmount;
                            temp_individualItem_onlyInteres = 0;

                            // Each phase charges interest on the amount plus the interest so far.
                            // With a one-month period from 1 January to 31 March in a non-leap
                            // year, the phases are 31, 28 and 31 days and the remaining days go
                            // 90, 59, 31, 0.
                            do
                            {
                                decimal finalAmount2 = tempAmountForCalculation + temp_individualItem_onlyInteres;
                                int tempDaysOfPerfect = ((tempMonthsGap - tempFirstDate).Days);
                                decimal deleteAmountBythisPhase = GetInterstByDays(finalAmount2, InterestRate, tempDaysOfPerfect);
                                temp_individualItem_onlyInteres = temp_individualItem_onlyInteres + deleteAmountBythisPhase;

                                //next 
                                tempFirstDate = tempMonthsGap;
                                tempMonthsGap = tempMonthsGap.AddMonths(CompauondMonths);
                                AmountRemainDays = AmountRemainDays - tempDaysOfPerfect;

                                // Once the next period would pass the end date, the last phase is
                                // cut to the remaining days. In the example, 1 March + 31 days
                                // ends on 1 April, which matches the inclusive day count.
                                if (tempMonthsGap > tempTodate)
                                {
                                    tempMonthsGap = tempFirstDate.AddDays(AmountRemainDays);
                                }
                            }
                            while (0 < AmountRemainDays);
                        }
                        else
                        {                            

                            temp_individualItem_onlyInteres = GetInterstByDays(tempFinalAmount, InterestRate, temp_Days);

                        }

                        // Total interest of every row handled so far; adding it to this row's
                        // running balance gives its balance with interest.
                        tempFinalBalanceAmount = tempFinalBalanceAmount + temp_individualItem_onlyInteres;
                        tempFinalBalanceWithInterestAmount = data.BalanceAmount + tempFinalBalanceAmount;
                    }



                    if (InterestRate > 0)
                    {
                        temp_FinalBalaneWith_Intereste = tempFinalBalanceWithInterestAmount; 
                    }
                    else
                    {
                        // With a zero or negative rate, this is the plain running balance, and the
                        // day count and interest stay 0.
                        temp_FinalBalaneWith_Intereste = balanceOnly;
                    }

                    data.Interst_Days_Count = temp_Days;
                    data.Interst_PerDay_Amount = temp_individualItem_onlyInteres;
                    data.BalanceWithInterst = temp_FinalBalaneWith_Intereste;
                    
                    // Label follows the sign of the balance with interest: positive is Dr,
                    // negative is Cr, and zero is "-".
                    if(temp_FinalBalaneWith_Intereste > 0)
                    {
                        data.DrCrValue = DrCrEnum.Dr.ToString();
                    }
                    else if (temp_FinalBalaneWith_Intereste < 0)
                    {
                        data.DrCrValue = DrCrEnum.Cr.ToString();
                    }
                    else
                    {
                        data.DrCrValue = "-";
                    }                   
                }

                list = DataList;
            }

            return list;
        }

        
        /// <summary>
        /// The rate is per month; the callers turn a yearly rate into a monthly one first. With the
        /// dashboard's yearly setting the monthly rate times 12 is spread over the 365 days of a
        /// year, otherwise the monthly rate over the days of a month set there (the / 12 * 12 of
        /// that branch cancels out). For example, 1000 at a rate of 1 over 30 days gives
        /// 1000 × 1/100 × 12/365 × 30 = 9.86 yearly, or 1000 × 1/100 / 30 × 30 = 10 with 30 days
        /// a month. Any exception is shown to the user and gives 0 interest.
        /// </summary>
        public static decimal GetInterstByDays(decimal enteryAmount, decimal interestRate, decimal days)
        {
            try
            {
                // Both dashboard settings are read on every call, so a changed setting applies to
                // the next calculation.
                int tempIntersetDays_300_360 = UI_DashbordMainForm.GetDefaultDaysforInterestCalculation();
                if (UI_DashbordMainForm.IsDefaultInterestCalculation_doYearly())
                {
                    return enteryAmount * interestRate / 100 * 12 / tempIntersetDays_300_360 * days;
                }
                else
                {
                    return enteryAmount * interestRate / 100 / 12 * 12 / tempIntersetDays_300_360 * days;
                }
            }
            catch (Exception ex)
            {
                UsersUISettings_BAL.ExceptionMessage(ex);
                return 0;
            }
        }

    }
}
