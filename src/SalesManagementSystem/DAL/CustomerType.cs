/*
 * Customer type row keyed by CustomerTypeEntityID; CustomerDetail links to it through the optional
 * CustomerTypeEntityID foreign key.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class CustomerType
    {
        public int CustomerTypeEntityID { get; set; }
        public string CustomerTypeName { get; set; }
        public bool IsActive { get; set; }
        public bool IsDelete { get; set; }
    }
}
