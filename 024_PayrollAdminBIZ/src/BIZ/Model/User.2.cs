/*
 * Models an application user with a login, names, password hash and salt, a failed-login count,
 * several flags, a role id, and contact and address data. The copy constructor fills a new User
 * from any IUser. Deleted is an alias that reads and writes the Deactivated flag and keeps no
 * state of its own.
 */
using System;
using System.Data.SqlClient;
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminBIZ.BIZ.Model
{
    public class User : IUser
    {
        public User()
        {
        }
        /// <summary>
        /// Copies each IUser property one by one. The hash and salt byte arrays are assigned by
        /// reference, so the copy shares them with the source. Because Deleted writes Deactivated,
        /// the later Deactivated assignment decides the final flag. A null source throws
        /// NullReferenceException at the first access.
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
        /// Setting Deleted to true also makes Deactivated true, since both read and write the same
        /// value.
        /// </summary>
        public bool Deleted { get => Deactivated; set => Deactivated = value; }
        public string Login { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public byte[] PwdSalt { get; set; }
        public byte[] PwdHash { get; set; }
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

        public override string ToString()
        {
            return $"User[Id:{Id}, Login:{Login}]";
        }
    }
}
