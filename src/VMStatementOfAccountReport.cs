/*
 * A flat view model for a statement-of-account report. It carries the filter inputs (month,
 * product, date range), one contract's summary figures and the report-wide totals, plus
 * per-transaction columns. Dates are held as strings, so whoever fills the model decides their
 * format. The two self-typed lists let one instance carry the rows for a PDF export and its grid.
 * No logic runs here beyond creating the database context.
 */
using SalesManagementSystem.DAL.CustomModel;
using SalesManagementSystem.DAL.DataModel;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMStatementOfAccountReport
    {
        /// <summary>
        /// Each instance creates its own SalesManagementEntities context through this initializer.
        /// That includes every row object added to ExportInPDF or ExportInPDFGrid.
        /// </summary>
        SalesManagementEntities db = new SalesManagementEntities();

        public string SelectMonth { get; set; }
        public int ProductID { get; set; }
        public string ProductName { get; set; }
        public decimal PaymentInstallment { get; set; }
        public string TransactionDate { get; set; }
        public string Status { get; set; }
        public string TransactionStatus { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public Int32 ContractId { get; set; }
        public Int32 CustomerId { get; set; }
        public string CustomerName { get; set; }
        public string ContractCreationDate { get; set; }
        public string ToDatePaymentTransaction { get; set; }
        public decimal OpeningBalanace { get; set; }
        public decimal CloseingBalanace { get; set; }
        public Int32 NoOFPaymnetMade { get; set; }
        public decimal PaymentValueMade { get; set; }
        public Int32 NumberOfSuccessTransaction { get; set; }
        public Int32 NumberOfFailTransaction { get; set; }
        public decimal FeesPsidForSuccessTransaction { get; set; }
        public decimal FeesPsidForFailTransaction { get; set; }
        public Int32 TotalNumberOfPaymentMade { get; set; }
        public decimal TotalValueOfPaymentMade { get; set; }
        public Int32 TotalNumberOfSuccessfulTransaction { get; set; }
        public Int32 TotalNumberOfFailedTransaction { get; set; }
        public decimal TotalFeespaidforSuccessfulTransaction { get; set; }
        public decimal TotalFeespaidforFailedtransaction { get; set; }
        public Int32 TotalProductCount { get; set; }

        /// <summary>
        /// The properties from here down describe a single transaction row. Status2 and
        /// TransactionDate2 are separate from Status and TransactionDate above, so a row can carry
        /// both sets of values.
        /// </summary>
        public string TransactionID { get; set; }
        public string TransactionDate2 { get; set; }
        public decimal PaymentInstallmentAmount { get; set; }
        public string Status2 { get; set; }
        public decimal TransactionCharges { get; set; }
        public decimal RemainingBalance { get; set; }
        /// <summary>
        /// Rows for the export are instances of this same class. Each one also creates its own
        /// context, as described at the field above.
        /// </summary>
        public List<VMStatementOfAccountReport> ExportInPDF { get; set; }
        public List<VMStatementOfAccountReport> ExportInPDFGrid { get; set; }
       

    }
}
