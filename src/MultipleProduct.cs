/*
 * Carries one product line with a name and nullable ID, plan type, price and installment values.
 */
namespace SalesManagementSystem.DAL.ViewModel
{
    public class MultipleProduct
    {
        public int? ProductEntityID { get; set; }
        public string ProductName { get; set; }
        public int? PlanType { get; set; }
        public decimal? Price { get; set; }
        public int? Installment { get; set; }

    }
}
