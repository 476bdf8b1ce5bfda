namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class SupplierPriority
    {
        public int SupplierPriorityEntityID { get; set; }
        public string SupplierPriorityText { get; set; }
        public bool IsActive { get; set; }
    }
}
