/*
 * Product row keyed by ProductEntityID, with ProductName and IsActive and IsDelete flags.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class Product
    {
        public int ProductEntityID { get; set; }
        public string ProductName { get; set; }
        public bool IsActive { get; set; }
        public bool IsDelete { get; set; }
    }
}
