/*
 * Entity Framework 6 mapping of the sales database. OnModelCreating keeps table names singular,
 * names each entity's key and ties every CustomerDetail navigation property to its own foreign key
 * column, so a loaded customer's City, Country, lookups and Contracts resolve to the right rows.
 * The model is built the first time a context of this type is used and then cached, so the
 * configuration applies to every later instance. Each DbSet then queries the table of its entity.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;
    
    /// <summary>
    /// Entity Framework context over an existing database, found through the connection string
    /// named SalesManagementEntities in the calling program's config. Tables take the entity names.
    /// </summary>
    public class SalesManagementEntities : DbContext
    {
        static SalesManagementEntities()
        {
            // The database already exists: the context neither creates nor checks it.
            Database.SetInitializer<SalesManagementEntities>(null);
        }
    
        /// <summary>
        /// With the "name=" form, EF accepts only that config entry and throws when it is absent,
        /// rather than inventing a database by convention.
        /// </summary>
        public SalesManagementEntities()
            : base("name=SalesManagementEntities")
        {
        }
    
        /// <summary>
        /// EF runs this once per context type while building the model; nothing here can differ
        /// between instances.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this, EF would look for a table named Cities for City; with it, City maps to
            // City and CustomerDetail to CustomerDetail, the tables the tests insert into.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
    
            // Keys are named explicitly because none of these fit EF's Id or TypeNameId convention
            // (CityEntityID is not CityId), and an entity without a key makes model building
            // throw. Title needs no line, as TitleId already fits.
            modelBuilder.Entity<City>().HasKey(e => e.CityEntityID);
            modelBuilder.Entity<Contract>().HasKey(e => e.ContractEntityID);
            modelBuilder.Entity<ContractStatus>().HasKey(e => e.ContractStatusEntityID);
            modelBuilder.Entity<Country>().HasKey(e => e.CountryEntityID);
            modelBuilder.Entity<CustomerType>().HasKey(e => e.CustomerTypeEntityID);
            modelBuilder.Entity<EmploymentType>().HasKey(e => e.EmploymentTypeEntityID);
            modelBuilder.Entity<IDInfromation>().HasKey(e => e.IDEntityID);
            modelBuilder.Entity<MainGroup>().HasKey(e => e.GroupEntityID);
            modelBuilder.Entity<PaymentFrequency>().HasKey(e => e.PaymentFrequencyEntityID);
            modelBuilder.Entity<PaymentMethod>().HasKey(e => e.PaymentMethodEntityID);
            modelBuilder.Entity<PaymentShedule>().HasKey(e => e.PaymentSheduleEntityID);
            modelBuilder.Entity<PlanType>().HasKey(e => e.PlanTypeEntityID);
            modelBuilder.Entity<Product>().HasKey(e => e.ProductEntityID);
            modelBuilder.Entity<Relationship>().HasKey(e => e.RelationEntityID);
            modelBuilder.Entity<SalaryType>().HasKey(e => e.SalaryEntityID);
            modelBuilder.Entity<SecurityQuestion>().HasKey(e => e.SecurityQuestionEntityId);
            modelBuilder.Entity<Supplier>().HasKey(e => e.SupplierEntityID);
            modelBuilder.Entity<SupplierPriority>().HasKey(e => e.SupplierPriorityEntityID);
            modelBuilder.Entity<TermsConditionMode>().HasKey(e => e.TermsModeEntityID);
            modelBuilder.Entity<User>().HasKey(e => e.UserEntityID);
    
            // Each navigation property of CustomerDetail follows its own foreign key column.
            var customer = modelBuilder.Entity<CustomerDetail>();
            // The first test leaves this unset: as a numeric key it defaults to store-generated,
            // and SaveChanges writes the new value back.
            customer.HasKey(c => c.CustomerEntityId);
            // Required, so EF treats CityId as always holding a City key; WithMany() with no
            // argument gives City no collection back to its customers.
            customer.HasRequired(c => c.City).WithMany().HasForeignKey(c => c.CityId);
            // Optional: EF expects Ref1City to be nullable, and a null leaves City1 empty. Naming
            // the key stops EF from inventing a column such as City1_CityEntityID; Ref1City 2
            // loads the City whose CityEntityID is 2.
            customer.HasOptional(c => c.City1).WithMany().HasForeignKey(c => c.Ref1City);
            customer.HasOptional(c => c.City2).WithMany().HasForeignKey(c => c.Ref2City);
            // Country is the only other required link; every navigation from Country1 on is
            // optional.
            customer.HasRequired(c => c.Country).WithMany().HasForeignKey(c => c.CountryId);
            customer.HasOptional(c => c.Country1).WithMany().HasForeignKey(c => c.Ref1Country);
            customer.HasOptional(c => c.Country2).WithMany().HasForeignKey(c => c.Ref2Country);
            customer.HasOptional(c => c.CustomerType).WithMany().HasForeignKey(c => c.CustomerTypeEntityID);
            customer.HasOptional(c => c.EmploymentType).WithMany().HasForeignKey(c => c.EmploymentTypeEntityId);
            // Three links to one table each need their own column: in the second test ID1Type 2,
            // ID2Type 3 and ID3Type 1 load "id 2", "id 3" and "id 1".
            customer.HasOptional(c => c.IDInfromation).WithMany().HasForeignKey(c => c.ID1Type);
            customer.HasOptional(c => c.IDInfromation1).WithMany().HasForeignKey(c => c.ID2Type);
            customer.HasOptional(c => c.IDInfromation2).WithMany().HasForeignKey(c => c.ID3Type);
            customer.HasOptional(c => c.Relationship).WithMany().HasForeignKey(c => c.Ref1RelationShip);
            customer.HasOptional(c => c.Relationship1).WithMany().HasForeignKey(c => c.Ref2RelationShip);
            customer.HasOptional(c => c.SalaryType).WithMany().HasForeignKey(c => c.EmpSalaryType);
            customer.HasOptional(c => c.Title).WithMany().HasForeignKey(c => c.TitleId);
            // Each Contract's CustomerEntityId holds its customer's key, and WithRequired() gives
            // Contract no navigation back. Contracts added to a new customer's collection get that
            // key filled in by SaveChanges.
            customer.HasMany(c => c.Contracts).WithRequired().HasForeignKey(k => k.CustomerEntityId);
        }
    
        /// <summary>
        /// Contract has no set here; its rows are reached through CustomerDetail.Contracts.
        /// </summary>
        public virtual DbSet<City> Cities { get; set; }
        public virtual DbSet<ContractStatus> ContractStatus { get; set; }
        public virtual DbSet<Country> Countries { get; set; }
        public virtual DbSet<CustomerDetail> CustomerDetails { get; set; }
        public virtual DbSet<CustomerType> CustomerTypes { get; set; }
        public virtual DbSet<EmploymentType> EmploymentTypes { get; set; }
        public virtual DbSet<IDInfromation> IDInfromations { get; set; }
        public virtual DbSet<MainGroup> MainGroups { get; set; }
        public virtual DbSet<PaymentFrequency> PaymentFrequencies { get; set; }
        public virtual DbSet<PaymentMethod> PaymentMethods { get; set; }
        public virtual DbSet<PaymentShedule> PaymentShedules { get; set; }
        public virtual DbSet<PlanType> PlanTypes { get; set; }
        public virtual DbSet<Product> Products { get; set; }
        public virtual DbSet<Relationship> Relationships { get; set; }
        public virtual DbSet<SalaryType> SalaryTypes { get; set; }
        public virtual DbSet<SecurityQuestion> SecurityQuestions { get; set; }
        public virtual DbSet<Supplier> Suppliers { get; set; }
        public virtual DbSet<SupplierPriority> SupplierPriorities { get; set; }
        public virtual DbSet<TermsConditionMode> TermsConditionModes { get; set; }
        public virtual DbSet<Title> Titles { get; set; }
        public virtual DbSet<User> Users { get; set; }
    }
}
