/*
 * Defines the client migration suites for keys 8.14 through 8.40, with 8.29 declared before 8.28.
 * Each is a TaskSuiteBaseDouble subclass that hands a numeric key and two Version values to the
 * base constructor, then assigns one-element lists to Tasks, SchemaTasks or both. Each element is
 * a SqlMigrationTask built from a Client_Update_ or Client_Schema_ resource numbered like its
 * class, plus a message formatted from VersionRenderer(this.Version). As the keys rise, the second
 * Version steps through 2.6.0, 2.9.0 and 3.0.0, and the first Version's revision never decreases
 * from one key to the next.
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
    /// 8.14 sets both lists. The update task and the schema task get the same message text, because
    /// both format the same resource with the same rendered version.
    /// </summary>
    class TaskSuite814 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// All three base arguments are evaluated before the body runs. 8.14 passes revision 1007
        /// and second Version 2.6.0, the lowest of each in this file.
        /// </summary>
        public TaskSuite814() : base(8.14, new Version(4, 0, 0, 1007), new Version(2, 6, 0))
        {
            // Written with parentheses, as here, or without them, as in the 8.4x suites, the
            // expression creates the same empty list, and the initializer then adds its single
            // element through Add.
            Tasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Update_814, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
            // Tasks is assigned before SchemaTasks here, and in this file every suite that sets
            // both lists does so in that order.
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_814, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite815 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The revision jumps from 1007 at 8.14 to 1012 at 8.15, so the step between keys is not
        /// constant and the revision cannot be derived from the key.
        /// </summary>
        public TaskSuite815() : base(8.15, new Version(4, 0, 0, 1012), new Version(2, 6, 0))
        {
            Tasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Update_815, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_815, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// 8.16 sets only Tasks and leaves SchemaTasks unassigned in this constructor.
    /// </summary>
    class TaskSuite816 : TaskSuiteBaseDouble
    {
        public TaskSuite816() : base(8.16, new Version(4, 0, 0, 1014), new Version(2, 6, 0))
        {
            Tasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Update_816, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }
    class TaskSuite817 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.16, 8.17 and 8.18 all pass 4.0.0.1014 and 2.6.0, so only the numeric key tells these
        /// three suites apart.
        /// </summary>
        public TaskSuite817() : base(8.17, new Version(4, 0, 0, 1014), new Version(2, 6, 0))
        {
            Tasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Update_817, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_817, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite818 : TaskSuiteBaseDouble
    {
        public TaskSuite818() : base(8.18, new Version(4, 0, 0, 1014), new Version(2, 6, 0))
        {
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_818, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite819 : TaskSuiteBaseDouble
    {
        public TaskSuite819() : base(8.19, new Version(4, 0, 0, 1016), new Version(2, 6, 0))
        {
            // From 8.19 to 8.22 the revision rises by exactly one per key: 1016, 1017, 1018, 1019.
            Tasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Update_819, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_819, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite820 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The literal 8.2 is the key for suite 820: a double keeps no trailing zero, so 8.20 and
        /// 8.2 are the same value. The same holds for 8.3 in suite 830 and 8.4 in suite 840.
        /// </summary>
        public TaskSuite820() : base(8.2, new Version(4, 0, 0, 1017), new Version(2, 6, 0))
        {
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_820, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }
    class TaskSuite821 : TaskSuiteBaseDouble
    {
        public TaskSuite821() : base(8.21, new Version(4, 0, 0, 1018), new Version(2, 6, 0))
        {
            Tasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Update_821, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_821, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// 8.22 is the last suite whose second Version is 2.6.0.
    /// </summary>
    class TaskSuite822 : TaskSuiteBaseDouble
    {
        public TaskSuite822() : base(8.22, new Version(4, 0, 0, 1019), new Version(2, 6, 0))
        {
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_822, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite823 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// From 8.23 the second Version becomes 2.9.0, and it stays there up to 8.36.
        /// </summary>
        public TaskSuite823() : base(8.23, new Version(4, 0, 0, 1023), new Version(2, 9, 0))
        {
            Tasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Update_823, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Like 8.25, 8.28, 8.29, 8.32 and 8.34 to 8.39, suite 8.24 sets only SchemaTasks, so only its
    /// Client_Schema_ resource is referenced.
    /// </summary>
    class TaskSuite824 : TaskSuiteBaseDouble
    {
        public TaskSuite824() : base(8.24, new Version(4, 0, 0, 1024), new Version(2, 9, 0))
        {
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_824, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite825 : TaskSuiteBaseDouble
    {
        public TaskSuite825() : base(8.25, new Version(4, 0, 0, 1027), new Version(2, 9, 0))
        {
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_825, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }
    class TaskSuite826 : TaskSuiteBaseDouble
    {
        public TaskSuite826() : base(8.26, new Version(4, 0, 0, 1031), new Version(2, 9, 0))
        {
            Tasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Update_826, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_826, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite827 : TaskSuiteBaseDouble
    {
        public TaskSuite827() : base(8.27, new Version(4, 0, 0, 1032), new Version(2, 9, 0))
        {
            Tasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Update_827, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_827, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// TaskSuite829 is declared before TaskSuite828, yet its key 8.29 and revision 1036 are still
    /// above 8.28 and 1034, so the values stay in numeric order even though the declarations do
    /// not.
    /// </summary>
    class TaskSuite829 : TaskSuiteBaseDouble
    {
        public TaskSuite829() : base(8.29, new Version(4, 0, 0, 1036), new Version(2, 9, 0))
        {
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_829, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite828 : TaskSuiteBaseDouble
    {
        public TaskSuite828() : base(8.28, new Version(4, 0, 0, 1034), new Version(2, 9, 0))
        {
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_828, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite830 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.3 is the key 8.30 written without its trailing zero, as with 8.2 above. 8.30 and 8.31
        /// both set only Tasks.
        /// </summary>
        public TaskSuite830() : base(8.3, new Version(4, 0, 0, 1038), new Version(2, 9, 0))
        {
            Tasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Update_830, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite831 : TaskSuiteBaseDouble
    {
        public TaskSuite831() : base(8.31, new Version(4, 0, 0, 1041), new Version(2, 9, 0))
        {
            Tasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Update_831, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite832 : TaskSuiteBaseDouble
    {
        public TaskSuite832() : base(8.32, new Version(4, 0, 0, 1042), new Version(2, 9, 0))
        {
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_832, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }
    /// <summary>
    /// 8.33 sets only Tasks; it is the last suite in this file with an update script but no schema
    /// script.
    /// </summary>
    class TaskSuite833 : TaskSuiteBaseDouble
    {
        public TaskSuite833() : base(8.33, new Version(4, 0, 0, 1044), new Version(2, 9, 0))
        {
            Tasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Update_833, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite834 : TaskSuiteBaseDouble
    {
        public TaskSuite834() : base(8.34, new Version(4, 0, 0, 1046), new Version(2, 9, 0))
        {
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_834, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite835 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.35 uses revision 1052, and 8.36 through 8.39 all reuse 1053, so only the key and, from
        /// 8.37, the second Version change across those suites.
        /// </summary>
        public TaskSuite835() : base(8.35, new Version(4, 0, 0, 1052), new Version(2, 9, 0))
        {
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_835, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }
    class TaskSuite836 : TaskSuiteBaseDouble
    {
        public TaskSuite836() : base(8.36, new Version(4, 0, 0, 1053), new Version(2, 9, 0))
        {
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_836, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite837 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// From 8.37 the second Version is 3.0.0. Being three-part, it has Revision -1 and compares
        /// lower than a four-part 3.0.0.0.
        /// </summary>
        public TaskSuite837() : base(8.37, new Version(4, 0, 0, 1053), new Version(3, 0, 0))
        {
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_837, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite838 : TaskSuiteBaseDouble
    {
        public TaskSuite838() : base(8.38, new Version(4, 0, 0, 1053), new Version(3, 0, 0))
        {
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_838, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite839 : TaskSuiteBaseDouble
    {
        public TaskSuite839() : base(8.39, new Version(4, 0, 0, 1053), new Version(3, 0, 0))
        {
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_839, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }

    class TaskSuite840 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.40 is the only suite from 8.37 to 8.40 that sets Tasks. It moves the revision to 1054
        /// after three suites at 1053.
        /// </summary>
        public TaskSuite840() : base(8.4, new Version(4, 0, 0, 1054), new Version(3, 0, 0))
        {
            Tasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Update_840, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
            SchemaTasks = new List<IMigrationTask>()
            {
                new Impl.SqlMigrationTask(Resources.Client_Schema_840, String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(this.Version)))
            };
        }
    }
}
