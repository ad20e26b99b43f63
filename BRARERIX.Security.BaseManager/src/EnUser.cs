/*
 * Defines an Entity Framework entity for a user record, with a static factory and fifteen
 * change-tracked scalar properties mapped to the conceptual model. Each property setter wraps the
 * write to its private backing field between ReportPropertyChanging and ReportPropertyChanged, so
 * a tracking ObjectContext learns of the change. String values pass through SetValidValue with
 * nullability off, so assigning null throws. The factory fills every property through these same
 * setters.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace BRARERIX.Security.BaseManager
{
    /// <summary>
    /// Serializable allows binary serialization of the fields. IsReference=true makes the
    /// data-contract serializer write a shared object once and refer back to it, so graphs with
    /// cycles round-trip. EdmEntityType ties the class to the model type by namespace and name.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="BRARERIX.Calvitix.Database.SecurityModel", Name="EnUser")]
    public class EnUser : EntityObject
    {
        
        #region Factory Method
        /// <summary>
        /// Create a new EnUser object.
        /// </summary>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="title">Initial value of the Title property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        /// <param name="middleName">Initial value of the MiddleName property.</param>
        /// <param name="surName">Initial value of the SurName property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="passwordFormat">Initial value of the PasswordFormat property.</param>
        /// <param name="passwordSalt">Initial value of the PasswordSalt property.</param>
        /// <param name="passwordQuestion">Initial value of the PasswordQuestion property.</param>
        /// <param name="passwordAnswer">Initial value of the PasswordAnswer property.</param>
        /// <param name="email">Initial value of the Email property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="lastLoginDate">Initial value of the LastLoginDate property.</param>
        /// <param name="lastPasswordChagedDate">Initial value of the LastPasswordChagedDate property.</param>
        /// <param name="postID">Initial value of the PostID property.</param>
        public static EnUser CreateEnUser(int userID, string title, string firstName, string middleName, string surName, string password, int passwordFormat, string passwordSalt, string passwordQuestion, string passwordAnswer, string email, bool isActive, global::System.DateTime lastLoginDate, global::System.DateTime lastPasswordChagedDate, int postID)
        {
            // The new object is detached, so the notifications raised by the assignments below are
            // not recorded by any context.
            EnUser enUser = new EnUser();
            // Passing 0 raises no notification, because the UserID setter skips equal values and 0
            // is already the field's default.
            enUser.UserID = userID;
            // Every string argument must be non-null. Each one goes through a setter that throws
            // on null, so a null middleName, for example, aborts creation before anything is
            // returned.
            enUser.Title = title;
            enUser.FirstName = firstName;
            enUser.MiddleName = middleName;
            enUser.SurName = surName;
            enUser.Password = password;
            enUser.PasswordFormat = passwordFormat;
            enUser.PasswordSalt = passwordSalt;
            enUser.PasswordQuestion = passwordQuestion;
            enUser.PasswordAnswer = passwordAnswer;
            enUser.Email = email;
            enUser.IsActive = isActive;
            enUser.LastLoginDate = lastLoginDate;
            enUser.LastPasswordChagedDate = lastPasswordChagedDate;
            enUser.PostID = postID;
            return enUser;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// EntityKeyProperty=true makes UserID the entity key, the identity a context uses to match
        /// this object to its row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                // Only this key setter skips an assignment of the same value; every other setter
                // reports a change on each assignment.
                if (this._UserID != value)
                {
                    this.ReportPropertyChanging("UserID");
                    this._UserID = StructuralObject.SetValidValue(value);
                    // The pair must bracket the write: Changing comes before the field changes and
                    // Changed after it, so a tracking context can capture the old value and then
                    // mark the property modified.
                    this.ReportPropertyChanged("UserID");
                }
            }
        }
        /// <summary>
        /// Backing field for UserID; it holds 0 until assigned.
        /// </summary>
        private int _UserID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                // No equality check comes first, so assigning the same title again still fires
                // both notifications.
                this.ReportPropertyChanging("Title");
                // The false argument declares the value non-nullable: a null title throws
                // ConstraintException instead of being stored.
                this._Title = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Title");
            }
        }
        /// <summary>
        /// Null until set through the property or the factory; the non-null rule lives only in the
        /// setter.
        /// </summary>
        private string _Title;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string FirstName
        {
            get
            {
                return this._FirstName;
            }
            set
            {
                this.ReportPropertyChanging("FirstName");
                // Only null is rejected, so an empty string is accepted as a first name.
                this._FirstName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("FirstName");
            }
        }
        private string _FirstName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MiddleName
        {
            get
            {
                return this._MiddleName;
            }
            set
            {
                this.ReportPropertyChanging("MiddleName");
                // MiddleName is non-nullable too, so a user without one needs an empty string
                // rather than null.
                this._MiddleName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MiddleName");
            }
        }
        private string _MiddleName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string SurName
        {
            get
            {
                return this._SurName;
            }
            set
            {
                this.ReportPropertyChanging("SurName");
                this._SurName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("SurName");
            }
        }
        private string _SurName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                this.ReportPropertyChanging("Password");
                // The string is stored exactly as given; no hashing, salting or format conversion
                // happens in this class.
                this._Password = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Password");
            }
        }
        private string _Password;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PasswordFormat
        {
            get
            {
                return this._PasswordFormat;
            }
            set
            {
                this.ReportPropertyChanging("PasswordFormat");
                // No range check is made, so any integer is accepted as the format.
                this._PasswordFormat = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PasswordFormat");
            }
        }
        private int _PasswordFormat;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string PasswordSalt
        {
            get
            {
                return this._PasswordSalt;
            }
            set
            {
                this.ReportPropertyChanging("PasswordSalt");
                // The salt is a separate non-null string and is not combined with Password
                // anywhere in this class.
                this._PasswordSalt = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PasswordSalt");
            }
        }
        private string _PasswordSalt;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string PasswordQuestion
        {
            get
            {
                return this._PasswordQuestion;
            }
            set
            {
                this.ReportPropertyChanging("PasswordQuestion");
                // The question is stored as a plain string, rejected only when null.
                this._PasswordQuestion = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PasswordQuestion");
            }
        }
        private string _PasswordQuestion;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string PasswordAnswer
        {
            get
            {
                return this._PasswordAnswer;
            }
            set
            {
                this.ReportPropertyChanging("PasswordAnswer");
                // The answer follows the same rule as the question: kept as given and rejected
                // only when null.
                this._PasswordAnswer = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PasswordAnswer");
            }
        }
        private string _PasswordAnswer;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                this.ReportPropertyChanging("Email");
                // No format or uniqueness check is made here; any non-null string, including an
                // empty one, is accepted.
                this._Email = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Email");
            }
        }
        private string _Email;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                this.ReportPropertyChanging("IsActive");
                // The flag is stored as given; nothing in this class reads it.
                this._IsActive = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsActive");
            }
        }
        private bool _IsActive;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime LastLoginDate
        {
            get
            {
                return this._LastLoginDate;
            }
            set
            {
                this.ReportPropertyChanging("LastLoginDate");
                // DateTime has no null state, so an unset LastLoginDate holds DateTime.MinValue,
                // the field's default.
                this._LastLoginDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastLoginDate");
            }
        }
        private global::System.DateTime _LastLoginDate;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime LastPasswordChagedDate
        {
            get
            {
                return this._LastPasswordChagedDate;
            }
            set
            {
                this.ReportPropertyChanging("LastPasswordChagedDate");
                // The name strings passed to ReportPropertyChanging and ReportPropertyChanged must
                // match the property name exactly, spelling included, for a tracking context to
                // accept the notification.
                this._LastPasswordChagedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastPasswordChagedDate");
            }
        }
        private global::System.DateTime _LastPasswordChagedDate;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PostID
        {
            get
            {
                return this._PostID;
            }
            set
            {
                this.ReportPropertyChanging("PostID");
                // PostID gets no range or reference check here, so 0 or a negative number is
                // stored as given.
                this._PostID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PostID");
            }
        }
        private int _PostID;
        #endregion

    }
}
