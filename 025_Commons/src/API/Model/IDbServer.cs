/*
 * Database server settings as an IModel; both connection strings are read-only, and Check is a
 * nullable bool, so it has three states.
 */
namespace Commons.API.Model
{
    public interface IDbServer : IModel
    {
        string Name { get; set; }

        bool IntegratedSecurity { get; set; }

        string DBUser { get; set; }

        string DBPassword { get; set; }

        string ConnectionString { get; }

        string MaskedConnectionString { get; }

        bool? Check { get; set; }
    }
}
