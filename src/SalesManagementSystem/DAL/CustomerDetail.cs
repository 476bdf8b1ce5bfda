/*
 * Holds one customer's full record as a single flat object: identity, current address, employment,
 * up to three identity documents, credit details with ten document slots, two personal references
 * and audit stamps. Plain scalar properties carry the stored values, and the virtual reference
 * properties at the end expose related lookup objects and the customer's contracts.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class CustomerDetail
    {
        /// <summary>
        /// Starts Contracts as an empty set, so code can add a contract to a freshly built customer
        /// without a null check; the setter is public, so a caller can still replace it.
        /// </summary>
        public CustomerDetail()
        {
            this.Contracts = new HashSet<Contract>();
        }
    
        /// <summary>
        /// The key is a long, unlike the int lookup ids below, so code that copies it into an int
        /// can overflow for values above int.MaxValue.
        /// </summary>
        public long CustomerEntityId { get; set; }
        /// <summary>
        /// Nullable ints mark optional lookups, while CountryId and CityId are plain ints; an unset
        /// CountryId on a new instance reads as 0, not null.
        /// </summary>
        public Nullable<int> TitleId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// DOB is a non-nullable DateTime, so a customer whose birth date is never assigned holds
        /// DateTime.MinValue rather than an empty value.
        /// </summary>
        public System.DateTime DOB { get; set; }
        public string PhoneNumber { get; set; }
        public string MobileNumber { get; set; }
        public string EmailAddress { get; set; }
        public string AddressStreet1 { get; set; }
        public string AddressStreet2 { get; set; }
        public string SuburbArea { get; set; }
        public int CountryId { get; set; }
        public int CityId { get; set; }
        public string OtherCityName { get; set; }
        public string PostCode { get; set; }
        public System.DateTime CurrentAddressFrom { get; set; }
        /// <summary>
        /// The address start is required but its end is nullable, so a record can have a start with
        /// no end.
        /// </summary>
        public Nullable<System.DateTime> CurrentAddressTo { get; set; }
        public string EmployerName { get; set; }
        public string EMPSuburb { get; set; }
        public Nullable<System.DateTime> EmploymentFrom { get; set; }
        public Nullable<System.DateTime> EmploymentTo { get; set; }
        public Nullable<int> EmploymentTypeEntityId { get; set; }
        public Nullable<int> EmpSalaryType { get; set; }
        public Nullable<decimal> EmpSalary { get; set; }
        /// <summary>
        /// Each identity document uses the same six fields, repeated with prefixes ID1, ID2 and
        /// ID3; a change to one group usually needs matching edits to the other two.
        /// </summary>
        public Nullable<int> ID1Type { get; set; }
        public string ID1Number { get; set; }
        public Nullable<System.DateTime> ID1ValidityFrom { get; set; }
        public Nullable<System.DateTime> ID1ValidityTo { get; set; }
        public string ID1Details { get; set; }
        /// <summary>
        /// Images are held as strings, not byte arrays.
        /// </summary>
        public string ID1Image { get; set; }
        public Nullable<int> ID2Type { get; set; }
        public string ID2Number { get; set; }
        public Nullable<System.DateTime> ID2ValidityFrom { get; set; }
        public Nullable<System.DateTime> ID2ValidityTo { get; set; }
        public string ID2Details { get; set; }
        public string ID2Image { get; set; }
        public Nullable<int> ID3Type { get; set; }
        public string ID3Number { get; set; }
        public Nullable<System.DateTime> ID3ValidityFrom { get; set; }
        public Nullable<System.DateTime> ID3ValidityTo { get; set; }
        public string ID3Details { get; set; }
        public string ID3Image { get; set; }
        /// <summary>
        /// The score is text, so ordinal comparison does not follow numeric order: "9" sorts after
        /// "10" because '9' is greater than '1'.
        /// </summary>
        public string CreditScore { get; set; }
        public Nullable<System.DateTime> CreditScoreDate { get; set; }
        public string CreditOtherInfo { get; set; }
        /// <summary>
        /// Credit documents use ten fixed string slots, so at most ten can be attached without
        /// adding properties.
        /// </summary>
        public string CreditDocument1 { get; set; }
        public string CreditDocument2 { get; set; }
        public string CreditDocument3 { get; set; }
        public string CreditDocument4 { get; set; }
        public string CreditDocument5 { get; set; }
        public string CreditDocument6 { get; set; }
        public string CreditDocument7 { get; set; }
        public string CreditDocument8 { get; set; }
        public string CreditDocument9 { get; set; }
        public string CreditDocument10 { get; set; }
        /// <summary>
        /// Reference fields use the names as they stand, including Ref1Stree1 and Ref2FullName2, so
        /// code that builds names from a pattern must allow for the mismatch between the two
        /// groups.
        /// </summary>
        public Nullable<int> Ref1RelationShip { get; set; }
        public string Ref1FullName { get; set; }
        public string Ref1PhoneNo { get; set; }
        public string Ref1MobileNo { get; set; }
        public string Ref1EmailId { get; set; }
        public string Ref1Stree1 { get; set; }
        public string Ref1Stree2 { get; set; }
        public string Ref1Suburb { get; set; }
        public string Ref1PostalCode { get; set; }
        public Nullable<int> Ref1Country { get; set; }
        public Nullable<int> Ref1City { get; set; }
        public string Ref1OtherCity { get; set; }
        public Nullable<int> Ref2RelationShip { get; set; }
        public string Ref2FullName2 { get; set; }
        public string Ref2PhoneNo { get; set; }
        public string Ref2MobileNo { get; set; }
        public string Ref2EmailId { get; set; }
        public string Ref2Stree1 { get; set; }
        public string Ref2Stree2 { get; set; }
        public string Ref2Suburb { get; set; }
        public string Ref2PostalCode { get; set; }
        public Nullable<int> Ref2Country { get; set; }
        public Nullable<int> Ref2City { get; set; }
        public string Ref2OtherCity { get; set; }
        public Nullable<int> CustomerTypeEntityID { get; set; }
        /// <summary>
        /// Both flags default to false, so a newly constructed customer is inactive until IsActive
        /// is set to true.
        /// </summary>
        public bool IsActive { get; set; }
        public bool IsDelete { get; set; }
        /// <summary>
        /// The audit fields are nullable, and nothing in this class fills them.
        /// </summary>
        public Nullable<long> CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedOn { get; set; }
        public Nullable<long> UpdatedBy { get; set; }
        public Nullable<System.DateTime> UpdatedOn { get; set; }
    
        /// <summary>
        /// Every navigation property is virtual, so a subclass can override it, for example to load
        /// the related object when it is first read.
        /// </summary>
        public virtual City City { get; set; }
        /// <summary>
        /// The numbered duplicates each stand for a separate relationship to the same lookup type.
        /// SalesManagementEntities maps the foreign key that each one follows.
        /// </summary>
        public virtual City City1 { get; set; }
        public virtual City City2 { get; set; }
        public virtual ICollection<Contract> Contracts { get; set; }
        public virtual Country Country { get; set; }
        public virtual Country Country1 { get; set; }
        public virtual Country Country2 { get; set; }
        public virtual CustomerType CustomerType { get; set; }
        public virtual EmploymentType EmploymentType { get; set; }
        public virtual IDInfromation IDInfromation { get; set; }
        public virtual IDInfromation IDInfromation1 { get; set; }
        public virtual IDInfromation IDInfromation2 { get; set; }
        public virtual Relationship Relationship { get; set; }
        public virtual Relationship Relationship1 { get; set; }
        public virtual SalaryType SalaryType { get; set; }
        public virtual Title Title { get; set; }
    }
}
