/*
 * Describes a SQL Server instance by name and login settings, and turns them into
 * SqlConnectionStringBuilder connection strings: one with the real password and one masked for
 * display. The name, user and password getters return an empty string in place of null, so both
 * strings are built without nulls.
 */
using System;
using System.Data.SqlClient;
using Commons.API.Model;

namespace PayrollAdminBIZ.BIZ.Model
{
    public class DbServer : IDbServer
    {
        private string _name;
        private string _dbUser;
        private string _dbPassword;

        public int? Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public string Name { get => _name ?? String.Empty; set => _name = value; }
        public bool IntegratedSecurity { get; set; }
        public string DBUser { get => _dbUser ?? String.Empty; set => _dbUser = value; }

        public string DBPassword { get => _dbPassword ?? String.Empty; set => _dbPassword = value; }

        public bool? Check { get; set; }

        /// <summary>
        /// Uses the same settings as ConnectionString but fixes Password to four asterisks, so the
        /// result can be logged or shown without exposing the stored password.
        /// </summary>
        public string MaskedConnectionString => new SqlConnectionStringBuilder()
                                                {
                                                    IntegratedSecurity = IntegratedSecurity, 
                                                    DataSource = Name ?? String.Empty, 
                                                    Password = "****", 
                                                    UserID = DBUser ?? String.Empty
                                                }.ConnectionString;

        /// <summary>
        /// Rebuilt on each read, so property changes show up at once; the resulting string carries
        /// the plain password.
        /// </summary>
        public string ConnectionString => new SqlConnectionStringBuilder()
                                          {
                                              IntegratedSecurity = IntegratedSecurity,
                                              DataSource = Name ?? String.Empty,
                                              Password = DBPassword ?? String.Empty,
                                              UserID = DBUser ?? String.Empty
                                          }.ConnectionString;


        /// <summary>
        /// Leaves out the user and password.
        /// </summary>
        public override string ToString()
        {
            return $"DBServer[Id:{Id}, Name:{Name}, IntegratedSecurity:{IntegratedSecurity}]";
        }
    }
}
