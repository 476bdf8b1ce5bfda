namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class TermsConditionMode
    {
        public int TermsModeEntityID { get; set; }
        public string TermsMode { get; set; }
        public bool IsActive { get; set; }
        public bool IsDelete { get; set; }
    }
}
