/*
 * Maps customer reviews between the service model CustomerReview and CustomerReview_Dal for
 * reading, inserting and updating. Reads return reviews with the highest ID first. Inserts and
 * updates copy the audit fields and review text into a new service model and submit it. Service
 * exceptions are rethrown unchanged.
 */
using DataCreation_Library.ValnevexSystem;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataAccess_Library.ValneVex
{
    /// <summary>
    /// PrimaryKey is filled from the service ID on read, so it equals the inherited ID. The insert
    /// and update methods never read it.
    /// </summary>
    public class CustomerReview_Dal : CommanFeilds_Dal
    {
        public int PrimaryKey { get; set; }
        public string Review { get; set; } = string.Empty;
    }
    public class CustomerReviewService_Dal
    {
        public static List<CustomerReview_Dal> CustomerReviews_ReadData()
        {
            try
            {
                List<CustomerReview_Dal> model = new List<CustomerReview_Dal>();
                // Sorting by ID ascending and then reversing yields descending IDs; for example,
                // rows with IDs 2, 5 and 3 come back as 5, 3, 2.
                var ReviewV = CustomerReview_Service.ReadData().OrderBy(x => x.ID).Reverse();

                foreach (var item in ReviewV)
                {
                    CustomerReview_Dal reviewsModel = new CustomerReview_Dal
                    {
                        ID = item.ID,
                        TableID = item.TableID,
                        CreatedBy = item.CreatedBy,
                        CreatedDate = item.CreatedDate,
                        CreatedByUserID = item.CreatedByUserID,
                        PrimaryKey = item.ID,
                        Review = item.Review
                    };
                    model.Add(reviewsModel);
                }

                return model;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static void InsertCustomerReview(CustomerReview_Dal data)
        {
            try
            {
                // Only the audit fields and Review are copied, and data.ID is passed on as given.
                var model = new CustomerReview
                {
                    ID = data.ID,
                    TableID = data.TableID,
                    CreatedBy = data.CreatedBy,
                    CreatedDate = data.CreatedDate,
                    CreatedByUserID = data.CreatedByUserID,
                    Review = data.Review
                };

                CustomerReview_Service.InsertOnSubmit(model);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static void UpdateCustomerReview(int Idforupdate, CustomerReview_Dal data)
        {
            try
            {
                // The ID comes from Idforupdate, not data.ID. With data.ID 0 and Idforupdate 7,
                // both the model and the service call use 7.
                var model = new CustomerReview
                {
                    ID = Idforupdate,
                    TableID = data.TableID,
                    CreatedBy = data.CreatedBy,
                    CreatedDate = data.CreatedDate,
                    CreatedByUserID = data.CreatedByUserID,
                    Review = data.Review
                };

                CustomerReview_Service.UpdateOnSubmit(Idforupdate, model);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
