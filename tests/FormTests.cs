/*
 * Each test seeds a fresh database through raw SQL before constructing a view model, so its lists
 * can hold only what that test inserted. Items turns a whole SelectList into strings, so one
 * Assert.Equal checks order, values, texts and selection together. Because a live row sits beside
 * inactive and deleted ones, a one-item result shows both filters at work. The constructor
 * rebuilds the database because xUnit makes a new class instance for each test.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using SalesManagementSystem.DAL.ViewModel;
using Xunit;
using static SalesManagementSystem.DAL.Tests.TestDatabase;

namespace SalesManagementSystem.DAL.Tests
{
    /// <summary>
    /// The forms' view models built with new on a fresh database: each list keeps the rows that
    /// its query keeps (active, and not deleted where it asks) and preselects id 1 where it asks.
    /// </summary>
    public class FormTests
    {
        public FormTests()
        {
            Create();
        }

        /// <summary>Each item as "value|text", with "*" before the selected one.</summary>
        private static string[] Items(SelectList list)
        {
            return list.Select(i => (i.Selected ? "*" : "") + i.Value + "|" + i.Text).ToArray();
        }

        /// <summary>Row 1 active, row 2 inactive, and where the table has IsDelete, row 3 deleted.</summary>
        private static void Lookup(string table, string text, bool hasIsDelete = false)
        {
            // Insert must give every column in table order, so tables with IsDelete take four
            // values and the others three.
            if (hasIsDelete)
            {
                Insert(table, 1, text, true, false);
                Insert(table, 2, "inactive", false, false);
                Insert(table, 3, "deleted", true, true);
            }
            else
            {
                Insert(table, 1, text, true);
                Insert(table, 2, "inactive", false);
            }
        }

        private static void Customer(long id, string firstName, string lastName, bool isActive, bool isDelete)
        {
            // CountryId and CityId 1 fill the two required links; {3} serves for both DOB and
            // CurrentAddressFrom.
            Sql("INSERT INTO CustomerDetail (CustomerEntityId, FirstName, LastName, DOB, CountryId, CityId, CurrentAddressFrom, IsActive, IsDelete) "
                + "VALUES ({0}, {1}, {2}, {3}, 1, 1, {3}, {4}, {5})", id, firstName, lastName, new DateTime(1980, 5, 1), isActive, isDelete);
        }

        [Fact]
        public void CustomerFormListsActiveRowsAndPreselectsCountryOne()
        {
            Lookup("Country", "New Zealand");
            Lookup("City", "Auckland");
            Lookup("SalaryType", "Monthly salary");
            Lookup("EmploymentType", "Full time");
            Lookup("Relationship", "Sister");
            Lookup("IDInfromation", "Passport");
            Lookup("Title", "Ms");

            var form = new VMCustomer();

            // Only Country is expected to preselect id 1; the other six lists have no selection,
            // and the inactive row 2 is left out of each.
            Assert.Equal(new[] { "*1|New Zealand" }, Items(form.countryList));
            Assert.Equal(new[] { "1|Auckland" }, Items(form.cityList));
            Assert.Equal(new[] { "1|Monthly salary" }, Items(form.salaryTypeList));
            Assert.Equal(new[] { "1|Full time" }, Items(form.employmentTypeList));
            Assert.Equal(new[] { "1|Sister" }, Items(form.relationList));
            Assert.Equal(new[] { "1|Passport" }, Items(form.idList));
            Assert.Equal(new[] { "1|Ms" }, Items(form.titleList));
        }

        [Fact]
        public void NothingIsPreselectedWhenNoActiveRowHasIdOne()
        {
            // Id 1 exists but is inactive, so Australia is expected alone and unmarked, since no
            // item has value 1.
            Insert("Country", 1, "Atlantis", false);
            Insert("Country", 2, "Australia", true);

            Assert.Equal(new[] { "2|Australia" }, Items(new VMCustomer().countryList));
        }

        [Fact]
        public void ContractFormNamesCustomersUsersAndProductsByIdAndKeepsActiveUndeletedRows()
        {
            // Live, inactive and deleted rows for each table: customer 42, user 7 and product 3
            // are the only live ones, so only they are expected in the lists.
            Customer(42, "Ann", "Lee", true, false);
            Customer(43, "Bob", "Inactive", false, false);
            Customer(44, "Cy", "Deleted", true, true);
            Insert("User", 7, "mike", true, false);
            Insert("User", 8, "idle", false, false);
            Insert("User", 9, "gone", true, true);
            Insert("Product", 3, "Water filter", true, false);
            Insert("Product", 4, "Old filter", true, true);
            Insert("Product", 5, "Soft filter", false, false);
            Lookup("ContractStatus", "Open", true);
            Lookup("CustomerType", "Retail", true);
            Lookup("PaymentFrequency", "Weekly", true);
            Lookup("PaymentMethod", "Direct debit", true);
            Lookup("TermsConditionMode", "Signed", true);
            Lookup("PlanType", "Rent to own", true);

            var form = new VMContract();

            // These lists are expected to use the id as value and "id (name)" as text, as 42 with
            // Ann Lee gives "42 (Ann Lee)"; the same users feed both the sales representative and
            // team lead lists.
            Assert.Equal(new[] { "42|42 (Ann Lee)" }, Items(form.CustomerList));
            Assert.Equal(new[] { "7|7 (mike)" }, Items(form.SalesRepresentativeList));
            Assert.Equal(new[] { "7|7 (mike)" }, Items(form.TeamLeadList));
            Assert.Equal(new[] { "3|3 (Water filter)" }, Items(form.ProductList));
            // Expected to carry the product name with an empty value.
            Assert.Equal(new[] { "|Water filter" }, Items(form.ProductListReportDaily));
            // Five lookup lists preselect id 1, while PlanTypeList, seeded the same way, does not.
            Assert.Equal(new[] { "*1|Open" }, Items(form.ContractStatusList));
            Assert.Equal(new[] { "*1|Retail" }, Items(form.CustomerTypeList));
            Assert.Equal(new[] { "*1|Weekly" }, Items(form.PaymentFrequecy));
            Assert.Equal(new[] { "*1|Direct debit" }, Items(form.PaymentMethodList));
            Assert.Equal(new[] { "*1|Signed" }, Items(form.AgreedTC));
            Assert.Equal(new[] { "1|Rent to own" }, Items(form.PlanTypeList));
        }

        [Fact]
        public void ProductFormListsActiveGroupsAndEachLiveSupplierOnceInBothLists()
        {
            Lookup("MainGroup", "Filters");
            Lookup("Supplier", "Acme", true);
            // A second live supplier, id 4, shows that both lists hold each live supplier once,
            // ordered 1 then 4, while rows 2 and 3 drop out.
            Insert("Supplier", 4, "Zeta", true, false);

            var form = new VMProduct();

            Assert.Equal(new[] { "1|Filters" }, Items(form.mGroupList));
            Assert.Equal(new[] { "1|Acme", "4|Zeta" }, Items(form.primarySupplierList));
            Assert.Equal(new[] { "1|Acme", "4|Zeta" }, Items(form.secondarySupplierList));
        }

        [Fact]
        public void SupplierFormListsActiveCountriesAndPrioritiesWithEmptyProductPicks()
        {
            Lookup("Country", "New Zealand");
            Lookup("SupplierPriority", "High");

            var form = new VMSupplier();

            Assert.Equal(new[] { "*1|New Zealand" }, Items(form.countryList));
            Assert.Equal(new[] { "1|High" }, Items(form.supplierPriorityList));
            // No products are seeded, and Assert.Empty fails on null, so the three product lists
            // must exist and be empty.
            Assert.Empty(form.selectedProductList);
            Assert.Empty(form.AllProductList);
            Assert.Empty(form.SelectedProduct);
        }

        [Fact]
        public void UserFormListsActiveUndeletedQuestionsByTheirId()
        {
            Lookup("SecurityQuestion", "Name of your first pet?", true);

            Assert.Equal(new[] { "1|Name of your first pet?" }, Items(new VMUser().QuestionList));
        }

        [Fact]
        public void TenantFormListsActiveUndeletedFrequenciesAndPreselectsOne()
        {
            Lookup("PaymentFrequency", "Weekly", true);

            Assert.Equal(new[] { "*1|Weekly" }, Items(new VMTenant().PaymentFrequecy));
        }

        [Fact]
        public void PaymentFormHoldsOneItemPerPaymentSchedule()
        {
            Insert("PaymentShedule", 1);
            Insert("PaymentShedule", 2);

            // Only the count is checked: one item per PaymentShedule row, with values and texts
            // left unchecked.
            Assert.Equal(2, new VMPayment().CustomerList.Count());
        }

        [Fact]
        public void StatementOfAccountReportBuildsWithItsContext()
        {
            // Record.Exception returns null when the constructor completes without throwing.
            Assert.Null(Record.Exception(() => new VMStatementOfAccountReport()));
        }
    }
}
