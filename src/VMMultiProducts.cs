/*
 * Wraps a list of product lines. MultipleProductListAdd has the same five properties as
 * MultipleProduct, with ID, plan type, price and installment nullable.
 */
using System.Collections.Generic;

namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMMultiProducts
    {
      public List<MultipleProductListAdd> MultipleProductsList { get; set; }
    }

    public class MultipleProductListAdd
    {
        public int? ProductEntityID { get; set; }
        public string ProductName { get; set; }
        public int? PlanType { get; set; }
        public decimal? Price { get; set; }
        public int? Installment { get; set; }
    }
}
