/*
 * MainGroup row keyed by GroupEntityID, with a name and an active flag.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class MainGroup
    {
        public int GroupEntityID { get; set; }
        public string GroupName { get; set; }
        public bool IsActive { get; set; }
    }
}
