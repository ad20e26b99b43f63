/*
 * An Entity Framework ObjectContext entity mapped to the EnOrganisationMaster type of the
 * BRARERIX.Calvitix.VelvoVexModel model. It holds an organisation's name, two address and phone
 * sets suffixed _R and _P, e-mails, a website, registration numbers and audit stamps. Every setter
 * wraps the assignment in ReportPropertyChanging and ReportPropertyChanged, so the change tracker
 * and property-change listeners see each edit. StructuralObject.SetValidValue enforces the
 * nullability declared in each EdmScalarProperty attribute. EvidanceMasters has no field of its
 * own and is resolved through the relationship manager.
 */
namespace BRARERIX.Security.BaseManager
{
        using System;
        using System.Data.Entity.Core.Objects.DataClasses;
        using System.Runtime.Serialization;
        using System.Xml.Serialization;
        
        /// <summary>
        /// Serializable allows binary serialization. DataContract with IsReference=true makes the
        /// data-contract serializer write object references, so an organisation and its related
        /// evidance entities can point at each other without endless nesting.
        /// </summary>
        [Serializable()]
        [DataContract(IsReference=true)]
        [EdmEntityType(NamespaceName="BRARERIX.Calvitix.VelvoVexModel", Name="EnOrganisationMaster")]
        public class EnOrganisationMaster : EntityObject
        {
            #region Factory Method
            /// <summary>
            /// Create a new EnOrganisationMaster object.
            /// </summary>
            /// <param name="sLNo">Initial value of the SLNo property.</param>
            /// <param name="organisationName">Initial value of the OrganisationName property.</param>
            /// <param name="address1_R">Initial value of the Address1_R property.</param>
            /// <param name="address2_R">Initial value of the Address2_R property.</param>
            /// <param name="address3_R">Initial value of the Address3_R property.</param>
            /// <param name="address4_R">Initial value of the Address4_R property.</param>
            /// <param name="city_R">Initial value of the City_R property.</param>
            /// <param name="address1_P">Initial value of the Address1_P property.</param>
            /// <param name="address2_P">Initial value of the Address2_P property.</param>
            /// <param name="address3_P">Initial value of the Address3_P property.</param>
            /// <param name="city_P">Initial value of the City_P property.</param>
            /// <param name="userID">Initial value of the UserID property.</param>
            /// <param name="entryDate">Initial value of the EntryDate property.</param>
            public static EnOrganisationMaster CreateEnOrganisationMaster(global::System.String sLNo, global::System.String organisationName, global::System.String address1_R, global::System.String address2_R, global::System.String address3_R, global::System.String address4_R, global::System.String city_R, global::System.String address1_P, global::System.String address2_P, global::System.String address3_P, global::System.String city_P, global::System.Int32 userID, global::System.DateTime entryDate)
            {
                // The factory fills exactly the properties declared non-nullable. The phones, fax
                // numbers, e-mails, website, RegNo1 to RegNo5 and UpdateDate stay null. Each
                // assignment goes through its setter, so passing null for any string argument
                // throws ConstraintException before the object is returned.
                EnOrganisationMaster enOrganisationMaster = new EnOrganisationMaster();
                enOrganisationMaster.SLNo = sLNo;
                enOrganisationMaster.OrganisationName = organisationName;
                enOrganisationMaster.Address1_R = address1_R;
                enOrganisationMaster.Address2_R = address2_R;
                enOrganisationMaster.Address3_R = address3_R;
                enOrganisationMaster.Address4_R = address4_R;
                enOrganisationMaster.City_R = city_R;
                enOrganisationMaster.Address1_P = address1_P;
                enOrganisationMaster.Address2_P = address2_P;
                enOrganisationMaster.Address3_P = address3_P;
                enOrganisationMaster.City_P = city_P;
                enOrganisationMaster.UserID = userID;
                enOrganisationMaster.EntryDate = entryDate;
                return enOrganisationMaster;
            }
            #endregion
            #region Primitive Properties
            
            /// <summary>
            /// SLNo is the only property flagged EntityKeyProperty=true. Entity Framework uses it
            /// to identify which row this object stands for.
            /// </summary>
            [DataMember()]
            [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
            public global::System.String SLNo
            {
                get
                {
                    return _SLNo;
                }
                set
                {
                    // This is the only setter that skips an equal value. Re-assigning the current
                    // SLNo raises no change events, while every other setter here raises them even
                    // when the value is unchanged.
                    if (_SLNo != value)
                    {
                        ReportPropertyChanging("SLNo");
                        // With false, SetValidValue rejects null by throwing ConstraintException.
                        // By then ReportPropertyChanging has already fired, but the field keeps
                        // its old value and ReportPropertyChanged is never raised.
                        _SLNo = StructuralObject.SetValidValue(value, false);
                        ReportPropertyChanged("SLNo");
                    }
                }
            }
            /// <summary>
            /// This is the backing field for SLNo. Writing it directly would bypass both the null
            /// check and change reporting.
            /// </summary>
            private global::System.String _SLNo;
            
            /// <summary>
            /// The name is required. Only null is rejected, so an empty string passes SetValidValue
            /// and is stored as given.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
            [DataMember()]
            public global::System.String OrganisationName
            {
                get
                {
                    return _OrganisationName;
                }
                set
                {
                    // The change events are raised on every assignment, with no comparison against
                    // the current name.
                    ReportPropertyChanging("OrganisationName");
                    _OrganisationName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("OrganisationName");
                }
            }
            private global::System.String _OrganisationName;
            
            /// <summary>
            /// Address1_R begins the _R set: four required address lines and City_R, followed by
            /// optional phone and fax fields.
            /// </summary>
            [DataMember()]
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
            public global::System.String Address1_R
            {
                get
                {
                    return _Address1_R;
                }
                set
                {
                    // A null line throws ConstraintException here, after ReportPropertyChanging
                    // has already run, leaving the old value in place.
                    ReportPropertyChanging("Address1_R");
                    _Address1_R = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Address1_R");
                }
            }
            private global::System.String _Address1_R;
            
            /// <summary>
            /// Like Address1_R, this line is declared IsNullable=false, so callers must supply at
            /// least an empty string.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
            [DataMember()]
            public global::System.String Address2_R
            {
                get
                {
                    return _Address2_R;
                }
                set
                {
                    ReportPropertyChanging("Address2_R");
                    _Address2_R = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Address2_R");
                }
            }
            private global::System.String _Address2_R;
            
            /// <summary>
            /// This line is required in the same way as the two before it.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
            [DataMember()]
            public global::System.String Address3_R
            {
                get
                {
                    return _Address3_R;
                }
                set
                {
                    ReportPropertyChanging("Address3_R");
                    _Address3_R = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Address3_R");
                }
            }
            private global::System.String _Address3_R;
            
            /// <summary>
            /// Address4_R is required, although the _P set has only three address lines and no
            /// fourth.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
            [DataMember()]
            public global::System.String Address4_R
            {
                get
                {
                    return _Address4_R;
                }
                set
                {
                    // The setter reports the change and validates it in the same order as the
                    // other required strings.
                    ReportPropertyChanging("Address4_R");
                    _Address4_R = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Address4_R");
                }
            }
            private global::System.String _Address4_R;
            
            /// <summary>
            /// City_R closes the required part of the _R set. The factory takes it as city_R.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
            [DataMember()]
            public global::System.String City_R
            {
                get
                {
                    return _City_R;
                }
                set
                {
                    ReportPropertyChanging("City_R");
                    _City_R = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("City_R");
                }
            }
            private global::System.String _City_R;
            
            /// <summary>
            /// Phone1_R is optional. SetValidValue with true accepts null, so assigning null clears
            /// the phone without an exception.
            /// </summary>
            [DataMember()]
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            public global::System.String Phone1_R
            {
                get
                {
                    return _Phone1_R;
                }
                set
                {
                    ReportPropertyChanging("Phone1_R");
                    // No format check happens here, so any string, including one with letters, is
                    // stored as given.
                    _Phone1_R = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Phone1_R");
                }
            }
            private global::System.String _Phone1_R;
            
            /// <summary>
            /// This phone is optional and nullable, like Phone1_R and Phone3_R.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            [DataMember()]
            public global::System.String Phone2_R
            {
                get
                {
                    return _Phone2_R;
                }
                set
                {
                    ReportPropertyChanging("Phone2_R");
                    _Phone2_R = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Phone2_R");
                }
            }
            private global::System.String _Phone2_R;
            
            /// <summary>
            /// The third _R phone is also optional, and the factory leaves it null.
            /// </summary>
            [DataMember()]
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            public global::System.String Phone3_R
            {
                get
                {
                    return _Phone3_R;
                }
                set
                {
                    ReportPropertyChanging("Phone3_R");
                    _Phone3_R = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Phone3_R");
                }
            }
            private global::System.String _Phone3_R;
            
            /// <summary>
            /// FaxNo_R is optional, follows the same nullable pattern, and is left null by the
            /// factory.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            [DataMember()]
            public global::System.String FaxNo_R
            {
                get
                {
                    return _FaxNo_R;
                }
                set
                {
                    ReportPropertyChanging("FaxNo_R");
                    _FaxNo_R = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("FaxNo_R");
                }
            }
            private global::System.String _FaxNo_R;
            
            /// <summary>
            /// Address1_P begins the _P set: three required address lines and City_P, then optional
            /// Phone1_P to Phone3_P and FaxNo_P.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
            [DataMember()]
            public global::System.String Address1_P
            {
                get
                {
                    return _Address1_P;
                }
                set
                {
                    // A null value throws ConstraintException because this property is declared
                    // non-nullable.
                    ReportPropertyChanging("Address1_P");
                    _Address1_P = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Address1_P");
                }
            }
            private global::System.String _Address1_P;
            
            /// <summary>
            /// This line is required. It is passed to the factory as address2_P.
            /// </summary>
            [DataMember()]
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
            public global::System.String Address2_P
            {
                get
                {
                    return _Address2_P;
                }
                set
                {
                    ReportPropertyChanging("Address2_P");
                    _Address2_P = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Address2_P");
                }
            }
            private global::System.String _Address2_P;
            
            /// <summary>
            /// Address3_P is the last _P address line. There is no Address4_P to go with
            /// Address4_R.
            /// </summary>
            [DataMember()]
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
            public global::System.String Address3_P
            {
                get
                {
                    return _Address3_P;
                }
                set
                {
                    ReportPropertyChanging("Address3_P");
                    _Address3_P = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Address3_P");
                }
            }
            private global::System.String _Address3_P;
            
            /// <summary>
            /// City_P is required and is passed to the factory as city_P.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
            [DataMember()]
            public global::System.String City_P
            {
                get
                {
                    return _City_P;
                }
                set
                {
                    ReportPropertyChanging("City_P");
                    _City_P = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("City_P");
                }
            }
            private global::System.String _City_P;
            
            /// <summary>
            /// The _P phones and fax are nullable and are not factory parameters, so they start as
            /// null.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            [DataMember()]
            public global::System.String Phone1_P
            {
                get
                {
                    return _Phone1_P;
                }
                set
                {
                    ReportPropertyChanging("Phone1_P");
                    _Phone1_P = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Phone1_P");
                }
            }
            private global::System.String _Phone1_P;
            
            /// <summary>
            /// This phone is optional. Null is accepted and stored as null.
            /// </summary>
            [DataMember()]
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            public global::System.String Phone2_P
            {
                get
                {
                    return _Phone2_P;
                }
                set
                {
                    ReportPropertyChanging("Phone2_P");
                    _Phone2_P = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Phone2_P");
                }
            }
            private global::System.String _Phone2_P;
            
            /// <summary>
            /// This phone is optional and starts as null, like the other _P phones.
            /// </summary>
            [DataMember()]
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            public global::System.String Phone3_P
            {
                get
                {
                    return _Phone3_P;
                }
                set
                {
                    ReportPropertyChanging("Phone3_P");
                    _Phone3_P = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Phone3_P");
                }
            }
            private global::System.String _Phone3_P;
            
            /// <summary>
            /// FaxNo_P is optional, mirroring FaxNo_R in the _R set.
            /// </summary>
            [DataMember()]
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            public global::System.String FaxNo_P
            {
                get
                {
                    return _FaxNo_P;
                }
                set
                {
                    ReportPropertyChanging("FaxNo_P");
                    _FaxNo_P = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("FaxNo_P");
                }
            }
            private global::System.String _FaxNo_P;
            
            /// <summary>
            /// The e-mail fields only get the nullability check. The setter does not validate the
            /// address format.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            [DataMember()]
            public global::System.String Email1
            {
                get
                {
                    return _Email1;
                }
                set
                {
                    ReportPropertyChanging("Email1");
                    _Email1 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Email1");
                }
            }
            private global::System.String _Email1;
            
            /// <summary>
            /// The second e-mail is optional and independent of Email1; either one may be null
            /// while the other is set.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            [DataMember()]
            public global::System.String Email2
            {
                get
                {
                    return _Email2;
                }
                set
                {
                    ReportPropertyChanging("Email2");
                    _Email2 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Email2");
                }
            }
            private global::System.String _Email2;
            
            /// <summary>
            /// Website is an optional free-text string, stored as given.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            [DataMember()]
            public global::System.String Website
            {
                get
                {
                    return _Website;
                }
                set
                {
                    ReportPropertyChanging("Website");
                    _Website = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("Website");
                }
            }
            private global::System.String _Website;
            
            /// <summary>
            /// RegNo1 to RegNo5 are five independent optional strings, all nullable and all left
            /// null by the factory.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            [DataMember()]
            public global::System.String RegNo1
            {
                get
                {
                    return _RegNo1;
                }
                set
                {
                    ReportPropertyChanging("RegNo1");
                    // With true, SetValidValue passes null straight through.
                    _RegNo1 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("RegNo1");
                }
            }
            private global::System.String _RegNo1;
            
            /// <summary>
            /// The second registration number is optional and stored as given.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            [DataMember()]
            public global::System.String RegNo2
            {
                get
                {
                    return _RegNo2;
                }
                set
                {
                    ReportPropertyChanging("RegNo2");
                    _RegNo2 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("RegNo2");
                }
            }
            private global::System.String _RegNo2;
            
            /// <summary>
            /// The third registration number is optional and stored as given.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            [DataMember()]
            public global::System.String RegNo3
            {
                get
                {
                    return _RegNo3;
                }
                set
                {
                    ReportPropertyChanging("RegNo3");
                    _RegNo3 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("RegNo3");
                }
            }
            private global::System.String _RegNo3;
            
            /// <summary>
            /// The fourth registration number is optional and stored as given.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            [DataMember()]
            public global::System.String RegNo4
            {
                get
                {
                    return _RegNo4;
                }
                set
                {
                    ReportPropertyChanging("RegNo4");
                    _RegNo4 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("RegNo4");
                }
            }
            private global::System.String _RegNo4;
            
            /// <summary>
            /// RegNo5 is the last registration slot and is optional like the others.
            /// </summary>
            [DataMember()]
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            public global::System.String RegNo5
            {
                get
                {
                    return _RegNo5;
                }
                set
                {
                    ReportPropertyChanging("RegNo5");
                    _RegNo5 = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("RegNo5");
                }
            }
            private global::System.String _RegNo5;
            
            /// <summary>
            /// UserID is a required int. An int cannot be null, so the value-type overload of
            /// SetValidValue used here has no nullability flag.
            /// </summary>
            [DataMember()]
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
            public global::System.Int32 UserID
            {
                get
                {
                    return _UserID;
                }
                set
                {
                    ReportPropertyChanging("UserID");
                    // For a value type this call returns the value unchanged. Nothing here can
                    // throw on the value itself.
                    _UserID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserID");
                }
            }
            private global::System.Int32 _UserID;
            
            /// <summary>
            /// EntryDate is required but cannot be null. An object not built through the factory
            /// holds DateTime.MinValue until this is set.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
            [DataMember()]
            public global::System.DateTime EntryDate
            {
                get
                {
                    return _EntryDate;
                }
                set
                {
                    ReportPropertyChanging("EntryDate");
                    _EntryDate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EntryDate");
                }
            }
            private global::System.DateTime _EntryDate;
            
            /// <summary>
            /// UpdateDate is the only nullable value-type property. The factory does not take it,
            /// so it starts as null.
            /// </summary>
            [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
            [DataMember()]
            public Nullable<global::System.DateTime> UpdateDate
            {
                get
                {
                    return _UpdateDate;
                }
                set
                {
                    ReportPropertyChanging("UpdateDate");
                    // The Nullable overload of SetValidValue accepts null and stores it as given.
                    _UpdateDate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdateDate");
                }
            }
            private Nullable<global::System.DateTime> _UpdateDate;
            #endregion
            #region Navigation Properties
            
            /// <summary>
            /// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP output. DataMember
            /// keeps it in data-contract serialization, where IsReference handles the references
            /// back to this organisation.
            /// </summary>
            [XmlIgnore]
            [SoapIgnore]
            [DataMember()]
            [EdmRelationshipNavigationProperty("BRARERIX.Calvitix.VelvoVexModel", "FK_EvidanceMaster_OrganisationMaster", "EvidanceMaster")]
            public EntityCollection<EnEvidanceMaster> EvidanceMasters
            {
                get
                {
                    // There is no backing field. Each read asks the relationship manager for the
                    // EvidanceMaster end of FK_EvidanceMaster_OrganisationMaster, which creates
                    // the collection if none exists yet.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EnEvidanceMaster>("BRARERIX.Calvitix.VelvoVexModel.FK_EvidanceMaster_OrganisationMaster", "EvidanceMaster");
                }
                set
                {
                    // A null assignment is ignored, so the collection cannot be cleared by setting
                    // it to null. A non-null collection is handed to InitializeRelatedCollection.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EnEvidanceMaster>("BRARERIX.Calvitix.VelvoVexModel.FK_EvidanceMaster_OrganisationMaster", "EvidanceMaster", value);
                    }
                }
            }
            #endregion
}
}
