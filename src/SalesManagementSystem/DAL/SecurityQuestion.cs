namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class SecurityQuestion
    {
        public long SecurityQuestionEntityId { get; set; }
        public string SecurityQuestion1 { get; set; }
        public bool IsActive { get; set; }
        public bool IsDelete { get; set; }
    }
}
