/*
 * Describes a SQL Server instance that hosts tenant catalogs and turns its stored name and
 * credentials into SqlClient connection strings. Name, DBUser and DBPassword read back as empty
 * strings when unset, so the connection-string builders never receive null from them. Every
 * property except Id carries JsonIgnore, so System.Text.Json writes only Id. IdComparer gives
 * collections and LINQ an equality rule based on Id alone.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminBIZ.BIZ.Model
{
    public class DbServer : IDbServer
    {
        private string _name;
        private string _dbUser;
        private string _dbPassword;

        public int? Id { get; set; }

        [System.Text.Json.Serialization.JsonIgnore]
        public DateTime CreatedOn { get; set; }

        [System.Text.Json.Serialization.JsonIgnore]
        public DateTime? UpdatedOn { get; set; }

        [System.Text.Json.Serialization.JsonIgnore]
        public int? CreatedBy { get; set; }

        [System.Text.Json.Serialization.JsonIgnore]
        public int? UpdatedBy { get; set; }

        [System.Text.Json.Serialization.JsonIgnore]
        public string Name
        {
            // A null value is stored as given but read back as string.Empty; DBUser and DBPassword
            // follow the same rule.
            get => _name ?? string.Empty;
            set => _name = value;
        }

        [System.Text.Json.Serialization.JsonIgnore]
        public bool IntegratedSecurity { get; set; }

        [System.Text.Json.Serialization.JsonIgnore]
        public string DBUser
        {
            get => _dbUser ?? string.Empty;
            set => _dbUser = value;
        }

        [System.Text.Json.Serialization.JsonIgnore]
        public string DBPassword
        {
            get => _dbPassword ?? string.Empty;
            set => _dbPassword = value;
        }

        [System.Text.Json.Serialization.JsonIgnore]
        public bool? Check { get; set; }

        /// <summary>
        /// Uses the same settings as ConnectionString except that the password is always the
        /// literal ****, so the stored password never appears in this text.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public string MaskedConnectionString => new SqlConnectionStringBuilder
        {
            IntegratedSecurity = IntegratedSecurity,
            DataSource = Name ?? string.Empty,
            Password = "****",
            UserID = DBUser ?? string.Empty
        }.ConnectionString;

        /// <summary>
        /// Rebuilt by SqlConnectionStringBuilder on every read, so later changes to Name, the
        /// credentials or IntegratedSecurity show up at once. The returned text contains the real
        /// password.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public string ConnectionString => new SqlConnectionStringBuilder
        {
            IntegratedSecurity = IntegratedSecurity,
            DataSource = Name ?? string.Empty,
            Password = DBPassword ?? string.Empty,
            UserID = DBUser ?? string.Empty
        }.ConnectionString;

        public override string ToString() =>
            $"DBServer[Id:{Id}, Name:{Name}, IntegratedSecurity:{IntegratedSecurity}]";
        
        /// <summary>
        /// One shared comparer instance. Two servers count as equal when their runtime types match
        /// and their Ids are equal, which includes two unsaved servers whose Ids are both null.
        /// </summary>
        public static IEqualityComparer<DbServer> IdComparer { get; } = 
            new IdEqualityComparer();

        private sealed class IdEqualityComparer : IEqualityComparer<DbServer>
        {
            public bool Equals(DbServer x, DbServer y)
            {
                if (ReferenceEquals(x, y)) return true;
                if (ReferenceEquals(x, null)) return false;
                if (ReferenceEquals(y, null)) return false;
                // The exact-type check stops a DbServer from matching an instance of a derived
                // type that has the same Id.
                if (x.GetType() != y.GetType()) return false;
                return x.Id == y.Id;
            } 
 
            public int GetHashCode(DbServer obj) => obj.Id.GetHashCode();
        }
    }
}
