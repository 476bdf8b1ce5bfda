/*
 * Builds the dropdown option lists used by customer forms. The constructor opens one
 * SalesManagementEntities context and keeps it in a private field. It wraps each lookup table's
 * rows in a SelectList that names the property used as the option value and the property shown as
 * the text.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SalesManagementSystem.DAL;

namespace SalesManagementSystem.DAL.ViewModel
{
    public class VMCustomer
    {

        public SelectList countryList;
        public SelectList cityList;
        public SelectList employmentTypeList;
        public SelectList relationList;
        public SelectList salaryTypeList;
        public SelectList idList;
        public SelectList titleList;
        SalesManagementEntities _db;
        public VMCustomer()
        {

            _db = new SalesManagementEntities();

            // Each list keeps only rows whose IsActive equals true. The trailing 1 preselects the
            // country whose CountryEntityID equals 1, while the other lists start with nothing
            // selected.
            countryList = new SelectList(_db.Countries.Where(c => c.IsActive == true), "CountryEntityID", "CountryName", 1);

            cityList = new SelectList(_db.Cities.Where(c => c.IsActive == true), "CityEntityID", "CityName");
            salaryTypeList = new SelectList(_db.SalaryTypes.Where(c => c.IsActive == true), "SalaryEntityID", "SalaryTypeName");
            employmentTypeList = new SelectList(_db.EmploymentTypes.Where(c => c.IsActive == true), "EmploymentTypeEntityID", "EmploymentTypeName");
            relationList = new SelectList(_db.Relationships.Where(c => c.IsActive == true), "RelationEntityID", "RelationName");
            idList = new SelectList(_db.IDInfromations.Where(c => c.IsActive == true), "IDEntityID", "IDName");
            titleList = new SelectList(_db.Titles.Where(c => c.IsActive == true), "TitleId", "TitleText");


        }
    }
}
