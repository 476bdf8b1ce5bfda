/*
 * Employment type row keyed by EmploymentTypeEntityID; CustomerDetail reaches it through the
 * optional EmploymentTypeEntityId key.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class EmploymentType
    {
        public int EmploymentTypeEntityID { get; set; }
        public string EmploymentTypeName { get; set; }
        public bool IsActive { get; set; }
    }
}
