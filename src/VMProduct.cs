/*
 * Supplies product form fields and three dropdowns, all built in the constructor from one database
 * context. The dropdowns hold the active main groups and two supplier lists.
 */
using System.Linq;
using System.Web.Mvc;

namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMProduct
    {
        SalesManagementEntities db;
        public int ProductEntityID { get; set; }
        public string ProductName { get; set; }
        public SelectList mGroupList;
        public SelectList primarySupplierList;
        public SelectList secondarySupplierList; 
        public VMProduct()
        {
                db = new SalesManagementEntities();
                mGroupList = new SelectList(db.MainGroups.Where(m => m.IsActive == true), "GroupEntityID", "GroupName");
                // Both supplier lists run the same query, keeping rows that are active and not
                // deleted. They are separate SelectList instances with identical options.
                primarySupplierList = new SelectList(db.Suppliers.Where(m => m.IsActive == true && m.IsDelete == false).Distinct(), "SupplierEntityID", "SupplierName");
                secondarySupplierList = new SelectList(db.Suppliers.Where(m => m.IsActive == true && m.IsDelete == false).Distinct(), "SupplierEntityID", "SupplierName");
        }
    }
}
