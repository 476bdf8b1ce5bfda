/*
 * View model for contract screens that holds the contract, payment, bank and report-range fields a
 * form edits, together with the dropdown lists that form shows. The constructor creates a
 * SalesManagementEntities context, keeps it in a private field, and builds each SelectList only
 * from rows whose IsActive is true and IsDelete is false. Most lists wrap an unexecuted query or
 * an AsEnumerable sequence, so the database is read when the list items are enumerated, usually
 * during view rendering. Only ProductListReportDaily is read at once, through ToList.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Web;
using System.Web.Mvc;


namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMContract
    {
        /// <summary>
        /// Kept for the life of the model because the query-backed lists below go through this
        /// context whenever their items are enumerated.
        /// </summary>
        private SalesManagementEntities db;
        public SelectList CustomerList;
        public SelectList ContractStatusList;
        public SelectList SalesRepresentativeList;
        public SelectList TeamLeadList;
        public SelectList CustomerTypeList;
        public SelectList PaymentFrequecy;
        public SelectList PaymentMethodList;
        public SelectList AgreedTC;
        public SelectList ProductList;
        public SelectList PlanTypeList;
        public SelectList ProductListReportDaily;

        public long ContractEntityID { get; set; }
        public long CustomerID { get; set; }
        public int ContractStatusEntityId { get; set; }
        public string OtherID { get; set; }
        public int SalesRepID { get; set; }
        public int? TeamLeadID { get; set; }
        public int CustomerType { get; set; }
        public DateTime? FirstPaymentDate { get; set; }
        public int NumberOfProducts { get; set; }
        public int ProductEntityID { get; set; }
        public string ProductName { get; set; }
        public int PlanType { get; set; }
        public decimal Price { get; set; }
        public decimal InstallmentAmount { get; set; }
        public int Installment { get; set; }
        public string FrequencyOfPaymentName { get; set; }
        public decimal? PaidAmount { get; set; }
        public int TotalInstallmentPaid { get; set; }
        public string TanentNamePopup { get; set; }
        public decimal? ContractTotalAmount { get; set; }
        public int? ErrorCount { get; set; }
        public int? NoOfMissingPayments { get; set; }
        public int waivingInstallments { get; set; }
        public int? PaidInstallment { get; set; }
        public int? RemainingInstallment { get; set; }
        //User defined
        public long PaymentTransactionID { get; set; }
        public long SystemTransactionID { get; set; }
        public string NameOfAccountHolder { get; set; }
        public int? Bank { get; set; }
        public int? Branch { get; set; }
        public int? AccountNumber { get; set; }
        public int? Suffix { get; set; }
        public string BankName { get; set; }
        public string BankBranch { get; set; }
        public string BankAddress1 { get; set; }
        public string BankAddress2 { get; set; }
        public string PostCode { get; set; }
        public string CityTown { get; set; }
        public string AgreedToDDTC { get; set; }
        public DateTime? Date { get; set; }
        public TimeSpan? Time { get; set; }
        public string IPAddress { get; set; }
        public string Browser { get; set; }
        public string ThirdPartyID { get; set; }
        public string PaymentMethodBank { get; set; }
        public string PaymentMethodAsText { get; set; }
        /// <summary>
        /// Non-nullable, so if no value is bound this stays at DateTime.MinValue rather than null.
        /// </summary>
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        public decimal ChangeAmount { get; set; }
        public DateTime? StartDateDayWiseReport { get; set; }
        public DateTime? EndDateDayWiseReport { get; set; }
        public string DropDownProductName { get; set; }
        public string ExpTimeHrs { get; set; }
        /// <summary>
        /// Not initialised here, so it stays null until a caller or the model binder assigns it.
        /// </summary>
        public List<MultipleProduct> MultipleProducts { get; set; }
        public int? FrequencyOfPayment { get; set; }
        public DateTime? InitialOneOffPaymentDate { get; set; }
        public decimal? InitialOneOffPayment { get; set; }
        public decimal? FirstRegularPayment { get; set; }
        public int? PaymentMethod { get; set; }
        public DateTime? LastPaymentDate { get; set; }
        public decimal? TotalAmount { get; set; }
        public int? TotalInstallment { get; set; }
        public bool AddInitialOneOff { get; set; }
        public DateTime? ShippingDate { get; set; }
        public DateTime? ShippingDateForecast { get; set; }
        public DateTime? LastRegularPaymentDate { get; set; }
        public DateTime? LastRegularPaymentDateForecast { get; set; }
        public string ContractStatusText { get; set; }
        public DateTime? LastPaymentDateForecast { get; set; }
        

        /// <summary>
        /// Every instance opens its own context and prepares all eleven lists. This includes
        /// instances the MVC model binder creates through this parameterless constructor on a post.
        /// </summary>
        public VMContract()
        {
            this.db = new SalesManagementEntities();
         
            // StringConvert runs in SQL and only accepts double or decimal, hence the cast; its
            // output is right-aligned in a padded field, hence Trim. Customer 42 named First Last
            // is shown as "42 (First Last)" with value 42.
            this.CustomerList = new SelectList(db.CustomerDetails
                .Where(c => c.IsActive == true && c.IsDelete == false)
                .Select(c => new {
                    CustomerEntityID = c.CustomerEntityId,
                    CustomerName = SqlFunctions.StringConvert((double)c.CustomerEntityId).Trim() +" (" +c.FirstName+" "+c.LastName + ")"
                }),"CustomerEntityID", "CustomerName");

            // AsEnumerable keeps the Where in SQL, but rows are materialised as entities. The
            // final 1 is the selected value, so the status whose ContractStatusEntityID is 1 is
            // preselected if it is among the rows.
            this.ContractStatusList = new SelectList(db.ContractStatus.Where(cs => cs.IsActive == true && cs.IsDelete == false)
                .AsEnumerable(), "ContractStatusEntityID", "ContractName",1);

            // Same source query as TeamLeadList: every active, undeleted user appears in both
            // lists, with text built like "7 (username)".
            this.SalesRepresentativeList = new SelectList(db.Users
                .Where(s => s.IsActive == true && s.IsDelete == false)
                .Select(c => new {
                    UserId = c.UserEntityID,
                    SalesUserName = SqlFunctions.StringConvert((double)c.UserEntityID).Trim() + " (" + c.UserName + ")"
                }), "UserId", "SalesUserName");

            // Differs from SalesRepresentativeList only in the text property name; no role filter
            // is applied.
            this.TeamLeadList = new SelectList(db.Users
                .Where(s => s.IsActive == true && s.IsDelete == false)
                .Select(c => new
                {
                    UserId = c.UserEntityID,
                    TLUserName = SqlFunctions.StringConvert((double)c.UserEntityID).Trim() + " (" + c.UserName + ")"
                }), "UserId", "TLUserName");

            // Like the other AsEnumerable lists, this preselects the entry whose key is 1.
            this.CustomerTypeList = new SelectList(db.CustomerTypes.Where(ct => ct.IsActive == true && ct.IsDelete == false)
                .AsEnumerable(), "CustomerTypeEntityID", "CustomerTypeName", 1);

            // Value is PaymentFrequencyEntityID and text is the Frequency column; key 1 is
            // preselected.
            this.PaymentFrequecy = new SelectList(db.PaymentFrequencies.Where(p => p.IsActive == true && p.IsDelete == false)
                .AsEnumerable(), "PaymentFrequencyEntityID", "Frequency", 1);

            this.PaymentMethodList = new SelectList(db.PaymentMethods.Where(pm => pm.IsActive == true && pm.IsDelete == false)
                .AsEnumerable(), "PaymentMethodEntityID", "PaymentType", 1);

            // Text comes from the TermsMode column, with key 1 preselected.
            this.AgreedTC = new SelectList(db.TermsConditionModes.Where(t => t.IsActive == true && t.IsDelete == false)
                .AsEnumerable(), "TermsModeEntityID", "TermsMode", 1);

            // Shown as "id (ProductName)" with the product id as value, using the same trimmed
            // StringConvert pattern as the customer list.
            this.ProductList = new SelectList(db.Products
                .Where(s => s.IsActive == true && s.IsDelete == false)
                 .Select(c => new {
                     ProductID = c.ProductEntityID,
                     ProductName = SqlFunctions.StringConvert((double)c.ProductEntityID).Trim() + " (" + c.ProductName + ")"
                 }), "ProductID", "ProductName");

            // Unlike the neighbouring AsEnumerable lists, no selected value is passed, so nothing
            // is preselected here.
            this.PlanTypeList = new SelectList(db.PlanTypes.Where(p => p.IsActive == true && p.IsDelete == false)
               .AsEnumerable(), "PlanTypeEntityID", "PlanName");

            // Built from plain strings with no value or text field, so each item's value and text
            // are both the product name. ToList runs this query immediately inside the
            // constructor, unlike the other lists.
            this.ProductListReportDaily = new SelectList(db.Products.Where(s => s.IsActive == true && s.IsDelete == false).Select(c => c.ProductName).ToList());
        }

    }
}
