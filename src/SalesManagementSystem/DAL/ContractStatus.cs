/*
 * Contract status row, keyed by ContractStatusEntityID, with a name and IsActive and IsDelete
 * flags.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class ContractStatus
    {
        public int ContractStatusEntityID { get; set; }
        public string ContractName { get; set; }
        public bool IsActive { get; set; }
        public bool IsDelete { get; set; }
    }
}
