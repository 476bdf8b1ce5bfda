/*
 * Holds one imported payment transaction with due and actual dates, IDs, amount, status, error
 * details, payment route, payer and contract data. Only the two transaction dates and
 * ContractEntityID are typed. Every other value, including Amount, PlanID and SettlementDate,
 * stays a string, so callers must parse it before doing arithmetic or date comparisons.
 */
using System;

namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMImport
    {
        public DateTime TransactionDueDate { get; set; }
        public DateTime ActualTransactionDate { get; set; }
        public string SettlementDate { get; set; }
        public string SystemTransactionID { get; set; }
        public string PaymentTransactionID { get; set; }
        public string Reference { get; set; }
        public string Perticular { get; set; }
        public string Amount { get; set; }
        public string Status { get; set; }
        public string PlanID { get; set; }
        public string ErrorCode { get; set; }
        public string Error { get; set; }
        public string PaymentVia { get; set; }
        public string TenantEntityID { get; set; }
        public long ContractEntityID { get; set; }
        public string ContractEntity { get; set; }
        public string CustomerEntityId { get; set; }
        public string PayerName { get; set; }


    }
}
