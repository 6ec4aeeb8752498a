/*
 * Exposes an Entity Framework object context over the BudgetEntities container, with queries for
 * budget items, occurrences and suppliers and methods that queue new objects for insertion. Each
 * query property builds its ObjectQuery on first read and caches it in a private field. The
 * constructors differ only in where the connection comes from.
 */
namespace FamilyBudgetPlanning
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public partial class BudgetEntities : ObjectContext
    {
        /// <summary>
        /// Reads the connection from the configuration entry named BudgetEntities.
        /// </summary>
        public BudgetEntities()
            : base("name=BudgetEntities", "BudgetEntities")
        {
        }
    
        public BudgetEntities(string connectionString)
            : base(connectionString, "BudgetEntities")
        {
        }

        public BudgetEntities(EntityConnection connection)
            : base(connection, "BudgetEntities")
        {
        }

        public ObjectQuery<BudgetItems> BudgetItems
        {
            get
            {
                // Built once; later reads return the cached query, which still runs against the
                // store each time it is enumerated.
                if ((_BudgetItems == null))
                {
                    _BudgetItems = base.CreateQuery<BudgetItems>("[BudgetItems]", new ObjectParameter[0]);
                }
                return _BudgetItems;
            }
        }
        private ObjectQuery<BudgetItems> _BudgetItems;
    
        public ObjectQuery<Occurance> Occurance
        {
            get
            {
                if ((_Occurance == null))
                {
                    _Occurance = base.CreateQuery<Occurance>("[Occurance]", new ObjectParameter[0]);
                }
                return _Occurance;
            }
        }
        private ObjectQuery<Occurance> _Occurance;
    
        public ObjectQuery<Supplier> Supplier
        {
            get
            {
                if ((_Supplier == null))
                {
                    _Supplier = base.CreateQuery<Supplier>("[Supplier]", new ObjectParameter[0]);
                }
                return _Supplier;
            }
        }
        private ObjectQuery<Supplier> _Supplier;

        public void AddToBudgetItems(BudgetItems budgetItems)
        {
            // The set name must match the container's entity set; the row is written only when
            // changes are saved.
            base.AddObject("BudgetItems", budgetItems);
        }

        public void AddToOccurance(Occurance occurance)
        {
            base.AddObject("Occurance", occurance);
        }

        public void AddToSupplier(Supplier supplier)
        {
            base.AddObject("Supplier", supplier);
        }
    }
}
