/*
 * Defines Entity Framework entity classes for a security model: menus, operations, posts, roles
 * and the mappings that join roles to operations. Each class derives from EntityObject and keeps
 * its values in private backing fields. Every scalar assignment goes through three steps in order:
 * ReportPropertyChanging, then StructuralObject.SetValidValue, then ReportPropertyChanged, so the
 * context's change tracker and any PropertyChanged listeners see the edit. Static Create methods
 * build a detached entity with only its non-nullable members set. Navigation properties hold no
 * state of their own; they ask the RelationshipManager for a reference or collection by
 * relationship name and end role, and using the same relationship name on both ends ties the two
 * sides together. EnMenu has no navigation properties and points at an operation only through its
 * nullable OperationID value.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BRARERIX.Security.BaseManager
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BRARERIX.Calvitix.Database.SecurityModel", Name="EnMenu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EnMenu : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new EnMenu object.
        /// </summary>
        /// <param name="menuID">Initial value of the MenuID property.</param>
        public static EnMenu CreateEnMenu(global::System.Int32 menuID)
        {
            // The new entity is detached from any context. Only the key is assigned, so
            // MenuCaption, Controller, Action and OperationID stay null until someone sets them.
            EnMenu enMenu = new EnMenu();
            // Goes through the property setter, which has an equality guard. A new object's
            // _MenuID is 0, so passing menuID 0 skips the change reports and leaves the field at
            // 0, which gives the same result.
            enMenu.MenuID = menuID;
            return enMenu;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MenuCaption
        {
            get
            {
                // Reads return the backing field directly, with no validation and no change
                // notification.
                return _MenuCaption;
            }
            set
            {
                // Entity Framework expects this call before ReportPropertyChanged for the same
                // property. The string must match the property name exactly, or the tracker can't
                // find the member.
                ReportPropertyChanging("MenuCaption");
                // Passing true allows null, matching IsNullable=true on the attribute, so
                // assigning null stores null. Only nullness is checked; no length or content check
                // happens here.
                _MenuCaption = StructuralObject.SetValidValue(value, true);
                // Reported only after the field is stored, so listeners that read MenuCaption
                // during the event see the new value.
                ReportPropertyChanged("MenuCaption");
            }
        }
        /// <summary>
        /// Starts as null, both on a new object and after the factory, because the factory only
        /// sets MenuID.
        /// </summary>
        private string _MenuCaption;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Controller
        {
            get
            {
                return _Controller;
            }
            set
            {
                // Unlike the key property, there is no equality check here, so assigning the same
                // string again still sends a changing/changed pair to the tracker.
                ReportPropertyChanging("Controller");
                // Null is accepted because the nullable flag is true, the same as for MenuCaption.
                _Controller = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Controller");
            }
        }
        private string _Controller;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Action
        {
            get
            {
                return _Action;
            }
            set
            {
                // The property name string is used by the tracker and by PropertyChanged
                // listeners, so it must stay in step with the property name if the property is
                // renamed.
                ReportPropertyChanging("Action");
                // Null is permitted here as well; a menu can have no action value.
                _Action = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Action");
            }
        }
        private string _Action;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MenuID
        {
            get
            {
                return _MenuID;
            }
            set
            {
                // In this file, only the key properties guard with an inequality check. Assigning
                // the current key value therefore skips change reporting completely, which avoids
                // touching the key-change path on an entity the context already tracks.
                if (_MenuID != value)
                {
                    ReportPropertyChanging("MenuID");
                    // For Int32, SetValidValue has no constraint to check and returns the value
                    // unchanged; the call keeps the same pattern as the string setters.
                    _MenuID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MenuID");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until the factory or a caller assigns a key.
        /// </summary>
        private global::System.Int32 _MenuID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> OperationID
        {
            get
            {
                return _OperationID;
            }
            set
            {
                // Nullable key value with no matching navigation property on EnMenu. Setting it
                // changes only this number and does not attach or load any EnOperation.
                ReportPropertyChanging("OperationID");
                // A null value passes through; SetValidValue does not reject null for
                // Nullable<Int32>.
                _OperationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OperationID");
            }
        }
        /// <summary>
        /// Null by default, so a menu made by CreateEnMenu has no operation until this is set.
        /// </summary>
        private Nullable<global::System.Int32> _OperationID;
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BRARERIX.Calvitix.Database.SecurityModel", Name="EnOperation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EnOperation : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new EnOperation object.
        /// </summary>
        /// <param name="operationID">Initial value of the OperationID property.</param>
        /// <param name="operationName">Initial value of the OperationName property.</param>
        /// <param name="controllerName">Initial value of the ControllerName property.</param>
        /// <param name="operationStateID">Initial value of the OperationStateID property.</param>
        /// <param name="recordTypeID">Initial value of the RecordTypeID property.</param>
        /// <param name="clientTypeID">Initial value of the ClientTypeID property.</param>
        public static EnOperation CreateEnOperation(global::System.Int32 operationID, global::System.String operationName, global::System.String controllerName, global::System.Int32 operationStateID, global::System.Int32 recordTypeID, global::System.Int32 clientTypeID)
        {
            // The factory assigns all six non-nullable members. ModeuleID is left null and
            // RoleOperationMappings starts empty.
            EnOperation enOperation = new EnOperation();
            enOperation.OperationID = operationID;
            // The OperationName setter passes false to SetValidValue, so a null operationName
            // throws a ConstraintException here and no entity is returned. An empty string is
            // accepted.
            enOperation.OperationName = operationName;
            // The same rule applies to controllerName: null throws, empty passes.
            enOperation.ControllerName = controllerName;
            // Integer arguments go through unchecked; any Int32, including 0 or a negative number,
            // is stored as given.
            enOperation.OperationStateID = operationStateID;
            enOperation.RecordTypeID = recordTypeID;
            enOperation.ClientTypeID = clientTypeID;
            // The returned object has not been added to any context; the caller must add or attach
            // it before it is saved.
            return enOperation;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OperationID
        {
            get
            {
                return _OperationID;
            }
            set
            {
                // The inequality guard protects the key in the same way as EnMenu.MenuID:
                // re-assigning the same number produces no change report.
                if (_OperationID != value)
                {
                    ReportPropertyChanging("OperationID");
                    // Stored only after ReportPropertyChanging has run, so the tracker still sees
                    // the old key value when the change is announced.
                    _OperationID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OperationID");
                }
            }
        }
        private global::System.Int32 _OperationID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OperationName
        {
            get
            {
                return _OperationName;
            }
            set
            {
                // There is no equality guard on non-key members, so an identical assignment is
                // still reported as a change.
                ReportPropertyChanging("OperationName");
                // Passing false rejects null with a ConstraintException, which matches
                // IsNullable=false in the attribute. Because the exception is thrown before the
                // field is written, _OperationName keeps its old value.
                _OperationName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("OperationName");
            }
        }
        private global::System.String _OperationName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ControllerName
        {
            get
            {
                return _ControllerName;
            }
            set
            {
                ReportPropertyChanging("ControllerName");
                // Same non-null rule as OperationName; a failed assignment leaves _ControllerName
                // unchanged.
                _ControllerName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ControllerName");
            }
        }
        private global::System.String _ControllerName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OperationStateID
        {
            get
            {
                return _OperationStateID;
            }
            set
            {
                ReportPropertyChanging("OperationStateID");
                // Int32 values are stored unchanged; there is no range check on any of the integer
                // IDs in this class.
                _OperationStateID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OperationStateID");
            }
        }
        private global::System.Int32 _OperationStateID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RecordTypeID
        {
            get
            {
                return _RecordTypeID;
            }
            set
            {
                ReportPropertyChanging("RecordTypeID");
                // The value is stored as given; nothing here checks it against another table.
                _RecordTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecordTypeID");
            }
        }
        private global::System.Int32 _RecordTypeID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ClientTypeID
        {
            get
            {
                return _ClientTypeID;
            }
            set
            {
                ReportPropertyChanging("ClientTypeID");
                // Like the other integer members, it is required by the factory but any Int32 is
                // accepted.
                _ClientTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClientTypeID");
            }
        }
        private global::System.Int32 _ClientTypeID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ModeuleID
        {
            get
            {
                return _ModeuleID;
            }
            set
            {
                // The property name string must match the property exactly as it is spelled, or
                // the tracker and listeners won't map the change to this member.
                ReportPropertyChanging("ModeuleID");
                // Null is accepted, which matches IsNullable=true; compare
                // EnRoleOperationMapping.ModuleID, which is a non-nullable Int32.
                _ModeuleID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModeuleID");
            }
        }
        /// <summary>
        /// Stays null after CreateEnOperation, because the factory does not take this value.
        /// </summary>
        private Nullable<global::System.Int32> _ModeuleID;
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BRARERIX.Calvitix.Database.SecurityModel", "FK_RoleOperation_Operations", "RoleOperationMapping")]
        public EntityCollection<EnRoleOperationMapping> RoleOperationMappings
        {
            get
            {
                // Returns the collection end named RoleOperationMapping of
                // FK_RoleOperation_Operations. It holds only mappings already in memory for this
                // operation; rows not yet loaded need EntityCollection.Load. XmlIgnore and
                // SoapIgnore keep it out of XML and SOAP output, while DataMember keeps it in data
                // contract serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EnRoleOperationMapping>("BRARERIX.Calvitix.Database.SecurityModel.FK_RoleOperation_Operations", "RoleOperationMapping");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place. A
                // non-null collection is passed to InitializeRelatedCollection for the same
                // relationship and role name that the getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EnRoleOperationMapping>("BRARERIX.Calvitix.Database.SecurityModel.FK_RoleOperation_Operations", "RoleOperationMapping", value);
                }
            }
        }
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BRARERIX.Calvitix.Database.SecurityModel", Name="EnPost")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EnPost : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new EnPost object.
        /// </summary>
        /// <param name="postID">Initial value of the PostID property.</param>
        /// <param name="postName">Initial value of the PostName property.</param>
        /// <param name="defaultRoleID">Initial value of the DefaultRoleID property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        public static EnPost CreateEnPost(global::System.Int32 postID, global::System.String postName, global::System.Int32 defaultRoleID, global::System.Boolean isActive)
        {
            // The factory sets the four required members; the Role reference and the DailyRoasters
            // collection start empty.
            EnPost enPost = new EnPost();
            enPost.PostID = postID;
            // A null postName throws a ConstraintException from the PostName setter before the
            // entity is returned.
            enPost.PostName = postName;
            enPost.DefaultRoleID = defaultRoleID;
            // Booleans pass through SetValidValue unchanged; false is the default anyway, but the
            // setter still reports the change.
            enPost.IsActive = isActive;
            return enPost;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PostID
        {
            get
            {
                return _PostID;
            }
            set
            {
                // The key guard means that assigning postID 0 to a fresh entity reports nothing,
                // because the field is already 0.
                if (_PostID != value)
                {
                    ReportPropertyChanging("PostID");
                    _PostID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PostID");
                }
            }
        }
        private global::System.Int32 _PostID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PostName
        {
            get
            {
                return _PostName;
            }
            set
            {
                ReportPropertyChanging("PostName");
                // Null is rejected here, matching IsNullable=false; empty strings pass.
                _PostName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PostName");
            }
        }
        private global::System.String _PostName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DefaultRoleID
        {
            get
            {
                return _DefaultRoleID;
            }
            set
            {
                ReportPropertyChanging("DefaultRoleID");
                // Stores only the number. This setter does not load or set the Role navigation
                // property, which is read separately through the relationship manager.
                _DefaultRoleID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefaultRoleID");
            }
        }
        private global::System.Int32 _DefaultRoleID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                ReportPropertyChanging("IsActive");
                // Stored as given. IsActive is a plain flag here; this class does not use it to
                // filter anything.
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
        private global::System.Boolean _IsActive;
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BRARERIX.Calvitix.Database.SecurityModel", "FK_Posts_Roles_DefaultRoleID", "EnRole")]
        public EnRole Role
        {
            get
            {
                // Reads the Value of the FK_Posts_Roles_DefaultRoleID reference with end role
                // EnRole. It is null when no related role has been loaded or attached, even if
                // DefaultRoleID holds a number.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnRole>("BRARERIX.Calvitix.Database.SecurityModel.FK_Posts_Roles_DefaultRoleID", "EnRole").Value;
            }
            // Assigning Value changes the relationship through the relationship manager. Unlike
            // RoleReference, there is no null guard here, so assigning null clears the related
            // role.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnRole>("BRARERIX.Calvitix.Database.SecurityModel.FK_Posts_Roles_DefaultRoleID", "EnRole").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnRole> RoleReference
        {
            get
            {
                // Returns the EntityReference itself rather than its Value, which gives callers
                // Load, IsLoaded and EntityKey. BrowsableAttribute(false) hides it from property
                // grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnRole>("BRARERIX.Calvitix.Database.SecurityModel.FK_Posts_Roles_DefaultRoleID", "EnRole");
            }
            set
            {
                // Null is ignored, so the existing reference survives. A non-null reference is
                // passed to InitializeRelatedReference under the same relationship and role name.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnRole>("BRARERIX.Calvitix.Database.SecurityModel.FK_Posts_Roles_DefaultRoleID", "EnRole", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BRARERIX.Calvitix.Database.SecurityModel", "FK_DailyRoaster_Posts", "DailyRoaster")]
        public EntityCollection<EnDailyRoaster> DailyRoasters
        {
            get
            {
                // The collection end DailyRoaster of FK_DailyRoaster_Posts. Like the other
                // collections, it shows only related objects already in memory.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EnDailyRoaster>("BRARERIX.Calvitix.Database.SecurityModel.FK_DailyRoaster_Posts", "DailyRoaster");
            }
            set
            {
                // The same null-skip rule as the other collection setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EnDailyRoaster>("BRARERIX.Calvitix.Database.SecurityModel.FK_DailyRoaster_Posts", "DailyRoaster", value);
                }
            }
        }
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BRARERIX.Calvitix.Database.SecurityModel", Name="EnRole")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EnRole : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new EnRole object.
        /// </summary>
        /// <param name="roleID">Initial value of the RoleID property.</param>
        /// <param name="roleName">Initial value of the RoleName property.</param>
        /// <param name="roleGroupID">Initial value of the RoleGroupID property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        public static EnRole CreateEnRole(global::System.Int32 roleID, global::System.String roleName, global::System.Int32 roleGroupID, global::System.Boolean isActive)
        {
            // The factory sets the key, the name, the group number and the active flag; both
            // collections start empty.
            EnRole enRole = new EnRole();
            enRole.RoleID = roleID;
            // A null roleName makes the RoleName setter throw, so no role is returned.
            enRole.RoleName = roleName;
            enRole.RoleGroupID = roleGroupID;
            enRole.IsActive = isActive;
            return enRole;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RoleID
        {
            get
            {
                return _RoleID;
            }
            set
            {
                // The key guard skips notifications when the key is unchanged, as on the other
                // entity keys in this file.
                if (_RoleID != value)
                {
                    ReportPropertyChanging("RoleID");
                    _RoleID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RoleID");
                }
            }
        }
        private global::System.Int32 _RoleID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RoleName
        {
            get
            {
                return _RoleName;
            }
            set
            {
                ReportPropertyChanging("RoleName");
                // Null is rejected with a ConstraintException, and the field keeps its previous
                // value.
                _RoleName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RoleName");
            }
        }
        private global::System.String _RoleName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RoleGroupID
        {
            get
            {
                return _RoleGroupID;
            }
            set
            {
                ReportPropertyChanging("RoleGroupID");
                // Any Int32 is stored. The group number has no navigation property in this class.
                _RoleGroupID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RoleGroupID");
            }
        }
        private global::System.Int32 _RoleGroupID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                ReportPropertyChanging("IsActive");
                // Reported even when the value is the same, because non-key setters have no
                // equality check.
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
        private global::System.Boolean _IsActive;
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BRARERIX.Calvitix.Database.SecurityModel", "FK_Posts_Roles_DefaultRoleID", "Post")]
        public EntityCollection<EnPost> Posts
        {
            get
            {
                // This is the collection end Post of FK_Posts_Roles_DefaultRoleID. EnPost.Role is
                // the reference end EnRole of the same relationship, so adding a post here and
                // setting that post's Role work on one shared link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EnPost>("BRARERIX.Calvitix.Database.SecurityModel.FK_Posts_Roles_DefaultRoleID", "Post");
            }
            set
            {
                // Null is ignored; a non-null collection is attached under the relationship and
                // role name that the getter reads.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EnPost>("BRARERIX.Calvitix.Database.SecurityModel.FK_Posts_Roles_DefaultRoleID", "Post", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BRARERIX.Calvitix.Database.SecurityModel", "FK_RoleOperation_Roles", "RoleOperationMapping")]
        public EntityCollection<EnRoleOperationMapping> RoleOperationMappings
        {
            get
            {
                // This is the collection end of FK_RoleOperation_Roles.
                // EnRoleOperationMapping.Role and RoleReference use the opposite end, EnRole, of
                // the same relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EnRoleOperationMapping>("BRARERIX.Calvitix.Database.SecurityModel.FK_RoleOperation_Roles", "RoleOperationMapping");
            }
            set
            {
                // The same null-skip rule applies as for Posts.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EnRoleOperationMapping>("BRARERIX.Calvitix.Database.SecurityModel.FK_RoleOperation_Roles", "RoleOperationMapping", value);
                }
            }
        }
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BRARERIX.Calvitix.Database.SecurityModel", Name="EnRoleOperationMapping")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EnRoleOperationMapping : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new EnRoleOperationMapping object.
        /// </summary>
        /// <param name="roleOperationID">Initial value of the RoleOperationID property.</param>
        /// <param name="operationID">Initial value of the OperationID property.</param>
        /// <param name="roleID">Initial value of the RoleID property.</param>
        /// <param name="accessTypeSign">Initial value of the AccessTypeSign property.</param>
        /// <param name="moduleID">Initial value of the ModuleID property.</param>
        public static EnRoleOperationMapping CreateEnRoleOperationMapping(global::System.Int32 roleOperationID, global::System.Int32 operationID, global::System.Int32 roleID, global::System.String accessTypeSign, global::System.Int32 moduleID)
        {
            // The factory requires all five scalar members; the Operation and Role references
            // start unset.
            EnRoleOperationMapping enRoleOperationMapping = new EnRoleOperationMapping();
            enRoleOperationMapping.RoleOperationID = roleOperationID;
            enRoleOperationMapping.OperationID = operationID;
            enRoleOperationMapping.RoleID = roleID;
            // accessTypeSign goes through a setter that rejects null, so a null value throws here.
            enRoleOperationMapping.AccessTypeSign = accessTypeSign;
            // Stored as a non-nullable Int32, unlike the nullable ModeuleID on EnOperation.
            enRoleOperationMapping.ModuleID = moduleID;
            return enRoleOperationMapping;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RoleOperationID
        {
            get
            {
                return _RoleOperationID;
            }
            set
            {
                // The key guard works as on the other entity keys: an unchanged key produces no
                // change report.
                if (_RoleOperationID != value)
                {
                    ReportPropertyChanging("RoleOperationID");
                    _RoleOperationID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RoleOperationID");
                }
            }
        }
        private global::System.Int32 _RoleOperationID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OperationID
        {
            get
            {
                return _OperationID;
            }
            set
            {
                ReportPropertyChanging("OperationID");
                // Sets only the scalar number. It does not set the Operation reference, which is
                // read through the RelationshipManager.
                _OperationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OperationID");
            }
        }
        private global::System.Int32 _OperationID;
        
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
                ReportPropertyChanging("RoleID");
                // Stored as given. The Role reference is a separate member backed by
                // FK_RoleOperation_Roles.
                _RoleID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RoleID");
            }
        }
        private global::System.Int32 _RoleID;
        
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
                ReportPropertyChanging("AccessTypeSign");
                // Passing false rejects null with a ConstraintException, and the old value stays
                // in place. Only nullness is checked, so any length of string is accepted.
                _AccessTypeSign = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AccessTypeSign");
            }
        }
        private global::System.String _AccessTypeSign;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ModuleID
        {
            get
            {
                return _ModuleID;
            }
            set
            {
                ReportPropertyChanging("ModuleID");
                // Non-nullable here, so a mapping always carries a module number, defaulting to 0
                // when it is never set.
                _ModuleID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModuleID");
            }
        }
        private global::System.Int32 _ModuleID;
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BRARERIX.Calvitix.Database.SecurityModel", "FK_RoleOperation_Operations", "EnOperation")]
        public EnOperation Operation
        {
            get
            {
                // Uses the end role EnOperation of FK_RoleOperation_Operations, which is the
                // opposite end of EnOperation.RoleOperationMappings. It returns null until the
                // operation is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnOperation>("BRARERIX.Calvitix.Database.SecurityModel.FK_RoleOperation_Operations", "EnOperation").Value;
            }
            // Assigning Value changes which operation this mapping belongs to; assigning null
            // clears it, because this setter has no null guard.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnOperation>("BRARERIX.Calvitix.Database.SecurityModel.FK_RoleOperation_Operations", "EnOperation").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnOperation> OperationReference
        {
            get
            {
                // Gives access to the reference object itself, for example to call Load when
                // Operation is null but the entity key is known.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnOperation>("BRARERIX.Calvitix.Database.SecurityModel.FK_RoleOperation_Operations", "EnOperation");
            }
            set
            {
                // A null reference is ignored rather than clearing the link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnOperation>("BRARERIX.Calvitix.Database.SecurityModel.FK_RoleOperation_Operations", "EnOperation", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BRARERIX.Calvitix.Database.SecurityModel", "FK_RoleOperation_Roles", "EnRole")]
        public EnRole Role
        {
            get
            {
                // Reads the end role EnRole of FK_RoleOperation_Roles. It is null when the role
                // isn't in memory.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnRole>("BRARERIX.Calvitix.Database.SecurityModel.FK_RoleOperation_Roles", "EnRole").Value;
            }
            // Setting the reference updates the relationship that both this property and
            // EnRole.RoleOperationMappings read.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnRole>("BRARERIX.Calvitix.Database.SecurityModel.FK_RoleOperation_Roles", "EnRole").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EnRole> RoleReference
        {
            get
            {
                // Returns the EntityReference for FK_RoleOperation_Roles, the same object that the
                // Role getter reads Value from.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EnRole>("BRARERIX.Calvitix.Database.SecurityModel.FK_RoleOperation_Roles", "EnRole");
            }
            set
            {
                // Null is skipped; only a non-null reference reaches InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EnRole>("BRARERIX.Calvitix.Database.SecurityModel.FK_RoleOperation_Roles", "EnRole", value);
                }
            }
        }
        #endregion
    
    }
    
    #endregion
    
}
