/*
 * Holds one purchase report row: product and customer IDs, customer name parts, order status, and
 * nullable last-update and forecast shipping dates. ExportInPDF holds a list of rows of this same
 * type.
 */
using System;
using System.Collections.Generic;

namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMPurchaseReportDetail
    {
        public long ProductEntityID { get; set; }
        public string ProductName { get; set; }
        public long CustomerEntityId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string OrderStatus { get; set; }
        public DateTime? OrderLastUpdate { get; set; }
        public List<VMPurchaseReportDetail> ExportInPDF { get; set; }
        public DateTime? ShippingDateForecast { get; set; }
    }
}
