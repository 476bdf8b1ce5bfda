/*
 * Holds one inventory report row with stock count, reorder quantity, and nullable buy and sale
 * prices. ExportInPDF holds a list of rows of this same type.
 */
using System.Collections.Generic;

namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMProductsInventoryReport
    {
        public int ProductEntityID { get; set; }
        public string ProductName { get; set; }
        public int InInventory { get; set; }
        public int ReorderQuantity { get; set; }
        public decimal? BuyPrice { get; set; }
        public decimal? SalePrice { get; set; }
        public List<VMProductsInventoryReport> ExportInPDF { get; set; }

    }
}
