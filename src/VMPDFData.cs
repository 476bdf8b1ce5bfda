/*
 * Holds one PDF data row with a type ID, due date, amount, customer ID string and Particulares
 * text.
 */
using System;

namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMPDFData
    {
        public int TypeID { get; set; }
        public DateTime Duedate { get; set; }
        public decimal Amount { get; set; }
        public string CustomerID { get; set; }
        public string Particulares { get; set; }

    }
}
