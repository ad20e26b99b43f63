/*
 * Defines three Entity Framework entity classes for member data: the core member record, its
 * contact details, and miscellaneous membership data. Each class pairs one private field with one
 * public property per column, and a static factory fills every required column. Every setter runs
 * the same sequence: a partial "changing" hook, a change report to the inherited EntityObject
 * tracker, validation and storage, a "changed" report, then a partial "changed" hook. The contact
 * and misc records repeat MemberAuto and MemberNo inside their own composite keys. The master
 * record is keyed on MemberNo alone.
 */
namespace BRARERIX.Security.BaseManager
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="BRARERIX.Calvitix.VelvoVexModel", Name="EnMemberMaster")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnMemberMaster : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new EnMemberMaster object.
        /// </summary>
        /// <param name="sLNo">Initial value of the SLNo property.</param>
        /// <param name="memberAuto">Initial value of the MemberAuto property.</param>
        /// <param name="memberNo">Initial value of the MemberNo property.</param>
        /// <param name="memberName">Initial value of the MemberName property.</param>
        /// <param name="isNominal">Initial value of the IsNominal property.</param>
        /// <param name="address1_R">Initial value of the Address1_R property.</param>
        /// <param name="address2_R">Initial value of the Address2_R property.</param>
        /// <param name="address3_R">Initial value of the Address3_R property.</param>
        /// <param name="city_R">Initial value of the City_R property.</param>
        /// <param name="startDate">Initial value of the StartDate property.</param>
        /// <param name="recordTypeID">Initial value of the RecordTypeID property.</param>
        /// <param name="recordStateID">Initial value of the RecordStateID property.</param>
        /// <param name="gender">Initial value of the Gender property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="entryDate">Initial value of the EntryDate property.</param>
        public static EnMemberMaster CreateEnMemberMaster(global::System.String sLNo, global::System.Int64 memberAuto, global::System.Int64 memberNo, global::System.String memberName, global::System.String isNominal, global::System.String address1_R, global::System.String address2_R, global::System.String address3_R, global::System.String city_R, global::System.DateTime startDate, global::System.Int32 recordTypeID, global::System.Int32 recordStateID, global::System.Boolean gender, global::System.Int32 userID, global::System.DateTime entryDate)
        {
            // Creates an untracked instance and assigns every column marked IsNullable=false
            // through its public setter. Optional columns such as HouseNo_R, EndDate or
            // MemberPhoto keep their type defaults (null) until set separately. Because the
            // setters do the work, the factory applies the same null checks and fires the same
            // hooks and change reports as any later assignment.
            EnMemberMaster enMemberMaster = new EnMemberMaster();
            // The string setters for required columns pass false to SetValidValue, so a null sLNo
            // throws a ConstraintException here and no object is returned. The same holds for
            // memberName, isNominal and the three address and city arguments below.
            enMemberMaster.SLNo = sLNo;
            enMemberMaster.MemberAuto = memberAuto;
            // MemberNo's setter skips everything when the new value equals the stored one. A
            // memberNo of 0 therefore matches the field's default of 0, fires no hooks or reports,
            // and leaves the field at 0, which is the same end state.
            enMemberMaster.MemberNo = memberNo;
            enMemberMaster.MemberName = memberName;
            // IsNominal is stored as a required string rather than a Boolean, so callers must pass
            // a non-null text value. Nothing in this class restricts which strings are accepted.
            enMemberMaster.IsNominal = isNominal;
            enMemberMaster.Address1_R = address1_R;
            enMemberMaster.Address2_R = address2_R;
            enMemberMaster.Address3_R = address3_R;
            enMemberMaster.City_R = city_R;
            // StartDate is a non-nullable DateTime, so it always holds some value. An instance
            // built with new instead of this factory keeps default(DateTime) until the property is
            // assigned.
            enMemberMaster.StartDate = startDate;
            enMemberMaster.RecordTypeID = recordTypeID;
            enMemberMaster.RecordStateID = recordStateID;
            // Gender is a non-nullable Boolean. Both values are valid, and an instance that never
            // had it set reads false.
            enMemberMaster.Gender = gender;
            enMemberMaster.UserID = userID;
            enMemberMaster.EntryDate = entryDate;
            // The returned object is not attached to any context. Its change reports only reach
            // the state manager once it is added or attached to one.
            return enMemberMaster;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// IsNullable=false in the mapping matches the false passed to SetValidValue in the setter.
        /// Changing one without the other lets the object and the store model disagree about
        /// whether null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SLNo
        {
            get
            {
                return _SLNo;
            }
            // Assigning SLNo always runs the full notify sequence, even when the new value equals
            // the current one, because this setter has no equality guard.
            set
            {
                // The changing hook runs before anything is reported or stored, so a partial
                // implementation still sees the old value in _SLNo. It can throw to reject the
                // assignment before the tracker hears about it.
                OnSLNoChanging(value);
                // The string argument must match the property name in the entity model. When the
                // entity is attached, the tracker uses this name to snapshot the original value,
                // so renaming the property without this literal breaks change tracking for it.
                ReportPropertyChanging("SLNo");
                // With false as the second argument, a null value throws and _SLNo keeps its
                // previous content. The change reported on the line above then has no matching
                // changed report.
                _SLNo = StructuralObject.SetValidValue(value, false);
                // Reports the completed change, which marks the member modified in an attached
                // context and raises PropertyChanged for any listeners. It must follow the store
                // so that listeners read the new value.
                ReportPropertyChanged("SLNo");
                // Runs after the field and the tracker are both updated, so a partial
                // implementation here sees the final state.
                OnSLNoChanged();
            }
        }
        /// <summary>
        /// Backing field for SLNo. The getter returns it directly, and only the setter's validation
        /// path writes it.
        /// </summary>
        private global::System.String _SLNo;
        /// <summary>
        /// Both hooks are partial methods with no body in this class. With no implementing
        /// declaration anywhere in the partial class, the calls to them are dropped at compile
        /// time.
        /// </summary>
        partial void OnSLNoChanging(global::System.String value);
        partial void OnSLNoChanged();
    
        /// <summary>
        /// MemberAuto is a plain column in this class (EntityKeyProperty=false), while it is part
        /// of the key in the contact and misc records below. So here it can be changed on a tracked
        /// entity like any other value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MemberAuto
        {
            get
            {
                return _MemberAuto;
            }
            // Unlike the key setters, this setter has no equality check. Re-assigning the current
            // value still reports a change and can mark an attached entity modified.
            set
            {
                OnMemberAutoChanging(value);
                ReportPropertyChanging("MemberAuto");
                _MemberAuto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MemberAuto");
                OnMemberAutoChanged();
            }
        }
        private global::System.Int64 _MemberAuto;
        partial void OnMemberAutoChanging(global::System.Int64 value);
        partial void OnMemberAutoChanged();
    
        /// <summary>
        /// MemberNo is the only key property of this entity. Two master instances with the same
        /// MemberNo are the same entity to a context, whatever their other columns hold.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MemberNo
        {
            get
            {
                return _MemberNo;
            }
            set
            {
                // Key setters only notify when the value actually differs. Assigning a tracked
                // member's current MemberNo back to it is a silent no-op, and no key change is
                // reported to the tracker.
                if (_MemberNo != value)
                {
                    OnMemberNoChanging(value);
                    ReportPropertyChanging("MemberNo");
                    _MemberNo = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MemberNo");
                    OnMemberNoChanged();
                }
            }
        }
        private global::System.Int64 _MemberNo;
        partial void OnMemberNoChanging(global::System.Int64 value);
        partial void OnMemberNoChanged();
    
        /// <summary>
        /// MemberName is required. A null assignment throws in SetValidValue, while an empty string
        /// passes, since only null is checked here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MemberName
        {
            get
            {
                return _MemberName;
            }
            set
            {
                OnMemberNameChanging(value);
                ReportPropertyChanging("MemberName");
                _MemberName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MemberName");
                OnMemberNameChanged();
            }
        }
        private global::System.String _MemberName;
        partial void OnMemberNameChanging(global::System.String value);
        partial void OnMemberNameChanged();
    
        /// <summary>
        /// Required string column. The setter treats it like any other required text and does no
        /// parsing or value check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String IsNominal
        {
            get
            {
                return _IsNominal;
            }
            set
            {
                OnIsNominalChanging(value);
                ReportPropertyChanging("IsNominal");
                _IsNominal = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IsNominal");
                OnIsNominalChanged();
            }
        }
        private global::System.String _IsNominal;
        partial void OnIsNominalChanging(global::System.String value);
        partial void OnIsNominalChanged();
    
        /// <summary>
        /// HouseNo_R is optional: the mapping says IsNullable=true, and the setter passes true so
        /// that null is stored without error.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HouseNo_R
        {
            get
            {
                return _HouseNo_R;
            }
            set
            {
                OnHouseNo_RChanging(value);
                ReportPropertyChanging("HouseNo_R");
                // The true argument is what makes null acceptable here. Switching it to false
                // would make the factory path and every caller that leaves this field empty throw.
                _HouseNo_R = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HouseNo_R");
                OnHouseNo_RChanged();
            }
        }
        private global::System.String _HouseNo_R;
        partial void OnHouseNo_RChanging(global::System.String value);
        partial void OnHouseNo_RChanged();
    
        /// <summary>
        /// WardNo_R follows the same optional pattern as HouseNo_R, so null is stored as is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WardNo_R
        {
            get
            {
                return _WardNo_R;
            }
            set
            {
                OnWardNo_RChanging(value);
                ReportPropertyChanging("WardNo_R");
                _WardNo_R = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WardNo_R");
                OnWardNo_RChanged();
            }
        }
        private global::System.String _WardNo_R;
        partial void OnWardNo_RChanging(global::System.String value);
        partial void OnWardNo_RChanged();
    
        /// <summary>
        /// Address1_R, Address2_R and Address3_R are all required, so a member always needs three
        /// non-null address strings. Empty strings are accepted when a line has no content.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Address1_R
        {
            get
            {
                return _Address1_R;
            }
            set
            {
                OnAddress1_RChanging(value);
                ReportPropertyChanging("Address1_R");
                // A null address throws here before the field changes, which is why the factory
                // requires all three address arguments.
                _Address1_R = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Address1_R");
                OnAddress1_RChanged();
            }
        }
        private global::System.String _Address1_R;
        partial void OnAddress1_RChanging(global::System.String value);
        partial void OnAddress1_RChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Address2_R
        {
            get
            {
                return _Address2_R;
            }
            set
            {
                OnAddress2_RChanging(value);
                ReportPropertyChanging("Address2_R");
                _Address2_R = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Address2_R");
                OnAddress2_RChanged();
            }
        }
        private global::System.String _Address2_R;
        partial void OnAddress2_RChanging(global::System.String value);
        partial void OnAddress2_RChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Address3_R
        {
            get
            {
                return _Address3_R;
            }
            set
            {
                OnAddress3_RChanging(value);
                ReportPropertyChanging("Address3_R");
                _Address3_R = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Address3_R");
                OnAddress3_RChanged();
            }
        }
        private global::System.String _Address3_R;
        partial void OnAddress3_RChanging(global::System.String value);
        partial void OnAddress3_RChanged();
    
        /// <summary>
        /// City_R is required and validated the same way as the address lines.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String City_R
        {
            get
            {
                return _City_R;
            }
            set
            {
                OnCity_RChanging(value);
                ReportPropertyChanging("City_R");
                _City_R = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("City_R");
                OnCity_RChanged();
            }
        }
        private global::System.String _City_R;
        partial void OnCity_RChanging(global::System.String value);
        partial void OnCity_RChanged();
    
        /// <summary>
        /// Nomini is optional text, and null is stored without error.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nomini
        {
            get
            {
                return _Nomini;
            }
            set
            {
                OnNominiChanging(value);
                ReportPropertyChanging("Nomini");
                _Nomini = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nomini");
                OnNominiChanged();
            }
        }
        private global::System.String _Nomini;
        partial void OnNominiChanging(global::System.String value);
        partial void OnNominiChanged();
    
        /// <summary>
        /// Relation is optional and independent of Nomini. Nothing here requires one to be set when
        /// the other is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Relation
        {
            get
            {
                return _Relation;
            }
            set
            {
                OnRelationChanging(value);
                ReportPropertyChanging("Relation");
                _Relation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Relation");
                OnRelationChanged();
            }
        }
        private global::System.String _Relation;
        partial void OnRelationChanging(global::System.String value);
        partial void OnRelationChanged();
    
        /// <summary>
        /// StartDate is required. Value-type properties call SetValidValue without a null flag,
        /// because a non-nullable DateTime cannot be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                OnStartDateChanging(value);
                ReportPropertyChanging("StartDate");
                _StartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartDate");
                OnStartDateChanged();
            }
        }
        private global::System.DateTime _StartDate;
        partial void OnStartDateChanging(global::System.DateTime value);
        partial void OnStartDateChanged();
    
        /// <summary>
        /// EndDate is nullable, so null means no end date is recorded. The setter does not compare
        /// it with StartDate, and an EndDate earlier than StartDate is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                OnEndDateChanging(value);
                ReportPropertyChanging("EndDate");
                _EndDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndDate");
                OnEndDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _EndDate;
        partial void OnEndDateChanging(Nullable<global::System.DateTime> value);
        partial void OnEndDateChanged();
    
        /// <summary>
        /// RecordTypeID is a required integer. Any Int32 is accepted, since the setter does no
        /// range or lookup check.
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
                OnRecordTypeIDChanging(value);
                ReportPropertyChanging("RecordTypeID");
                _RecordTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecordTypeID");
                OnRecordTypeIDChanged();
            }
        }
        private global::System.Int32 _RecordTypeID;
        partial void OnRecordTypeIDChanging(global::System.Int32 value);
        partial void OnRecordTypeIDChanged();
    
        /// <summary>
        /// RecordStateID is also a required integer with no range check in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RecordStateID
        {
            get
            {
                return _RecordStateID;
            }
            set
            {
                OnRecordStateIDChanging(value);
                ReportPropertyChanging("RecordStateID");
                _RecordStateID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecordStateID");
                OnRecordStateIDChanged();
            }
        }
        private global::System.Int32 _RecordStateID;
        partial void OnRecordStateIDChanging(global::System.Int32 value);
        partial void OnRecordStateIDChanged();
    
        /// <summary>
        /// MemberPhoto holds raw image bytes and is optional, so null means no photo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] MemberPhoto
        {
            get
            {
                // This is the only getter in the document that returns its field through
                // StructuralObject.GetValidValue rather than returning the field directly.
                return StructuralObject.GetValidValue(_MemberPhoto);
            }
            set
            {
                OnMemberPhotoChanging(value);
                ReportPropertyChanging("MemberPhoto");
                // The true argument allows a null array, which clears the photo.
                _MemberPhoto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MemberPhoto");
                OnMemberPhotoChanged();
            }
        }
        private byte[] _MemberPhoto;
        partial void OnMemberPhotoChanging(byte[] value);
        partial void OnMemberPhotoChanged();
    
        /// <summary>
        /// BirthDate is optional and stored as given, with no check against StartDate or the
        /// current date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> BirthDate
        {
            get
            {
                return _BirthDate;
            }
            set
            {
                OnBirthDateChanging(value);
                ReportPropertyChanging("BirthDate");
                _BirthDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BirthDate");
                OnBirthDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _BirthDate;
        partial void OnBirthDateChanging(Nullable<global::System.DateTime> value);
        partial void OnBirthDateChanged();
    
        /// <summary>
        /// Age is stored independently of BirthDate. Nothing here computes one from the other, so
        /// the two can disagree unless callers keep them in step.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Age
        {
            get
            {
                return _Age;
            }
            set
            {
                OnAgeChanging(value);
                ReportPropertyChanging("Age");
                _Age = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Age");
                OnAgeChanged();
            }
        }
        private Nullable<global::System.Int32> _Age;
        partial void OnAgeChanging(Nullable<global::System.Int32> value);
        partial void OnAgeChanged();
    
        /// <summary>
        /// Aged is a separate optional integer with the same plain store-and-report behaviour as
        /// Age.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Aged
        {
            get
            {
                return _Aged;
            }
            set
            {
                OnAgedChanging(value);
                ReportPropertyChanging("Aged");
                _Aged = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Aged");
                OnAgedChanged();
            }
        }
        private Nullable<global::System.Int32> _Aged;
        partial void OnAgedChanging(Nullable<global::System.Int32> value);
        partial void OnAgedChanged();
    
        /// <summary>
        /// Gender is a required Boolean, so it can never be null. An unset instance reads false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Gender
        {
            get
            {
                return _Gender;
            }
            set
            {
                OnGenderChanging(value);
                ReportPropertyChanging("Gender");
                _Gender = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Gender");
                OnGenderChanged();
            }
        }
        private global::System.Boolean _Gender;
        partial void OnGenderChanging(global::System.Boolean value);
        partial void OnGenderChanged();
    
        /// <summary>
        /// UserID is a required integer on every record in this document, and the setter accepts
        /// any Int32.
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
        /// EntryDate is required. Callers supply the value, since neither the factory nor the
        /// setter fills it in automatically.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EntryDate
        {
            get
            {
                return _EntryDate;
            }
            set
            {
                OnEntryDateChanging(value);
                ReportPropertyChanging("EntryDate");
                _EntryDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EntryDate");
                OnEntryDateChanged();
            }
        }
        private global::System.DateTime _EntryDate;
        partial void OnEntryDateChanging(global::System.DateTime value);
        partial void OnEntryDateChanged();
    
        /// <summary>
        /// UpdateDate is nullable, so it stays null until a caller assigns it. No setter in this
        /// class updates it when other columns change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> UpdateDate
        {
            get
            {
                return _UpdateDate;
            }
            set
            {
                OnUpdateDateChanging(value);
                ReportPropertyChanging("UpdateDate");
                _UpdateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdateDate");
                OnUpdateDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _UpdateDate;
        partial void OnUpdateDateChanging(Nullable<global::System.DateTime> value);
        partial void OnUpdateDateChanged();
        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="BRARERIX.Calvitix.VelvoVexModel", Name="EnMemberMasterContactDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnMemberMasterContactDetail : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new EnMemberMasterContactDetail object.
        /// </summary>
        /// <param name="sLNo">Initial value of the SLNo property.</param>
        /// <param name="memberContAuto">Initial value of the MemberContAuto property.</param>
        /// <param name="memberAuto">Initial value of the MemberAuto property.</param>
        /// <param name="memberNo">Initial value of the MemberNo property.</param>
        /// <param name="address1_P">Initial value of the Address1_P property.</param>
        /// <param name="address2_P">Initial value of the Address2_P property.</param>
        /// <param name="address3_P">Initial value of the Address3_P property.</param>
        /// <param name="city_P">Initial value of the City_P property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="entryDate">Initial value of the EntryDate property.</param>
        public static EnMemberMasterContactDetail CreateEnMemberMasterContactDetail(global::System.String sLNo, global::System.Int64 memberContAuto, global::System.Int64 memberAuto, global::System.Int64 memberNo, global::System.String address1_P, global::System.String address2_P, global::System.String address3_P, global::System.String city_P, global::System.Int32 userID, global::System.DateTime entryDate)
        {
            // Builds an untracked contact record and sets its required columns through the
            // setters. MemberContAuto, MemberAuto and MemberNo together form its key. The phone,
            // email and house and ward columns are optional and stay null.
            EnMemberMasterContactDetail enMemberMasterContactDetail = new EnMemberMasterContactDetail();
            enMemberMasterContactDetail.SLNo = sLNo;
            // All three key setters skip the notify sequence when the value equals the current
            // field. With 0 passed for a key, the field stays at its default 0 and no hooks fire.
            enMemberMasterContactDetail.MemberContAuto = memberContAuto;
            enMemberMasterContactDetail.MemberAuto = memberAuto;
            enMemberMasterContactDetail.MemberNo = memberNo;
            enMemberMasterContactDetail.Address1_P = address1_P;
            enMemberMasterContactDetail.Address2_P = address2_P;
            enMemberMasterContactDetail.Address3_P = address3_P;
            // City_P is required, so a null city throws here and the factory returns nothing.
            enMemberMasterContactDetail.City_P = city_P;
            enMemberMasterContactDetail.UserID = userID;
            // EntryDate comes entirely from the caller. This is the last required assignment, so
            // the record is fully valid for its non-null columns once it returns.
            enMemberMasterContactDetail.EntryDate = entryDate;
            return enMemberMasterContactDetail;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// Same required-string handling as SLNo on the master record: null throws in
        /// SetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SLNo
        {
            get
            {
                return _SLNo;
            }
            set
            {
                OnSLNoChanging(value);
                ReportPropertyChanging("SLNo");
                _SLNo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SLNo");
                OnSLNoChanged();
            }
        }
        private global::System.String _SLNo;
        partial void OnSLNoChanging(global::System.String value);
        partial void OnSLNoChanged();
    
        /// <summary>
        /// This record's key is the combination of MemberContAuto, MemberAuto and MemberNo. For
        /// example, (7, 100, 5) and (7, 100, 6) are two distinct entities even though
        /// MemberContAuto matches.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MemberContAuto
        {
            get
            {
                return _MemberContAuto;
            }
            set
            {
                // The equality guard keeps a re-assignment of the same key value from being
                // reported as a key change on an attached entity.
                if (_MemberContAuto != value)
                {
                    OnMemberContAutoChanging(value);
                    ReportPropertyChanging("MemberContAuto");
                    _MemberContAuto = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MemberContAuto");
                    OnMemberContAutoChanged();
                }
            }
        }
        private global::System.Int64 _MemberContAuto;
        partial void OnMemberContAutoChanging(global::System.Int64 value);
        partial void OnMemberContAutoChanged();
    
        /// <summary>
        /// MemberAuto is part of the key here, unlike on the master record, so it carries the same
        /// equality guard as the other key setters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MemberAuto
        {
            get
            {
                return _MemberAuto;
            }
            set
            {
                if (_MemberAuto != value)
                {
                    OnMemberAutoChanging(value);
                    ReportPropertyChanging("MemberAuto");
                    _MemberAuto = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MemberAuto");
                    OnMemberAutoChanged();
                }
            }
        }
        private global::System.Int64 _MemberAuto;
        partial void OnMemberAutoChanging(global::System.Int64 value);
        partial void OnMemberAutoChanged();
    
        /// <summary>
        /// MemberNo is the third key part and is guarded the same way. Once the record is tracked,
        /// callers change it only by assigning a different value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MemberNo
        {
            get
            {
                return _MemberNo;
            }
            set
            {
                if (_MemberNo != value)
                {
                    OnMemberNoChanging(value);
                    ReportPropertyChanging("MemberNo");
                    _MemberNo = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MemberNo");
                    OnMemberNoChanged();
                }
            }
        }
        private global::System.Int64 _MemberNo;
        partial void OnMemberNoChanging(global::System.Int64 value);
        partial void OnMemberNoChanged();
    
        /// <summary>
        /// HouseNo_P is optional and accepts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HouseNo_P
        {
            get
            {
                return _HouseNo_P;
            }
            set
            {
                OnHouseNo_PChanging(value);
                ReportPropertyChanging("HouseNo_P");
                _HouseNo_P = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HouseNo_P");
                OnHouseNo_PChanged();
            }
        }
        private global::System.String _HouseNo_P;
        partial void OnHouseNo_PChanging(global::System.String value);
        partial void OnHouseNo_PChanged();
    
        /// <summary>
        /// WardNo_P is optional and accepts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WardNo_P
        {
            get
            {
                return _WardNo_P;
            }
            set
            {
                OnWardNo_PChanging(value);
                ReportPropertyChanging("WardNo_P");
                _WardNo_P = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WardNo_P");
                OnWardNo_PChanged();
            }
        }
        private global::System.String _WardNo_P;
        partial void OnWardNo_PChanging(global::System.String value);
        partial void OnWardNo_PChanged();
    
        /// <summary>
        /// The three address lines with the _P suffix are required, mirroring the _R lines on the
        /// master record. A null value throws before the field changes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Address1_P
        {
            get
            {
                return _Address1_P;
            }
            set
            {
                OnAddress1_PChanging(value);
                ReportPropertyChanging("Address1_P");
                _Address1_P = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Address1_P");
                OnAddress1_PChanged();
            }
        }
        private global::System.String _Address1_P;
        partial void OnAddress1_PChanging(global::System.String value);
        partial void OnAddress1_PChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Address2_P
        {
            get
            {
                return _Address2_P;
            }
            set
            {
                OnAddress2_PChanging(value);
                ReportPropertyChanging("Address2_P");
                _Address2_P = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Address2_P");
                OnAddress2_PChanged();
            }
        }
        private global::System.String _Address2_P;
        partial void OnAddress2_PChanging(global::System.String value);
        partial void OnAddress2_PChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Address3_P
        {
            get
            {
                return _Address3_P;
            }
            set
            {
                OnAddress3_PChanging(value);
                ReportPropertyChanging("Address3_P");
                _Address3_P = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Address3_P");
                OnAddress3_PChanged();
            }
        }
        private global::System.String _Address3_P;
        partial void OnAddress3_PChanging(global::System.String value);
        partial void OnAddress3_PChanged();
    
        /// <summary>
        /// Required city value for the _P address set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String City_P
        {
            get
            {
                return _City_P;
            }
            set
            {
                OnCity_PChanging(value);
                ReportPropertyChanging("City_P");
                _City_P = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("City_P");
                OnCity_PChanged();
            }
        }
        private global::System.String _City_P;
        partial void OnCity_PChanging(global::System.String value);
        partial void OnCity_PChanged();
    
        /// <summary>
        /// Phone_R is optional free text. No format or length is checked here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone_R
        {
            get
            {
                return _Phone_R;
            }
            set
            {
                OnPhone_RChanging(value);
                ReportPropertyChanging("Phone_R");
                _Phone_R = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone_R");
                OnPhone_RChanged();
            }
        }
        private global::System.String _Phone_R;
        partial void OnPhone_RChanging(global::System.String value);
        partial void OnPhone_RChanged();
    
        /// <summary>
        /// Phone_O is optional free text, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone_O
        {
            get
            {
                return _Phone_O;
            }
            set
            {
                OnPhone_OChanging(value);
                ReportPropertyChanging("Phone_O");
                _Phone_O = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone_O");
                OnPhone_OChanged();
            }
        }
        private global::System.String _Phone_O;
        partial void OnPhone_OChanging(global::System.String value);
        partial void OnPhone_OChanged();
    
        /// <summary>
        /// Phone_M is optional free text, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone_M
        {
            get
            {
                return _Phone_M;
            }
            set
            {
                OnPhone_MChanging(value);
                ReportPropertyChanging("Phone_M");
                _Phone_M = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone_M");
                OnPhone_MChanged();
            }
        }
        private global::System.String _Phone_M;
        partial void OnPhone_MChanging(global::System.String value);
        partial void OnPhone_MChanged();
    
        /// <summary>
        /// Phone_1 and Phone_2 are further optional text columns that behave exactly like the
        /// suffixed phone fields.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone_1
        {
            get
            {
                return _Phone_1;
            }
            set
            {
                OnPhone_1Changing(value);
                ReportPropertyChanging("Phone_1");
                _Phone_1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone_1");
                OnPhone_1Changed();
            }
        }
        private global::System.String _Phone_1;
        partial void OnPhone_1Changing(global::System.String value);
        partial void OnPhone_1Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone_2
        {
            get
            {
                return _Phone_2;
            }
            set
            {
                OnPhone_2Changing(value);
                ReportPropertyChanging("Phone_2");
                _Phone_2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone_2");
                OnPhone_2Changed();
            }
        }
        private global::System.String _Phone_2;
        partial void OnPhone_2Changing(global::System.String value);
        partial void OnPhone_2Changed();
    
        /// <summary>
        /// Email is optional and stored as given. The setter does no address format check, so any
        /// non-null or null string is kept.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private global::System.String _Email;
        partial void OnEmailChanging(global::System.String value);
        partial void OnEmailChanged();
    
        /// <summary>
        /// Evidance is optional text, and null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Evidance
        {
            get
            {
                return _Evidance;
            }
            set
            {
                OnEvidanceChanging(value);
                ReportPropertyChanging("Evidance");
                _Evidance = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Evidance");
                OnEvidanceChanged();
            }
        }
        private global::System.String _Evidance;
        partial void OnEvidanceChanging(global::System.String value);
        partial void OnEvidanceChanged();
    
        /// <summary>
        /// Required integer with no range check. It is set through the factory like the master
        /// record's UserID.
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
        /// Required date that the caller provides, with no default filled in by this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EntryDate
        {
            get
            {
                return _EntryDate;
            }
            set
            {
                OnEntryDateChanging(value);
                ReportPropertyChanging("EntryDate");
                _EntryDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EntryDate");
                OnEntryDateChanged();
            }
        }
        private global::System.DateTime _EntryDate;
        partial void OnEntryDateChanging(global::System.DateTime value);
        partial void OnEntryDateChanged();
    
        /// <summary>
        /// Nullable, and never set automatically when other columns change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> UpdateDate
        {
            get
            {
                return _UpdateDate;
            }
            set
            {
                OnUpdateDateChanging(value);
                ReportPropertyChanging("UpdateDate");
                _UpdateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdateDate");
                OnUpdateDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _UpdateDate;
        partial void OnUpdateDateChanging(Nullable<global::System.DateTime> value);
        partial void OnUpdateDateChanged();
        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="BRARERIX.Calvitix.VelvoVexModel", Name="EnMemberMasterMisc")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EnMemberMasterMisc : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new EnMemberMasterMisc object.
        /// </summary>
        /// <param name="sLNo">Initial value of the SLNo property.</param>
        /// <param name="memberMiscAuto">Initial value of the MemberMiscAuto property.</param>
        /// <param name="memberAuto">Initial value of the MemberAuto property.</param>
        /// <param name="memberNo">Initial value of the MemberNo property.</param>
        /// <param name="firstDate">Initial value of the FirstDate property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="entryDate">Initial value of the EntryDate property.</param>
        public static EnMemberMasterMisc CreateEnMemberMasterMisc(global::System.String sLNo, global::System.Int64 memberMiscAuto, global::System.Int64 memberAuto, global::System.Int64 memberNo, global::System.DateTime firstDate, global::System.Int32 userID, global::System.DateTime entryDate)
        {
            // Builds an untracked misc record, setting only the required columns. Shares,
            // NoOfFamilyMember and DoNotTakeInsurance stay null until assigned. The key is
            // MemberMiscAuto, MemberAuto and MemberNo together.
            EnMemberMasterMisc enMemberMasterMisc = new EnMemberMasterMisc();
            enMemberMasterMisc.SLNo = sLNo;
            enMemberMasterMisc.MemberMiscAuto = memberMiscAuto;
            enMemberMasterMisc.MemberAuto = memberAuto;
            // As with the other key setters, passing 0 matches the default field value, so the
            // setter does nothing and the field stays 0.
            enMemberMasterMisc.MemberNo = memberNo;
            // FirstDate is the only required date apart from EntryDate in this record, and the
            // caller must supply it.
            enMemberMasterMisc.FirstDate = firstDate;
            enMemberMasterMisc.UserID = userID;
            enMemberMasterMisc.EntryDate = entryDate;
            return enMemberMasterMisc;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// Required string. Null throws, and an empty string passes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SLNo
        {
            get
            {
                return _SLNo;
            }
            set
            {
                OnSLNoChanging(value);
                ReportPropertyChanging("SLNo");
                _SLNo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SLNo");
                OnSLNoChanged();
            }
        }
        private global::System.String _SLNo;
        partial void OnSLNoChanging(global::System.String value);
        partial void OnSLNoChanged();
    
        /// <summary>
        /// First part of this record's three-part key, guarded so that an unchanged assignment
        /// reports nothing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MemberMiscAuto
        {
            get
            {
                return _MemberMiscAuto;
            }
            set
            {
                // Only a differing value reaches the hooks and change reports.
                if (_MemberMiscAuto != value)
                {
                    OnMemberMiscAutoChanging(value);
                    ReportPropertyChanging("MemberMiscAuto");
                    _MemberMiscAuto = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MemberMiscAuto");
                    OnMemberMiscAutoChanged();
                }
            }
        }
        private global::System.Int64 _MemberMiscAuto;
        partial void OnMemberMiscAutoChanging(global::System.Int64 value);
        partial void OnMemberMiscAutoChanged();
    
        /// <summary>
        /// MemberAuto is a key part here as well, so this record shares a key layout pattern with
        /// the contact record.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MemberAuto
        {
            get
            {
                return _MemberAuto;
            }
            set
            {
                if (_MemberAuto != value)
                {
                    OnMemberAutoChanging(value);
                    ReportPropertyChanging("MemberAuto");
                    _MemberAuto = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MemberAuto");
                    OnMemberAutoChanged();
                }
            }
        }
        private global::System.Int64 _MemberAuto;
        partial void OnMemberAutoChanging(global::System.Int64 value);
        partial void OnMemberAutoChanged();
    
        /// <summary>
        /// MemberNo completes the key. For example, misc rows (1, 100, 5) and (2, 100, 5) are two
        /// entries for the same MemberAuto and MemberNo pair.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MemberNo
        {
            get
            {
                return _MemberNo;
            }
            set
            {
                if (_MemberNo != value)
                {
                    OnMemberNoChanging(value);
                    ReportPropertyChanging("MemberNo");
                    _MemberNo = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MemberNo");
                    OnMemberNoChanged();
                }
            }
        }
        private global::System.Int64 _MemberNo;
        partial void OnMemberNoChanging(global::System.Int64 value);
        partial void OnMemberNoChanged();
    
        /// <summary>
        /// Shares is a nullable integer, so null means not recorded. Negative values and zero are
        /// accepted, since no range check is made.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Shares
        {
            get
            {
                return _Shares;
            }
            set
            {
                OnSharesChanging(value);
                ReportPropertyChanging("Shares");
                _Shares = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Shares");
                OnSharesChanged();
            }
        }
        private Nullable<global::System.Int32> _Shares;
        partial void OnSharesChanging(Nullable<global::System.Int32> value);
        partial void OnSharesChanged();
    
        /// <summary>
        /// FirstDate is a non-nullable DateTime. An instance built without the factory reads
        /// default(DateTime) until it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime FirstDate
        {
            get
            {
                return _FirstDate;
            }
            set
            {
                OnFirstDateChanging(value);
                ReportPropertyChanging("FirstDate");
                _FirstDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FirstDate");
                OnFirstDateChanged();
            }
        }
        private global::System.DateTime _FirstDate;
        partial void OnFirstDateChanging(global::System.DateTime value);
        partial void OnFirstDateChanged();
    
        /// <summary>
        /// NoOfFamilyMember is an optional integer with no range check in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NoOfFamilyMember
        {
            get
            {
                return _NoOfFamilyMember;
            }
            set
            {
                OnNoOfFamilyMemberChanging(value);
                ReportPropertyChanging("NoOfFamilyMember");
                _NoOfFamilyMember = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NoOfFamilyMember");
                OnNoOfFamilyMemberChanged();
            }
        }
        private Nullable<global::System.Int32> _NoOfFamilyMember;
        partial void OnNoOfFamilyMemberChanging(Nullable<global::System.Int32> value);
        partial void OnNoOfFamilyMemberChanged();
    
        /// <summary>
        /// DoNotTakeInsurance is a nullable Boolean, so it has three states: true, false and null
        /// (not recorded). Callers must handle null separately from false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> DoNotTakeInsurance
        {
            get
            {
                return _DoNotTakeInsurance;
            }
            set
            {
                OnDoNotTakeInsuranceChanging(value);
                ReportPropertyChanging("DoNotTakeInsurance");
                _DoNotTakeInsurance = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoNotTakeInsurance");
                OnDoNotTakeInsuranceChanged();
            }
        }
        private Nullable<global::System.Boolean> _DoNotTakeInsurance;
        partial void OnDoNotTakeInsuranceChanging(Nullable<global::System.Boolean> value);
        partial void OnDoNotTakeInsuranceChanged();
    
        /// <summary>
        /// Required integer with no range check, the same as on the other two records.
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
        /// Required date that the caller supplies, since the class sets none itself.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EntryDate
        {
            get
            {
                return _EntryDate;
            }
            set
            {
                OnEntryDateChanging(value);
                ReportPropertyChanging("EntryDate");
                _EntryDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EntryDate");
                OnEntryDateChanged();
            }
        }
        private global::System.DateTime _EntryDate;
        partial void OnEntryDateChanging(global::System.DateTime value);
        partial void OnEntryDateChanged();
    
        /// <summary>
        /// Optional date that stays null until a caller assigns it. It is not updated automatically
        /// when other columns change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> UpdateDate
        {
            get
            {
                return _UpdateDate;
            }
            set
            {
                OnUpdateDateChanging(value);
                ReportPropertyChanging("UpdateDate");
                _UpdateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdateDate");
                OnUpdateDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _UpdateDate;
        partial void OnUpdateDateChanging(Nullable<global::System.DateTime> value);
        partial void OnUpdateDateChanged();
        #endregion
    }

}
