/*
 * Moves customer reviews between the data-access layer and its callers. Reading copies each stored
 * row into a CustReview_D. Inserting and updating build a CustomerReview_Dal record, stamp it with
 * the logged-in user and the local clock, and hand it to CustomerReviewService_Dal. Input that
 * fails the checks is dropped silently rather than reported.
 */
using BusinessLogic_Library.Utility;
using global::DataAccess_Library.ValneVex;
using System;
using System.Collections.Generic;

namespace BusinessLogic_Library.GarleDex
{
    public class CustomerReview_Serivce
    {
        public static List<CustReview_D> CustomerReviews_ReadData()
        {
            var list = new List<CustReview_D>();
            var Actualdata = CustomerReviewService_Dal.CustomerReviews_ReadData();
            foreach (var data in Actualdata)
            {
                // PrimaryKey is filled from the same ID as the ID property, so both hold one value
                // for each row.
                var objForList = new CustReview_D
                {
                    ID = data.ID,
                    TableID = data.TableID,
                    CreatedBy = data.CreatedBy,
                    CreatedDate = data.CreatedDate,
                    CreatedByUserID = data.CreatedByUserID,
                    PrimaryKey = data.ID,

                    Review = data.Review,
                };
                list.Add(objForList);
            }
            return list;
        }

        public static void InsertCustomerReview(string _Review)
        {

            // Null or empty text is skipped without error, but whitespace-only text passes and is
            // stored.
            if (!string.IsNullOrEmpty(_Review))
            {
                var forupdate = new CustomerReview_Dal();
                forupdate.CreatedBy = LogginInformation.Default_UserName();
                forupdate.CreatedByUserID = LogginInformation.UserID;
                forupdate.CreatedDate = DateTime.Now;
                forupdate.Review = _Review;
                CustomerReviewService_Dal.InsertCustomerReview(forupdate);
            }
        }
        public static void UpdateCustomerReview(int IDForUpdate, string _Review)
        {

            // Both checks must pass, so an ID of zero or below, or empty text, makes the call do
            // nothing; when they pass, the record's Created fields get the current user and time.
            if (!string.IsNullOrEmpty(_Review) && IDForUpdate > 0)
            {
                var forupdate = new CustomerReview_Dal
                {
                    CreatedBy = LogginInformation.Default_UserName(),
                    CreatedByUserID = LogginInformation.UserID,
                    CreatedDate = DateTime.Now,
                    Review = _Review
                };
                CustomerReviewService_Dal.UpdateCustomerReview(IDForUpdate, forupdate);
            }
        }

    }
}
