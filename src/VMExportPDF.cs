/*
 * Holds one PDF export row: a plan ID, an amount, an export date, and the Referance and Prticulars
 * texts.
 */
using System;

namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMExportPDF
    {
        public int PlanID { get; set; }
        public decimal Amount { get; set; }
        public DateTime ExportDate { get; set; }
        public string Referance { get; set; }
        public string Prticulars { get; set; }
    }
}
