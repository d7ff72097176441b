/*
 * Holds a login account: names and contact details, password hash and salt, a failed-login count,
 * a role id and status flags. The second constructor takes every IUser property over from another
 * instance. Deleted has no storage of its own and reads and writes Deactivated.
 */
using System;
using Commons.API.Model;

namespace PayrollAdminBIZ.BIZ.Model
{
    public class User : IUser
    {
        public User()
        {
        }

        /// <summary>
        /// Assigns each property from source in turn. Deleted and Deactivated share one value, so
        /// the later Deactivated assignment decides it. PwdHash and PwdSalt are arrays, so the new
        /// User refers to the same arrays as source. A null source throws on the first read.
        /// </summary>
        public User(IUser source)
        {
            Id = source.Id;
            Deleted = source.Deleted;
            Login = source.Login;
            Firstname = source.Firstname;
            Lastname = source.Lastname;
            PwdHash = source.PwdHash;
            PwdSalt = source.PwdSalt;
            NrFailedLogins = source.NrFailedLogins;
            InitialPasswort = source.InitialPasswort;
            Deactivated = source.Deactivated;
            CreatedOn = source.CreatedOn;
            CreatedBy = source.CreatedBy;
            UpdatedBy = source.UpdatedBy;
            UpdatedOn = source.UpdatedOn;
            Role = source.Role;
            PrivateEmail = source.PrivateEmail;
            CompanyEmail = source.CompanyEmail;
            PhoneNumber = source.PhoneNumber;
            Address = source.Address;
            Zip = source.Zip;
            City = source.City;
            Country = source.Country;
            Locked = source.Locked;
        }

        public int? Id { get; set; }

        /// <summary>
        /// Alias for Deactivated: setting Deleted to true deactivates the user, and the two can
        /// never disagree on a User instance.
        /// </summary>
        public bool Deleted
        {
            get
            {
                return Deactivated;
            }
            set
            {
                Deactivated = value;
            }
        }

        public string Login { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public byte[] PwdSalt { get; set; }
        public byte[] PwdHash { get; set; }
        /// <summary>
        /// NrFailedLogins, InitialPasswort and Locked are only stored here; no limit or reset logic
        /// is in this class.
        /// </summary>
        public int NrFailedLogins { get; set; }
        public bool InitialPasswort { get; set; }
        public bool Deactivated { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public int Role { get; set; }
        public string PrivateEmail { get; set; }
        public string CompanyEmail { get; set; }
        public string PhoneNumber { get; set; }
        public string Address { get; set; }
        public string Zip { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public bool Locked { get; set; }

        public override string ToString() => $"User[Id:{Id}, Login:{Login}]";
    }
}
