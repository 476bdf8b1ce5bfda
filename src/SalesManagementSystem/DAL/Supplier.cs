namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class Supplier
    {
        public int SupplierEntityID { get; set; }
        public string SupplierName { get; set; }
        public bool IsActive { get; set; }
        public bool IsDelete { get; set; }
    }
}
