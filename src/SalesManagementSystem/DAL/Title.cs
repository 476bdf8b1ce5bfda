namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class Title
    {
        public int TitleId { get; set; }
        public string TitleText { get; set; }
        public bool IsActive { get; set; }
    }
}
