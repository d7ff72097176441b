/*
 * A pay-type row holding a name, a manual flag and a person role, each kept in the base row's
 * columns. PersonRole is a typed view of PersonRoleFID, ToString shows the name, and the int ID
 * reaches COM only through IPayType.
 */
using System;
using System.Runtime.InteropServices;
using IxtaVik;
using System.Windows.Forms;
namespace DradaVel {
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("34864B1C-1491-42e1-B75E-A3D568890F6F")]
    [ComVisible(true)]
    public class PayType : TzDataRow, IPayType {
        #region Constructors
        public PayType()
            : base(TzTable.PayType) {
        }
        #endregion
        #region Overloads
        /*------------ ToString ------------*/
        public override string ToString() {
            return Name;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the PersonRoleFID
        /// </summary>
        public int PersonRoleFID {
            get { return base[TzPayTypeFilter.PersonRoleFID].IntValue; }
            set { base[TzPayTypeFilter.PersonRoleFID].Value = value; }
        }

        /// <summary>
        /// Gets the personrolefid
        /// </summary>
        public TzPersonRole PersonRole
        {
            // Reads and writes the same column as PersonRoleFID. The cast does no range check, so
            // an unmatched stored int comes back as a bare enum value.
            get { return (TzPersonRole)this.PersonRoleFID; }
            set { this.PersonRoleFID = (int)value; }
        }

        /// <summary>
        /// Gets the Name
        /// </summary>
        public String Name {
            get { return base[TzPayTypeFilter.Name].StringValue; }
            set { base[TzPayTypeFilter.Name].Value = value; }
        }
        
        /// <summary>
        /// Gets the IsManual
        /// </summary>
        public Boolean IsManual {
            // Read through the base row's BooleanValue accessor and written as the raw bool.
            get { return base[TzPayTypeFilter.IsManual].BooleanValue; }
            set { base[TzPayTypeFilter.IsManual].Value = value; }
        }
 
        #endregion

        #region Interface Implementations

        /// <summary>
        /// Forwards to the base row's int ID.
        /// </summary>
        int IPayType.ID
        {
            get { return base.ID; }
            set { base.ID = value; }
        }

        #endregion
    }
}
