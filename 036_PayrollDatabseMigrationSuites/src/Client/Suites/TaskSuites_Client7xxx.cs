/*
 * Defines client migration suites for keys 7.51 and 8.42 to 8.49. Each is a subclass of
 * TaskSuiteBaseDouble whose constructor passes a numeric key and two Version values to the base,
 * then fills Tasks, SchemaTasks or both with one SqlMigrationTask. Each task pairs an SQL resource
 * from Resources with a message built by String.Format from a shared message resource and
 * VersionRenderer(this.Version). The key is the class number with a point after the first digit,
 * so 848 gives 8.48.
 */
using MigrationService;
using MigrationService.API;
using Payroll.Databse.Migration.Properties;
using System;
using System.Collections.Generic;
using Impl = MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.Client.Suites
{

    /// <summary>
    /// TaskSuite751 is the only public suite here; the others have no modifier and so get C#'s
    /// default internal access, which keeps them out of sight of other assemblies.
    /// </summary>
    public class TaskSuite751 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Its arguments differ from the 8.4x suites: the first Version has major 3 rather than 4,
        /// and the second is 2.6.4 rather than a 3.x value.
        /// </summary>
        public TaskSuite751() : base(7.51, new Version(3, 7, 2, 1000), new Version(2, 6, 4))
        {
            // Only SchemaTasks is set here. The list is built in the constructor body, so
            // this.Version is read after the base constructor call has completed.
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_751, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite848 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The three-part Version(3, 2, 0) leaves Revision at -1, so it compares lower than, and
        /// not equal to, a four-part Version(3, 2, 0, 0).
        /// </summary>
        public TaskSuite848() : base(8.48, new Version(4, 0, 0, 1065), new Version(3, 2, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new Impl.SqlMigrationTask(Resources.Client_Update_848, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
            // The trailing comma after the entry is allowed in a C# collection initializer and
            // adds no element, so the list still holds one task.
            SchemaTasks = new List<IMigrationTask>
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_848, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version))),
            };
        }
    }
    class TaskSuite847 : TaskSuiteBaseDouble
    {
        public TaskSuite847() : base(8.47, new Version(4, 0, 0, 1065), new Version(3, 2, 0))
        {
            Tasks = new List<IMigrationTask> 
            { 
                new Impl.SqlMigrationTask(Resources.Client_Update_847, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version))),
            };
            SchemaTasks = new List<IMigrationTask>
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_847, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version))),
            };
        }
    }
    class TaskSuite849 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.49 uses revision 1066, one above the 1065 shared by 8.47 and 8.48. Suites 8.43 to 8.46
        /// likewise all pass 4.0.0.1058, so the first Version alone does not tell suites apart.
        /// </summary>
        public TaskSuite849() : base(8.49, new Version(4, 0, 0, 1066), new Version(3, 2, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_849, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version))),
            };

        }
    }

    class TaskSuite846 : TaskSuiteBaseDouble
    {
        public TaskSuite846() : base(8.46, new Version(4, 0, 0, 1058), new Version(3, 2, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_846, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version))),
            };
        }
    }

    class TaskSuite845 : TaskSuiteBaseDouble
    {
        public TaskSuite845() : base(8.45, new Version(4, 0, 0, 1058), new Version(3, 2, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_845, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version))),
            };
            Tasks = new List<IMigrationTask>
            {
                new Impl.SqlMigrationTask(Resources.Client_Update_845, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version))),
            };
        }
    }

    class TaskSuite844 : TaskSuiteBaseDouble
    {
        public TaskSuite844() : base(8.44, new Version(4, 0, 0, 1058), new Version(3, 2, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_844, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version))),
            };
            Tasks = new List<IMigrationTask>
            {
                new Impl.SqlMigrationTask(Resources.Client_Update_844, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version))),
            };
        }
    }

    class TaskSuite843 : TaskSuiteBaseDouble
    {
        public TaskSuite843() : base(8.43, new Version(4, 0, 0, 1058), new Version(3, 2, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_843, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version))),
            };
        }
    }

    class TaskSuite842 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.42 is the only suite in this group with second Version 3.1.0; 8.43 to 8.49 all pass
        /// 3.2.0.
        /// </summary>
        public TaskSuite842() : base(8.42, new Version(4, 0, 0, 1056), new Version(3, 1, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_842, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version))),
            };
        }
    }
}
