/*
 * SalaryType row keyed by SalaryEntityID, reached from CustomerDetail's optional EmpSalaryType
 * key.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class SalaryType
    {
        public int SalaryEntityID { get; set; }
        public string SalaryTypeName { get; set; }
        public bool IsActive { get; set; }
    }
}
