/*
 * Wraps a person row, tied to a party by PartyFID and to a role by PersonRoleFID, as a COM-visible
 * object. Its name, title, contact and gender fields are all columns of the base row read and
 * written through the indexer keyed by TzPersonFilter. PersonRole is a typed view of
 * PersonRoleFID, ToString joins the first and last names, and the int ID reaches COM through
 * IPerson.
 */
using System;
using System.Runtime.InteropServices;
using IxtaVik;
using System.Windows.Forms;
namespace DradaVel {
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D734382E-3F4C-430a-B639-E0DC17254910")]
    [ComVisible(true)]
    public class Person : TzDataRow, IPerson {
        #region Constructors
        public Person()
            : base(TzTable.Person) {
        }
        #endregion
        #region Overloads
        /*------------ ToString ------------*/
        public override string ToString() {
            // MiddleName, titles and salutation are left out. FirstName "X" and LastName "Y" give
            // "X Y", and with both empty the result is a single space.
            return FirstName + " " + LastName;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the PartyFID
        /// </summary>
        public int PartyFID {
            get { return base[TzPersonFilter.PartyFID].IntValue; }
            set { base[TzPersonFilter.PartyFID].Value = value; }
        }

        /// <summary>
        /// Gets the PersonRoleFID
        /// </summary>
        public int PersonRoleFID {
            get { return base[TzPersonFilter.PersonRoleFID].IntValue; }
            set { base[TzPersonFilter.PersonRoleFID].Value = value; }
        }
        /// <summary>
        /// Gets the PersonRoleFID
        /// </summary>
        public TzPersonRole PersonRole
        {
            // Reads and writes the same column as PersonRoleFID. The cast does no range check, so
            // a stored int without an enum member comes back unchanged.
            get { return (TzPersonRole)this.PersonRoleFID; }
            set { this.PersonRoleFID = (int)value; }
        }

          /// <summary>
        /// Gets the FirstName
        /// </summary>
        public String FirstName {
            // The string properties in this class all read through StringValue, not the
            // StringTrimValue that Posting uses for some of its columns, and they write the given
            // string unchanged.
            get { return base[TzPersonFilter.FirstName].StringValue; }
            set { base[TzPersonFilter.FirstName].Value = value; }
        }
        
        /// <summary>
        /// Gets the MiddleName
        /// </summary>
        public String MiddleName {
            get { return base[TzPersonFilter.MiddleName].StringValue; }
            set { base[TzPersonFilter.MiddleName].Value = value; }
        }
        
        /// <summary>
        /// Gets the LastName
        /// </summary>
        public String LastName {
            get { return base[TzPersonFilter.LastName].StringValue; }
            set { base[TzPersonFilter.LastName].Value = value; }
        }
        
        /// <summary>
        /// Gets the Email
        /// </summary>
        public String Email {
            get { return base[TzPersonFilter.Email].StringValue; }
            set { base[TzPersonFilter.Email].Value = value; }
        }
        
        /// <summary>
        /// Gets the JobTitle
        /// </summary>
        public String JobTitle {
            get { return base[TzPersonFilter.JobTitle].StringValue; }
            set { base[TzPersonFilter.JobTitle].Value = value; }
        }
        
        /// <summary>
        /// Gets the Mobile
        /// </summary>
        public String Mobile {
            get { return base[TzPersonFilter.Mobile].StringValue; }
            set { base[TzPersonFilter.Mobile].Value = value; }
        }
        
        /// <summary>
        /// Gets the Salutation
        /// </summary>
        public String Salutation {
            get { return base[TzPersonFilter.Salutation].StringValue; }
            set { base[TzPersonFilter.Salutation].Value = value; }
        }
        
        /// <summary>
        /// Gets the Telephone
        /// </summary>
        public String Telephone {
            get { return base[TzPersonFilter.Telephone].StringValue; }
            set { base[TzPersonFilter.Telephone].Value = value; }
        }
        
        /// <summary>
        /// Gets the Title
        /// </summary>
        public String Title {
            get { return base[TzPersonFilter.Title].StringValue; }
            set { base[TzPersonFilter.Title].Value = value; }
        }
        
        /// <summary>
        /// Gets the TitleSuffix
        /// </summary>
        public String TitleSuffix {
            get { return base[TzPersonFilter.TitleSuffix].StringValue; }
            set { base[TzPersonFilter.TitleSuffix].Value = value; }
        }
        
        /// <summary>
        /// Gets the IsMale
        /// </summary>
        public Boolean IsMale {
            // Read through BooleanValue and written as the raw bool. The constructor sets no value
            // for it.
            get { return base[TzPersonFilter.IsMale].BooleanValue; }
            set { base[TzPersonFilter.IsMale].Value = value; }
        }

        #endregion

        #region Interface Implementations

        /// <summary>
        /// Forwards to the base row's int ID. COM callers get the key only through this member,
        /// since no class interface is generated.
        /// </summary>
        int IPerson.ID
        {
            get { return base.ID; }
            set { base.ID = value; }
        }

        #endregion
    }
}
