/*
 * Holds one row of a weekly delivery due report. It has the product ID, name, quantity, supplier
 * and price, plus the contract ID and the customer's name, city, mobile and street.
 */
namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMProductsDeliveryWeeklyDueReport
    {
        public int productID { get; set; }
        public string productName { get; set; }
        public int Quantity { get; set; }
        public string Supplier { get; set; }
        /// <summary>
        /// Price is an int here, so no fractional amount can be held.
        /// </summary>
        public int Price { get; set; }
        public int ContractID { get; set; }
        public string FristName { get; set; }
        public string LastName { get; set; }
        public string City { get; set; }
        public string Mobile { get; set; }
        public string Street1 { get; set; }
    }
}
