/*
 * Settings for opening a database connection: target Database, a list of assemblies, the
 * connection string and an XPO schema option defaulting to SchemaAlreadyExists, which does not
 * create schema.
 */
using DevExpress.Xpo.DB;
using System.Collections.Generic;
using DevExpress.Xpo;
using Commons.API.Service;
using System.Reflection;
using Commons.API.DAL;

namespace Commons.DAL
{
    public class ConnectionConfig
    {
        public Database Database { get; set; }
        public List<Assembly> Assemblies { get; set; }
        public string ConnectionString { get; set; }
        public AutoCreateOption AutoCreateOption { get; set; } = AutoCreateOption.SchemaAlreadyExists;
    }
}
