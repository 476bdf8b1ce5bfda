/*
 * Contract row; CustomerEntityId is the required foreign key to its CustomerDetail.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class Contract
    {
        public long ContractEntityID { get; set; }
        public long CustomerEntityId { get; set; }
    }
}
