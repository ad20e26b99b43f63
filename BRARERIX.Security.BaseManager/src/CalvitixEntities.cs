/*
 * Entity Framework ObjectContext and entity classes for a security data model. The context exposes
 * one lazily created ObjectSet per entity set, deprecated AddTo helpers that queue inserts, and
 * three stored-procedure wrappers. EnDailyRoaster and EnDailyRoasterDetail carry change-tracked
 * scalar properties and navigation properties. The assembly-level attributes above the namespace
 * declare the one-to-many associations that those navigation properties name by string, so each
 * model name and end role used below must match one of them. Every constructor applies the same
 * two context options before calling the OnContextCreated hook, and added or changed entities are
 * written only when SaveChanges runs.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("BRARERIX.Calvitix.Database.SecurityModel", "FK_Posts_Roles_DefaultRoleID", "EnRole", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRARERIX.Security.BaseManager.EnRole), "Post", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRARERIX.Security.BaseManager.EnPost), true)]
[assembly: EdmRelationshipAttribute("BRARERIX.Calvitix.Database.SecurityModel", "FK_RoleOperation_Operations", "EnOperation", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRARERIX.Security.BaseManager.EnOperation), "RoleOperationMapping", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRARERIX.Security.BaseManager.EnRoleOperationMapping), true)]
[assembly: EdmRelationshipAttribute("BRARERIX.Calvitix.Database.SecurityModel", "FK_RoleOperation_Roles", "EnRole", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRARERIX.Security.BaseManager.EnRole), "RoleOperationMapping", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRARERIX.Security.BaseManager.EnRoleOperationMapping), true)]
[assembly: EdmRelationshipAttribute("BRARERIX.Calvitix.Database.SecurityModel", "FK_DailyRoaster_Posts", "EnPost", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRARERIX.Security.BaseManager.EnPost), "DailyRoaster", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRARERIX.Security.BaseManager.EnDailyRoaster), true)]
[assembly: EdmRelationshipAttribute("BRARERIX.Calvitix.Database.SecurityModel", "FK_DailyRoasterDetails_DailyRoaster", "DailyRoaster", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRARERIX.Security.BaseManager.EnDailyRoaster), "DailyRoasterDetail", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRARERIX.Security.BaseManager.EnDailyRoasterDetail), true)]
namespace BRARERIX.Security.BaseManager
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class CalvitixEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new CalvitixEntities object using the connection string found in the 'CalvitixEntities' section of the application configuration file.
        /// </summary>
        public CalvitixEntities() : 
                base("name=CalvitixEntities", "CalvitixEntities")
        {
            // Lazy loading lets navigation properties such as Post and DailyRoasterDetails fetch
            // related rows on first access. This works only while this context is still open;
            // reading an unloaded one after the context is disposed fails.
            this.ContextOptions.LazyLoadingEnabled = true;
            // With this off, function imports such as spGetRoleOpMappList and store commands run
            // without a transaction that the context opens for them. Any transaction must come
            // from the caller or from the procedure itself.
            this.ContextOptions.EnsureTransactionsForFunctionsAndCommands = false;
            // Called after the options are set, so a partial implementation sees the configured
            // context; if no part of the partial class implements it, the call does nothing.
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new CalvitixEntities object.
        /// </summary>
        public CalvitixEntities(string connectionString) : 
                base(connectionString, "CalvitixEntities")
        {
            // The string may be a full entity connection string or a "name=..." reference to
            // configuration. "CalvitixEntities" is the default container that unqualified set
            // names such as "EnPosts" resolve against.
            this.ContextOptions.LazyLoadingEnabled = true;
            this.ContextOptions.EnsureTransactionsForFunctionsAndCommands = false;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new CalvitixEntities object.
        /// </summary>
        public CalvitixEntities(EntityConnection connection) : 
                base(connection, "CalvitixEntities")
        {
            // Same two options as the other constructors, so behaviour does not depend on which
            // constructor created the context.
            this.ContextOptions.LazyLoadingEnabled = true;
            this.ContextOptions.EnsureTransactionsForFunctionsAndCommands = false;
            OnContextCreated();
        }

        #endregion
        #region Partial Methods

        /// <summary>
        /// Extension point run at the end of every constructor; implement it in another part of
        /// this partial class to add setup.
        /// </summary>
        partial void OnContextCreated();

        #endregion
        #region ObjectSet Properties

        /// <summary>
        /// Cache for the EnOperations set: it stays null until the property is first read, then
        /// lives as long as this context.
        /// </summary>
        private ObjectSet<EnOperation> _EnOperations;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnOperation> EnOperations
        {
            get {
                // Created once per context instance, so later reads return the same ObjectSet and
                // every query through it shares this context's change tracking. The set name
                // passed to CreateObjectSet must match the entity set name in the model.
                if ((_EnOperations == null))
                {
                    _EnOperations = base.CreateObjectSet<EnOperation>("EnOperations");
                }
                return _EnOperations;
            }
        }

        /// <summary>
        /// Same lazy, per-context caching as EnOperations; each of the remaining set properties
        /// follows this pattern with its own field.
        /// </summary>
        private ObjectSet<EnRole> _EnRoles;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnRole> EnRoles
        {
            get {
                if ((_EnRoles == null))
                {
                    _EnRoles = base.CreateObjectSet<EnRole>("EnRoles");
                }
                return _EnRoles;
            }
        }

        private ObjectSet<EnPost> _EnPosts;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnPost> EnPosts
        {
            get {
                if ((_EnPosts == null))
                {
                    _EnPosts = base.CreateObjectSet<EnPost>("EnPosts");
                }
                return _EnPosts;
            }
        }

        private ObjectSet<EnUser> _EnUsers;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnUser> EnUsers
        {
            get {
                if ((_EnUsers == null))
                {
                    _EnUsers = base.CreateObjectSet<EnUser>("EnUsers");
                }
                return _EnUsers;
            }
        }

        private ObjectSet<EnDailyRoaster> _EnDailyRoasters;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnDailyRoaster> EnDailyRoasters
        {
            get {
                if ((_EnDailyRoasters == null))
                {
                    _EnDailyRoasters = base.CreateObjectSet<EnDailyRoaster>("EnDailyRoasters");
                }
                return _EnDailyRoasters;
            }
        }

        private ObjectSet<EnDailyRoasterDetail> _EnDailyRoasterDetails;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnDailyRoasterDetail> EnDailyRoasterDetails
        {
            get {
                if ((_EnDailyRoasterDetails == null))
                {
                    _EnDailyRoasterDetails = base.CreateObjectSet<EnDailyRoasterDetail>("EnDailyRoasterDetails");
                }
                return _EnDailyRoasterDetails;
            }
        }

        private ObjectSet<EnRoleOperationMapping> _EnRoleOperationMappings;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnRoleOperationMapping> EnRoleOperationMappings
        {
            get {
                if ((_EnRoleOperationMappings == null))
                {
                    _EnRoleOperationMappings = base.CreateObjectSet<EnRoleOperationMapping>("EnRoleOperationMappings");
                }
                return _EnRoleOperationMappings;
            }
        }

        private ObjectSet<EnMenu> _EnMenus;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnMenu> EnMenus
        {
            get {
                if ((_EnMenus == null))
                {
                    _EnMenus = base.CreateObjectSet<EnMenu>("EnMenus");
                }
                return _EnMenus;
            }
        }

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EnOperations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnOperations(EnOperation enOperation)
        {
            // Attaches the entity in the Added state under the named set, and it is inserted only
            // when SaveChanges runs. Adding an object that another context already tracks fails.
            // The other AddTo methods differ only in the set name.
            base.AddObject("EnOperations", enOperation);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EnRoles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnRoles(EnRole enRole)
        {
            base.AddObject("EnRoles", enRole);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EnPosts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnPosts(EnPost enPost)
        {
            base.AddObject("EnPosts", enPost);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EnUsers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnUsers(EnUser enUser)
        {
            base.AddObject("EnUsers", enUser);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EnDailyRoasters EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnDailyRoasters(EnDailyRoaster enDailyRoaster)
        {
            base.AddObject("EnDailyRoasters", enDailyRoaster);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EnDailyRoasterDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnDailyRoasterDetails(EnDailyRoasterDetail enDailyRoasterDetail)
        {
            base.AddObject("EnDailyRoasterDetails", enDailyRoasterDetail);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EnRoleOperationMappings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnRoleOperationMappings(EnRoleOperationMapping enRoleOperationMapping)
        {
            base.AddObject("EnRoleOperationMappings", enRoleOperationMapping);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EnMenus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnMenus(EnMenu enMenu)
        {
            base.AddObject("EnMenus", enMenu);
        }

        #endregion
        #region Function Imports
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="roleId">No Metadata Documentation available.</param>
        public int spGetRoleOpMappList(Nullable<int> roleId)
        {
            // The non-generic ExecuteFunction returns the number of rows affected, not rows of
            // data, so callers of this wrapper receive a count.
            ObjectParameter roleIdParameter;
            if (roleId.HasValue)
            {
                // The parameter name must match the name the model declares for this function
                // import's parameter.
                roleIdParameter = new ObjectParameter("RoleId", roleId);
            }
            else
            {
                // A null roleId becomes a parameter typed as int with no value, so the procedure
                // receives a database NULL rather than 0.
                roleIdParameter = new ObjectParameter("RoleId", typeof(int));
            }
            return base.ExecuteFunction("spGetRoleOpMappList", roleIdParameter);
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="menuId">No Metadata Documentation available.</param>
        public int spGetParentList(Nullable<int> menuId)
        {
            // Same null handling as spGetRoleOpMappList: a missing menuId is sent as a typed NULL,
            // and the returned int is the affected-row count.
            ObjectParameter menuIdParameter;
            if (menuId.HasValue)
            {
                menuIdParameter = new ObjectParameter("MenuId", menuId);
            }
            else
            {
                menuIdParameter = new ObjectParameter("MenuId", typeof(int));
            }
            return base.ExecuteFunction("spGetParentList", menuIdParameter);
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="menuId">No Metadata Documentation available.</param>
        public int spGetChildList(Nullable<int> menuId)
        {
            // Mirrors spGetParentList; only the function name differs, and both pass the same
            // "MenuId" parameter name.
            ObjectParameter menuIdParameter;
            if (menuId.HasValue)
            {
                menuIdParameter = new ObjectParameter("MenuId", menuId);
            }
            else
            {
                menuIdParameter = new ObjectParameter("MenuId", typeof(int));
            }
            return base.ExecuteFunction("spGetChildList", menuIdParameter);
        }
        #endregion
    }
    

    #endregion
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BRARERIX.Calvitix.Database.SecurityModel", Name="EnDailyRoaster")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnDailyRoaster : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new EnDailyRoaster object.
        /// </summary>
        /// <param name="dailyRoasterID">Initial value of the DailyRoasterID property.</param>
        /// <param name="dailyRoasterDate">Initial value of the DailyRoasterDate property.</param>
        /// <param name="postID">Initial value of the PostID property.</param>
        /// <param name="roleID">Initial value of the RoleID property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="operationOnDate">Initial value of the OperationOnDate property.</param>
        /// <param name="operationByUserID">Initial value of the OperationByUserID property.</param>
        public static EnDailyRoaster CreateEnDailyRoaster(global::System.Int32 dailyRoasterID, global::System.DateTime dailyRoasterDate, global::System.Int32 postID, global::System.Int32 roleID, global::System.Int32 userID, global::System.DateTime operationOnDate, global::System.Int32 operationByUserID)
        {
            // Builds a detached EnDailyRoaster with every non-nullable scalar set, leaving Post
            // and DailyRoasterDetails unset. It belongs to no context, so it must go through
            // AddToEnDailyRoasters or EnDailyRoasters before SaveChanges can insert it.
            EnDailyRoaster enDailyRoaster = new EnDailyRoaster();
            enDailyRoaster.DailyRoasterID = dailyRoasterID;
            enDailyRoaster.DailyRoasterDate = dailyRoasterDate;
            enDailyRoaster.PostID = postID;
            enDailyRoaster.RoleID = roleID;
            enDailyRoaster.UserID = userID;
            enDailyRoaster.OperationOnDate = operationOnDate;
            enDailyRoaster.OperationByUserID = operationByUserID;
            return enDailyRoaster;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DailyRoasterID
        {
            get
            {
                return _DailyRoasterID;
            }
            set
            {
                // The key setter does nothing when the value is unchanged, so reassigning the same
                // key raises no events. Assigning a different key to an entity already tracked by
                // a context is rejected during the change report.
                if (_DailyRoasterID != value)
                {
                    OnDailyRoasterIDChanging(value);
                    // ReportPropertyChanging must come before the field write and
                    // ReportPropertyChanged after it, so the change tracker can capture the
                    // original value and then the new one. The partial Changing and Changed hooks
                    // bracket both calls.
                    ReportPropertyChanging("DailyRoasterID");
                    // For a value type, SetValidValue returns the value unchanged.
                    _DailyRoasterID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DailyRoasterID");
                    OnDailyRoasterIDChanged();
                }
            }
        }
        private global::System.Int32 _DailyRoasterID;
        partial void OnDailyRoasterIDChanging(global::System.Int32 value);
        partial void OnDailyRoasterIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DailyRoasterDate
        {
            get
            {
                return _DailyRoasterDate;
            }
            set
            {
                // Unlike the key setter, non-key setters such as this one report a change even
                // when the new value equals the old one.
                OnDailyRoasterDateChanging(value);
                ReportPropertyChanging("DailyRoasterDate");
                _DailyRoasterDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DailyRoasterDate");
                OnDailyRoasterDateChanged();
            }
        }
        private global::System.DateTime _DailyRoasterDate;
        partial void OnDailyRoasterDateChanging(global::System.DateTime value);
        partial void OnDailyRoasterDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PostID
        {
            get
            {
                return _PostID;
            }
            set
            {
                OnPostIDChanging(value);
                ReportPropertyChanging("PostID");
                _PostID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PostID");
                OnPostIDChanged();
            }
        }
        private global::System.Int32 _PostID;
        partial void OnPostIDChanging(global::System.Int32 value);
        partial void OnPostIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RoleID
        {
            get
            {
                return _RoleID;
            }
            set
            {
                OnRoleIDChanging(value);
                ReportPropertyChanging("RoleID");
                _RoleID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RoleID");
                OnRoleIDChanged();
            }
        }
        private global::System.Int32 _RoleID;
        partial void OnRoleIDChanging(global::System.Int32 value);
        partial void OnRoleIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                OnUserIDChanging(value);
                ReportPropertyChanging("UserID");
                _UserID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserID");
                OnUserIDChanged();
            }
        }
        private global::System.Int32 _UserID;
        partial void OnUserIDChanging(global::System.Int32 value);
        partial void OnUserIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime OperationOnDate
        {
            get
            {
                return _OperationOnDate;
            }
            set
            {
                OnOperationOnDateChanging(value);
                ReportPropertyChanging("OperationOnDate");
                _OperationOnDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OperationOnDate");
                OnOperationOnDateChanged();
            }
        }
        private global::System.DateTime _OperationOnDate;
        partial void OnOperationOnDateChanging(global::System.DateTime value);
        partial void OnOperationOnDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OperationByUserID
        {
            get
            {
                return _OperationByUserID;
            }
            set
            {
                OnOperationByUserIDChanging(value);
                ReportPropertyChanging("OperationByUserID");
                _OperationByUserID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OperationByUserID");
                OnOperationByUserIDChanged();
            }
        }
        private global::System.Int32 _OperationByUserID;
        partial void OnOperationByUserIDChanging(global::System.Int32 value);
        partial void OnOperationByUserIDChanged();

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BRARERIX.Calvitix.Database.SecurityModel", "FK_DailyRoaster_Posts", "EnPost")]
        public EnPost Post
        {
            get
            {
                // Reads the related EnPost through the relationship manager. With lazy loading on
                // and the entity attached, the first read loads it; the result is null when no
                // post is related, or when the entity is detached and the post was never loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnPost>("BRARERIX.Calvitix.Database.SecurityModel.FK_DailyRoaster_Posts", "EnPost").Value;
            }
            // Assigning a post sets this end of FK_DailyRoaster_Posts, and the relationship
            // manager updates the opposite end too. The last argument true on the assembly
            // attribute marks this association as foreign-key based.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnPost>("BRARERIX.Calvitix.Database.SecurityModel.FK_DailyRoaster_Posts", "EnPost").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnPost> PostReference
        {
            get
            {
                // Returns the EntityReference itself, which exposes Load for explicit loading and
                // EntityKey for relating by key without fetching the post.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnPost>("BRARERIX.Calvitix.Database.SecurityModel.FK_DailyRoaster_Posts", "EnPost");
            }
            set
            {
                // Only a non-null reference is installed, so a deserializer writing through
                // DataMember can restore the reference, while assigning null leaves the current
                // one in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnPost>("BRARERIX.Calvitix.Database.SecurityModel.FK_DailyRoaster_Posts", "EnPost", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BRARERIX.Calvitix.Database.SecurityModel", "FK_DailyRoasterDetails_DailyRoaster", "DailyRoasterDetail")]
        public EntityCollection<EnDailyRoasterDetail> DailyRoasterDetails
        {
            get
            {
                // Returns the live collection on the many side of
                // FK_DailyRoasterDetails_DailyRoaster. With lazy loading it is filled on first
                // enumeration while the context is open, and adding a detail to it relates that
                // detail to this roster.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EnDailyRoasterDetail>("BRARERIX.Calvitix.Database.SecurityModel.FK_DailyRoasterDetails_DailyRoaster", "DailyRoasterDetail");
            }
            set
            {
                // As with PostReference, a null collection is ignored and a non-null one is
                // installed through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EnDailyRoasterDetail>("BRARERIX.Calvitix.Database.SecurityModel.FK_DailyRoasterDetails_DailyRoaster", "DailyRoasterDetail", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BRARERIX.Calvitix.Database.SecurityModel", Name="EnDailyRoasterDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnDailyRoasterDetail : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new EnDailyRoasterDetail object.
        /// </summary>
        /// <param name="dailyRoasterDetailID">Initial value of the DailyRoasterDetailID property.</param>
        /// <param name="dailyRoasterID">Initial value of the DailyRoasterID property.</param>
        /// <param name="accessTypeSign">Initial value of the AccessTypeSign property.</param>
        /// <param name="roleOperationID">Initial value of the RoleOperationID property.</param>
        public static EnDailyRoasterDetail CreateEnDailyRoasterDetail(global::System.Int32 dailyRoasterDetailID, global::System.Int32 dailyRoasterID, global::System.String accessTypeSign, global::System.Int32 roleOperationID)
        {
            // Builds a detached detail from its four required values; it must be added to a
            // context before SaveChanges inserts it. AccessTypeSign must not be null, because its
            // setter rejects null.
            EnDailyRoasterDetail enDailyRoasterDetail = new EnDailyRoasterDetail();
            enDailyRoasterDetail.DailyRoasterDetailID = dailyRoasterDetailID;
            enDailyRoasterDetail.DailyRoasterID = dailyRoasterID;
            enDailyRoasterDetail.AccessTypeSign = accessTypeSign;
            enDailyRoasterDetail.RoleOperationID = roleOperationID;
            return enDailyRoasterDetail;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DailyRoasterDetailID
        {
            get
            {
                return _DailyRoasterDetailID;
            }
            set
            {
                // Same equality guard as EnDailyRoaster.DailyRoasterID: an unchanged key raises no
                // events.
                if (_DailyRoasterDetailID != value)
                {
                    OnDailyRoasterDetailIDChanging(value);
                    ReportPropertyChanging("DailyRoasterDetailID");
                    _DailyRoasterDetailID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DailyRoasterDetailID");
                    OnDailyRoasterDetailIDChanged();
                }
            }
        }
        private global::System.Int32 _DailyRoasterDetailID;
        partial void OnDailyRoasterDetailIDChanging(global::System.Int32 value);
        partial void OnDailyRoasterDetailIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DailyRoasterID
        {
            get
            {
                return _DailyRoasterID;
            }
            set
            {
                OnDailyRoasterIDChanging(value);
                ReportPropertyChanging("DailyRoasterID");
                _DailyRoasterID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DailyRoasterID");
                OnDailyRoasterIDChanged();
            }
        }
        private global::System.Int32 _DailyRoasterID;
        partial void OnDailyRoasterIDChanging(global::System.Int32 value);
        partial void OnDailyRoasterIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AccessTypeSign
        {
            get
            {
                return _AccessTypeSign;
            }
            set
            {
                OnAccessTypeSignChanging(value);
                ReportPropertyChanging("AccessTypeSign");
                // The false argument marks the string as non-nullable, matching IsNullable=false
                // on the attribute. Assigning null throws a ConstraintException before the field
                // changes, although ReportPropertyChanging has already run by then.
                _AccessTypeSign = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AccessTypeSign");
                OnAccessTypeSignChanged();
            }
        }
        private global::System.String _AccessTypeSign;
        partial void OnAccessTypeSignChanging(global::System.String value);
        partial void OnAccessTypeSignChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RoleOperationID
        {
            get
            {
                return _RoleOperationID;
            }
            set
            {
                OnRoleOperationIDChanging(value);
                ReportPropertyChanging("RoleOperationID");
                _RoleOperationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RoleOperationID");
                OnRoleOperationIDChanged();
            }
        }
        private global::System.Int32 _RoleOperationID;
        partial void OnRoleOperationIDChanging(global::System.Int32 value);
        partial void OnRoleOperationIDChanged();

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BRARERIX.Calvitix.Database.SecurityModel", "FK_DailyRoasterDetails_DailyRoaster", "DailyRoaster")]
        public EnDailyRoaster DailyRoaster
        {
            get
            {
                // Same pattern as EnDailyRoaster.Post, read from the many side of
                // FK_DailyRoasterDetails_DailyRoaster, so it returns the single parent roster or
                // null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnDailyRoaster>("BRARERIX.Calvitix.Database.SecurityModel.FK_DailyRoasterDetails_DailyRoaster", "DailyRoaster").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnDailyRoaster>("BRARERIX.Calvitix.Database.SecurityModel.FK_DailyRoasterDetails_DailyRoaster", "DailyRoaster").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnDailyRoaster> DailyRoasterReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnDailyRoaster>("BRARERIX.Calvitix.Database.SecurityModel.FK_DailyRoasterDetails_DailyRoaster", "DailyRoaster");
            }
            set
            {
                // A null reference is ignored here as well; only a non-null one is installed.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnDailyRoaster>("BRARERIX.Calvitix.Database.SecurityModel.FK_DailyRoasterDetails_DailyRoaster", "DailyRoaster", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
