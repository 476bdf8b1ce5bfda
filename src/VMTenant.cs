/*
 * A model for a tenant's payment settings. It holds the payment frequency, the preferred card
 * methods, success and failure charges for credit card, debit card and cash/cheque handling, and
 * day and hour windows. Its constructor opens a context and loads the frequency dropdown.
 */
using SalesManagementSystem.DAL.DataModel;
using System;
using System.Linq;
using System.Web.Mvc;

namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMTenant
    {
        SalesManagementEntities db;
        public SelectList PaymentFrequecy;

        public VMTenant()
        {
            db = new SalesManagementEntities();

            // Only frequencies that are active and not deleted are offered.
            // PaymentFrequencyEntityID is the option value and Frequency is the text. The value 1
            // preselects the frequency with ID 1, if it passes that filter.
            PaymentFrequecy = new SelectList(db.PaymentFrequencies.Where(p => p.IsActive == true && p.IsDelete == false), "PaymentFrequencyEntityID", "Frequency", 1);
        }

        public long TenantID { get; set; }
        public long TenantPaymentID { get; set; }
        public string TenantName { get; set; }
        public Int32 FrequecyOfPayment { get; set; }
        public Int32 PrefferedPaymentMethodCreditCard { get; set; }
        public Int32 PrefferedPaymentMethodDebitCard { get; set; }
        /// <summary>
        /// Each payment route has a separate charge for a successful attempt and for a failed one.
        /// </summary>
        public Decimal CreditCardSuccessCharges { get; set; }
        public Decimal CreditCardFailueCharges { get; set; }
        public Decimal DebitCardSuccessCharges { get; set; }
        public Decimal DebitCardFailueCharges { get; set; }
        public Decimal CashChequeHandlingSuccess { get; set; }
        public Decimal CashChequeHandlingFailue { get; set; }
        public DateTime Createdon { get; set; }
        public DateTime Updatedon { get; set; }
        /// <summary>
        /// These day counts are nullable, so a tenant can leave either one unset.
        /// </summary>
        public int? BeforePaymentDays { get; set; }
        public int? AfterPaymentDays { get; set; }
        public string ExpTimeHrs { get; set; }
      
    }
}
