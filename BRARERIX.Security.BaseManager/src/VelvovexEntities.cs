using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("BRARERIX.Calvitix.VelvoVexModel", "FK_EvidanceMaster_OrganisationMaster", "EnOrganisationMaster", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BRARERIX.Security.BaseManager.EnOrganisationMaster), "EvidanceMaster", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BRARERIX.Security.BaseManager.EnEvidanceMaster), true)]
namespace BRARERIX.Security.BaseManager
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class VelvovexEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new VelvovexEntities object using the connection string found in the 'VelvovexEntities' section of the application configuration file.
        /// </summary>
        public VelvovexEntities() : base("name=VelvovexEntities", "VelvovexEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            this.ContextOptions.EnsureTransactionsForFunctionsAndCommands = false;
        }
    
        /// <summary>
        /// Initialize a new VelvovexEntities object.
        /// </summary>
        public VelvovexEntities(string connectionString) : base(connectionString, "VelvovexEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            this.ContextOptions.EnsureTransactionsForFunctionsAndCommands = false;
        }
    
        /// <summary>
        /// Initialize a new VelvovexEntities object.
        /// </summary>
        public VelvovexEntities(EntityConnection connection) : base(connection, "VelvovexEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            this.ContextOptions.EnsureTransactionsForFunctionsAndCommands = false;
        }
        #endregion
        
        #region ObjectSet Properties
        
        private ObjectSet<EnOrganisationMaster> _EnOrganisationMasters;
        private ObjectSet<EnMemberMaster> _EnMemberMasters;
        private ObjectSet<EnMemberMasterMisc> _EnMemberMasterMiscs;
        private ObjectSet<EnMemberMasterContactDetail> _EnMemberMasterContactDetails;
        private ObjectSet<EnEvidanceMaster> _EnEvidanceMasters;
        private ObjectSet<EnInsuranceMaster> _EnInsuranceMasters;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnOrganisationMaster> EnOrganisationMasters
        {
            get
            {
                if ((_EnOrganisationMasters == null))
                {
                    _EnOrganisationMasters = base.CreateObjectSet<EnOrganisationMaster>("EnOrganisationMasters");
                }
                return _EnOrganisationMasters;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnMemberMaster> EnMemberMasters
        {
            get
            {
                if ((_EnMemberMasters == null))
                {
                    _EnMemberMasters = base.CreateObjectSet<EnMemberMaster>("EnMemberMasters");
                }
                return _EnMemberMasters;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnMemberMasterMisc> EnMemberMasterMiscs
        {
            get
            {
                if ((_EnMemberMasterMiscs == null))
                {
                    _EnMemberMasterMiscs = base.CreateObjectSet<EnMemberMasterMisc>("EnMemberMasterMiscs");
                }
                return _EnMemberMasterMiscs;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnMemberMasterContactDetail> EnMemberMasterContactDetails
        {
            get
            {
                if ((_EnMemberMasterContactDetails == null))
                {
                    _EnMemberMasterContactDetails = base.CreateObjectSet<EnMemberMasterContactDetail>("EnMemberMasterContactDetails");
                }
                return _EnMemberMasterContactDetails;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnEvidanceMaster> EnEvidanceMasters
        {
            get
            {
                if ((_EnEvidanceMasters == null))
                {
                    _EnEvidanceMasters = base.CreateObjectSet<EnEvidanceMaster>("EnEvidanceMasters");
                }
                return _EnEvidanceMasters;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EnInsuranceMaster> EnInsuranceMasters
        {
            get
            {
                if ((_EnInsuranceMasters == null))
                {
                    _EnInsuranceMasters = base.CreateObjectSet<EnInsuranceMaster>("EnInsuranceMasters");
                }
                return _EnInsuranceMasters;
            }
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EnOrganisationMasters EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnOrganisationMasters(EnOrganisationMaster enOrganisationMaster)
        {
            base.AddObject("EnOrganisationMasters", enOrganisationMaster);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EnMemberMasters EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnMemberMasters(EnMemberMaster enMemberMaster)
        {
            base.AddObject("EnMemberMasters", enMemberMaster);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EnMemberMasterMiscs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnMemberMasterMiscs(EnMemberMasterMisc enMemberMasterMisc)
        {
            base.AddObject("EnMemberMasterMiscs", enMemberMasterMisc);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EnMemberMasterContactDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnMemberMasterContactDetails(EnMemberMasterContactDetail enMemberMasterContactDetail)
        {
            base.AddObject("EnMemberMasterContactDetails", enMemberMasterContactDetail);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EnEvidanceMasters EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnEvidanceMasters(EnEvidanceMaster enEvidanceMaster)
        {
            base.AddObject("EnEvidanceMasters", enEvidanceMaster);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the EnInsuranceMasters EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnInsuranceMasters(EnInsuranceMaster enInsuranceMaster)
        {
            base.AddObject("EnInsuranceMasters", enInsuranceMaster);
        }

        #endregion
    
        #region FunctionImports
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="sLNo">No Metadata Documentation available.</param>
        /// <param name="memberAuto">No Metadata Documentation available.</param>
        /// <param name="memberNo">No Metadata Documentation available.</param>
        /// <param name="memberName">No Metadata Documentation available.</param>
        /// <param name="isNominal">No Metadata Documentation available.</param>
        /// <param name="houseNo_R">No Metadata Documentation available.</param>
        /// <param name="wardNo_R">No Metadata Documentation available.</param>
        /// <param name="address1_R">No Metadata Documentation available.</param>
        /// <param name="address2_R">No Metadata Documentation available.</param>
        /// <param name="address3_R">No Metadata Documentation available.</param>
        /// <param name="city_R">No Metadata Documentation available.</param>
        /// <param name="nomini">No Metadata Documentation available.</param>
        /// <param name="relation">No Metadata Documentation available.</param>
        /// <param name="gMemberNo">No Metadata Documentation available.</param>
        /// <param name="startDate">No Metadata Documentation available.</param>
        /// <param name="endDate">No Metadata Documentation available.</param>
        /// <param name="recordTypeID">No Metadata Documentation available.</param>
        /// <param name="recordStateID">No Metadata Documentation available.</param>
        /// <param name="memberPhoto">No Metadata Documentation available.</param>
        /// <param name="birthDate">No Metadata Documentation available.</param>
        /// <param name="age">No Metadata Documentation available.</param>
        /// <param name="aged">No Metadata Documentation available.</param>
        /// <param name="gender">No Metadata Documentation available.</param>
        /// <param name="userID">No Metadata Documentation available.</param>
        /// <param name="entryDate">No Metadata Documentation available.</param>
        /// <param name="updateDate">No Metadata Documentation available.</param>
        public int sp_InsertMember(string sLNo, Nullable<long> memberAuto, Nullable<long> memberNo, string memberName, string isNominal, string houseNo_R, string wardNo_R, string address1_R, string address2_R, string address3_R, string city_R, string nomini, string relation, Nullable<int> gMemberNo, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<int> recordTypeID, Nullable<int> recordStateID, global::System.Byte[] memberPhoto, Nullable<System.DateTime> birthDate, Nullable<int> age, Nullable<int> aged, Nullable<bool> gender, Nullable<int> userID, Nullable<System.DateTime> entryDate, Nullable<System.DateTime> updateDate)
        {
            ObjectParameter sLNoParameter;
            if (sLNo != null)
            {
                sLNoParameter = new ObjectParameter("SLNo", sLNo);
            }
            else
            {
                sLNoParameter = new ObjectParameter("SLNo", typeof(string));
            }
    
            ObjectParameter memberAutoParameter;
            if (memberAuto.HasValue)
            {
                memberAutoParameter = new ObjectParameter("MemberAuto", memberAuto);
            }
            else
            {
                memberAutoParameter = new ObjectParameter("MemberAuto", typeof(long));
            }
    
            ObjectParameter memberNoParameter;
            if (memberNo.HasValue)
            {
                memberNoParameter = new ObjectParameter("MemberNo", memberNo);
            }
            else
            {
                memberNoParameter = new ObjectParameter("MemberNo", typeof(long));
            }
    
            ObjectParameter memberNameParameter;
            if (memberName != null)
            {
                memberNameParameter = new ObjectParameter("MemberName", memberName);
            }
            else
            {
                memberNameParameter = new ObjectParameter("MemberName", typeof(string));
            }
    
            ObjectParameter isNominalParameter;
            if (isNominal != null)
            {
                isNominalParameter = new ObjectParameter("IsNominal", isNominal);
            }
            else
            {
                isNominalParameter = new ObjectParameter("IsNominal", typeof(string));
            }
    
            ObjectParameter houseNo_RParameter;
            if (houseNo_R != null)
            {
                houseNo_RParameter = new ObjectParameter("HouseNo_R", houseNo_R);
            }
            else
            {
                houseNo_RParameter = new ObjectParameter("HouseNo_R", typeof(string));
            }
    
            ObjectParameter wardNo_RParameter;
            if (wardNo_R != null)
            {
                wardNo_RParameter = new ObjectParameter("WardNo_R", wardNo_R);
            }
            else
            {
                wardNo_RParameter = new ObjectParameter("WardNo_R", typeof(string));
            }
    
            ObjectParameter address1_RParameter;
            if (address1_R != null)
            {
                address1_RParameter = new ObjectParameter("Address1_R", address1_R);
            }
            else
            {
                address1_RParameter = new ObjectParameter("Address1_R", typeof(string));
            }
    
            ObjectParameter address2_RParameter;
            if (address2_R != null)
            {
                address2_RParameter = new ObjectParameter("Address2_R", address2_R);
            }
            else
            {
                address2_RParameter = new ObjectParameter("Address2_R", typeof(string));
            }
    
            ObjectParameter address3_RParameter;
            if (address3_R != null)
            {
                address3_RParameter = new ObjectParameter("Address3_R", address3_R);
            }
            else
            {
                address3_RParameter = new ObjectParameter("Address3_R", typeof(string));
            }
    
            ObjectParameter city_RParameter;
            if (city_R != null)
            {
                city_RParameter = new ObjectParameter("City_R", city_R);
            }
            else
            {
                city_RParameter = new ObjectParameter("City_R", typeof(string));
            }
    
            ObjectParameter nominiParameter;
            if (nomini != null)
            {
                nominiParameter = new ObjectParameter("Nomini", nomini);
            }
            else
            {
                nominiParameter = new ObjectParameter("Nomini", typeof(string));
            }
    
            ObjectParameter relationParameter;
            if (relation != null)
            {
                relationParameter = new ObjectParameter("Relation", relation);
            }
            else
            {
                relationParameter = new ObjectParameter("Relation", typeof(string));
            }
    
            ObjectParameter gMemberNoParameter;
            if (gMemberNo.HasValue)
            {
                gMemberNoParameter = new ObjectParameter("GMemberNo", gMemberNo);
            }
            else
            {
                gMemberNoParameter = new ObjectParameter("GMemberNo", typeof(int));
            }
    
            ObjectParameter startDateParameter;
            if (startDate.HasValue)
            {
                startDateParameter = new ObjectParameter("StartDate", startDate);
            }
            else
            {
                startDateParameter = new ObjectParameter("StartDate", typeof(System.DateTime));
            }
    
            ObjectParameter endDateParameter;
            if (endDate.HasValue)
            {
                endDateParameter = new ObjectParameter("EndDate", endDate);
            }
            else
            {
                endDateParameter = new ObjectParameter("EndDate", typeof(System.DateTime));
            }
    
            ObjectParameter recordTypeIDParameter;
            if (recordTypeID.HasValue)
            {
                recordTypeIDParameter = new ObjectParameter("RecordTypeID", recordTypeID);
            }
            else
            {
                recordTypeIDParameter = new ObjectParameter("RecordTypeID", typeof(int));
            }
    
            ObjectParameter recordStateIDParameter;
            if (recordStateID.HasValue)
            {
                recordStateIDParameter = new ObjectParameter("RecordStateID", recordStateID);
            }
            else
            {
                recordStateIDParameter = new ObjectParameter("RecordStateID", typeof(int));
            }
    
            ObjectParameter memberPhotoParameter;
            if (memberPhoto != null)
            {
                memberPhotoParameter = new ObjectParameter("MemberPhoto", memberPhoto);
            }
            else
            {
                memberPhotoParameter = new ObjectParameter("MemberPhoto", typeof(global::System.Byte[]));
            }
    
            ObjectParameter birthDateParameter;
            if (birthDate.HasValue)
            {
                birthDateParameter = new ObjectParameter("BirthDate", birthDate);
            }
            else
            {
                birthDateParameter = new ObjectParameter("BirthDate", typeof(System.DateTime));
            }
    
            ObjectParameter ageParameter;
            if (age.HasValue)
            {
                ageParameter = new ObjectParameter("Age", age);
            }
            else
            {
                ageParameter = new ObjectParameter("Age", typeof(int));
            }
    
            ObjectParameter agedParameter;
            if (aged.HasValue)
            {
                agedParameter = new ObjectParameter("Aged", aged);
            }
            else
            {
                agedParameter = new ObjectParameter("Aged", typeof(int));
            }
    
            ObjectParameter genderParameter;
            if (gender.HasValue)
            {
                genderParameter = new ObjectParameter("Gender", gender);
            }
            else
            {
                genderParameter = new ObjectParameter("Gender", typeof(bool));
            }
    
            ObjectParameter userIDParameter;
            if (userID.HasValue)
            {
                userIDParameter = new ObjectParameter("UserID", userID);
            }
            else
            {
                userIDParameter = new ObjectParameter("UserID", typeof(int));
            }
    
            ObjectParameter entryDateParameter;
            if (entryDate.HasValue)
            {
                entryDateParameter = new ObjectParameter("EntryDate", entryDate);
            }
            else
            {
                entryDateParameter = new ObjectParameter("EntryDate", typeof(System.DateTime));
            }
    
            ObjectParameter updateDateParameter;
            if (updateDate.HasValue)
            {
                updateDateParameter = new ObjectParameter("UpdateDate", updateDate);
            }
            else
            {
                updateDateParameter = new ObjectParameter("UpdateDate", typeof(System.DateTime));
            }
    
            return base.ExecuteFunction("sp_InsertMember", sLNoParameter, memberAutoParameter, memberNoParameter, memberNameParameter, isNominalParameter, houseNo_RParameter, wardNo_RParameter, address1_RParameter, address2_RParameter, address3_RParameter, city_RParameter, nominiParameter, relationParameter, gMemberNoParameter, startDateParameter, endDateParameter, recordTypeIDParameter, recordStateIDParameter, memberPhotoParameter, birthDateParameter, ageParameter, agedParameter, genderParameter, userIDParameter, entryDateParameter, updateDateParameter);
        }

        #endregion
    }

    #endregion
}
