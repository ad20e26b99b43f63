/*
 * Maps the Products entity set to Product objects through an ObjectContext bound to the
 * ResizableGridEntities container. Each constructor takes a different connection source (the named
 * config entry, an explicit string or an open EntityConnection) and turns on lazy loading. The
 * Products property builds its ObjectSet once and reuses it. Queries on that set yield Product
 * instances whose setters report each change, so the context can track edits until changes are
 * saved.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace divTEsting.Models {
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class ResizableGridEntities : ObjectContext {
        #region Constructors
        
        /// <summary>
        /// Initializes a new ResizableGridEntities object using the connection string found in the 'ResizableGridEntities' section of the application configuration file.
        /// </summary>
        public ResizableGridEntities() : 
                base("name=ResizableGridEntities", "ResizableGridEntities") {
            // All three constructors set lazy loading the same way, so queries behave alike
            // whichever connection source was used.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// Initialize a new ResizableGridEntities object.
        /// </summary>
        public ResizableGridEntities(string connectionString) : 
                base(connectionString, "ResizableGridEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// Initialize a new ResizableGridEntities object.
        /// </summary>
        public ResizableGridEntities(EntityConnection connection) : 
                base(connection, "ResizableGridEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion
        #region ObjectSet Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private ObjectSet<Product> _Products;
        /// <summary>
        /// The set is created on the first read and cached in _Products, so later reads on this
        /// context return the same ObjectSet.
        /// </summary>
        public ObjectSet<Product> Products {
            get {
                if ((_Products == null)) {
                    _Products = base.CreateObjectSet<Product>("Products");
                }
                return _Products;
            }
        }
        #endregion
        #region AddTo Methods
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Products EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToProducts(Product product) {
            // Puts the product into the "Products" set in the Added state; it reaches the database
            // only when the context saves changes.
            base.AddObject("Products", product);
        }
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ResizableGridModel", Name="Product")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Product : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new Product object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static Product CreateProduct(global::System.Int32 id) {
            // Only the key is set; PName, CName and Price stay null until they are assigned.
            Product product = new Product();
            product.Id = id;
            return product;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Id {
            get {
                return _Id;
            }
            set {
                // Setting an unchanged Id skips the notifications entirely, unlike the string and
                // Price setters below, which report a change even when the value is the same.
                if ((_Id != value)) {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Holds 0 until CreateProduct, a caller or the context sets a key.
        /// </summary>
        private global::System.Int32 _Id;
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PName {
            get {
                return _PName;
            }
            set {
                // Changing and Changed bracket the assignment so the context records the original
                // value before it is overwritten.
                ReportPropertyChanging("PName");
                // The true argument allows null, matching IsNullable=true on the attribute; false
                // would make a null value raise a constraint error.
                _PName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PName");
            }
        }
        private global::System.String _PName;
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CName {
            get {
                return _CName;
            }
            set {
                ReportPropertyChanging("CName");
                // Same pattern as PName: null is accepted, and the change is reported even when
                // the new value equals the old one.
                _CName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CName");
            }
        }
        private global::System.String _CName;
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> Price {
            get {
                return _Price;
            }
            set {
                ReportPropertyChanging("Price");
                // Price is a nullable decimal, so a row with no price reads back as null rather
                // than zero.
                _Price = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Price");
            }
        }
        private Nullable<global::System.Decimal> _Price;
        #endregion
    }
}
