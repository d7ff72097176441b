/*
 * User account as an IModel that also carries a Deleted flag: login and names, password salt and
 * hash as byte arrays, a failed-login count, an integer role, contact fields, and separate
 * Deactivated and Locked flags.
 */
namespace Commons.API.Model
{
    public interface IUser : IModel, ISoftDeleteable
    {
        string Login { get; set; }

        string Firstname { get; set; }

        string Lastname { get; set; }

        byte[] PwdSalt { get; set; }

        byte[] PwdHash { get; set; }

        int NrFailedLogins { get; set; }

        bool InitialPasswort { get; set; }

        bool Deactivated { get; set; }

        int Role { get; set; }

        string PrivateEmail { get; set; }

        string CompanyEmail { get; set; }

        string PhoneNumber { get; set; }

        string Address { get; set; }

        string Zip { get; set; }

        string City { get; set; }

        string Country { get; set; }

        bool Locked { get; set; }
    }
}
