[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("BudgetModel", "OccuranceId", "Occurance", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(FamilyBudgetPlanning.Occurance), "BudgetItems", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(FamilyBudgetPlanning.BudgetItems))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("BudgetModel", "SupplierId_FK", "Supplier", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(FamilyBudgetPlanning.Supplier), "BudgetItems", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(FamilyBudgetPlanning.BudgetItems))]

#endregion

namespace FamilyBudgetPlanning
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class BudgetEntities : global::System.Data.Objects.ObjectContext
    {
    }

    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BudgetModel", Name="BudgetItems")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class BudgetItems : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new BudgetItems object.
        /// </summary>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="startDate">Initial value of the StartDate property.</param>
        /// <param name="budgetItemId">Initial value of the BudgetItemId property.</param>
        public static BudgetItems CreateBudgetItems(global::System.String name, global::System.DateTime startDate, global::System.Guid budgetItemId)
        {
            BudgetItems budgetItems = new BudgetItems();
            budgetItems.Name = name;
            budgetItems.StartDate = startDate;
            budgetItems.BudgetItemId = budgetItemId;
            return budgetItems;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                this.ReportPropertyChanging("StartDate");
                _StartDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartDate");
            }
        }
        private global::System.DateTime _StartDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> Value
        {
            get
            {
                return _Value;
            }
            set
            {
                this.ReportPropertyChanging("Value");
                _Value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Value");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Value;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid BudgetItemId
        {
            get
            {
                return _BudgetItemId;
            }
            set
            {
                this.ReportPropertyChanging("BudgetItemId");
                _BudgetItemId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BudgetItemId");
            }
        }
        private global::System.Guid _BudgetItemId;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BudgetModel", "OccuranceId", "Occurance")]
        public Occurance Occurance
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Occurance>("BudgetModel.OccuranceId", "Occurance").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Occurance>("BudgetModel.OccuranceId", "Occurance").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Occurance> OccuranceReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Occurance>("BudgetModel.OccuranceId", "Occurance");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Occurance>("BudgetModel.OccuranceId", "Occurance", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BudgetModel", "SupplierId_FK", "Supplier")]
        public Supplier Supplier
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("BudgetModel.SupplierId_FK", "Supplier").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("BudgetModel.SupplierId_FK", "Supplier").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Supplier> SupplierReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Supplier>("BudgetModel.SupplierId_FK", "Supplier");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Supplier>("BudgetModel.SupplierId_FK", "Supplier", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BudgetModel", Name="Occurance")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Occurance : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Occurance object.
        /// </summary>
        /// <param name="occuranceId">Initial value of the OccuranceId property.</param>
        public static Occurance CreateOccurance(global::System.Int32 occuranceId)
        {
            Occurance occurance = new Occurance();
            occurance.OccuranceId = occuranceId;
            return occurance;
        }
        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 OccuranceId
        {
            get
            {
                return _OccuranceId;
            }
            set
            {
                this.ReportPropertyChanging("OccuranceId");
                _OccuranceId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OccuranceId");
            }
        }
        private global::System.Int32 _OccuranceId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BudgetModel", "OccuranceId", "BudgetItems")]
        public global::System.Data.Objects.DataClasses.EntityCollection<BudgetItems> BudgetItems
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BudgetItems>("BudgetModel.OccuranceId", "BudgetItems");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BudgetItems>("BudgetModel.OccuranceId", "BudgetItems", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BudgetModel", Name="Supplier")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Supplier : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Supplier object.
        /// </summary>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="supplierId">Initial value of the SupplierId property.</param>
        public static Supplier CreateSupplier(global::System.String name, global::System.Guid supplierId)
        {
            Supplier supplier = new Supplier();
            supplier.Name = name;
            supplier.SupplierId = supplierId;
            return supplier;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid SupplierId
        {
            get
            {
                return _SupplierId;
            }
            set
            {
                this.ReportPropertyChanging("SupplierId");
                _SupplierId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SupplierId");
            }
        }
        private global::System.Guid _SupplierId;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BudgetModel", "SupplierId_FK", "BudgetItems")]
        public global::System.Data.Objects.DataClasses.EntityCollection<BudgetItems> BudgetItems
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BudgetItems>("BudgetModel.SupplierId_FK", "BudgetItems");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BudgetItems>("BudgetModel.SupplierId_FK", "BudgetItems", value);
                }
            }
        }

        #endregion
    }

    #endregion

    #region Enumerations
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public enum OccuranceEnum
    {
        Daily = 1,
        Weekly = 2,
        Monthly = 3,
        Quarterly = 4,
        Yearly = 5,
        Fortnightly = 6,
        BiAnnual = 7,
        OnceOff = 8,
    }

    #endregion
}
