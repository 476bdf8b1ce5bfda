/*
 * PlanType row keyed by PlanTypeEntityID, with PlanName and IsActive and IsDelete flags.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class PlanType
    {
        public int PlanTypeEntityID { get; set; }
        public string PlanName { get; set; }
        public bool IsActive { get; set; }
        public bool IsDelete { get; set; }
    }
}
