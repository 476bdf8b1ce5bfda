/*
 * Holds one row of a date-based delivery report: product, forecast shipping date, customer ID and
 * name, city, two supplier names and a tenant name.
 */
using System;

namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMProductDeliveryDateWiseReport
    {
        public string ProductName { get; set; }
        public DateTime ShippingDateForecast { get; set; }
        public int CustomerEntityId { get; set; }
        public string CustomerName { get; set; }
        public string City { get; set; }
        public string Supplier { get; set; }
        public string Supplier1 { get; set; }
        public string TanentNamePopup { get; set; }
    }
}
