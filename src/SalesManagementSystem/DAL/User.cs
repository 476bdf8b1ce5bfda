namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class User
    {
        public long UserEntityID { get; set; }
        public string UserName { get; set; }
        public bool IsActive { get; set; }
        public bool IsDelete { get; set; }
    }
}
