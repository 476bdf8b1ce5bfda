/*
 * IDInfromation row keyed by IDEntityID, reached from CustomerDetail through ID1Type, ID2Type and
 * ID3Type.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class IDInfromation
    {
        public int IDEntityID { get; set; }
        public string IDName { get; set; }
        public bool IsActive { get; set; }
    }
}
