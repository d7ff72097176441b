/*
 * Settings for opening an XPO data layer; by default the schema is taken as existing, so XPO
 * neither creates nor alters tables.
 */
using Commons.API.Service;
using DevExpress.Xpo.DB;
using System.Collections.Generic;
using System.Reflection;

namespace Commons.DAL
{
    public class ConnectionConfig
    {
        public Database Database { get; set; }
        public AutoCreateOption AutoCreateOption { get; set; } = AutoCreateOption.SchemaAlreadyExists;
        public List<Assembly> Assemblies { get; set; }
        public string ConnectionString { get; set; }
    }
}
