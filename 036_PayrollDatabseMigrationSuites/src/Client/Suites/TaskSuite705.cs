/*
 * Declares one migration suite per target database version. Each is a TaskSuiteBaseDouble subclass
 * whose constructor passes the base a double target version and two System.Version requirements,
 * then fills Tasks, SchemaTasks or both with SqlMigrationTask objects. Each task pairs an embedded
 * SQL script from the generated Resources class with a progress text. That text comes from
 * String.Format on a resource pattern and VersionRenderer applied to the inherited Version member.
 * No suite shares state with another, because every constructor builds its own lists and task
 * objects.
 */
using Payroll.Databse.Migration.Properties;
using System;
using System.Collections.Generic;
using MigrationService.API;
using MigrationService.Impl;

namespace Payroll.Databse.Migration.Suites.Client.Suites
{
    /// <summary>
    /// Targets 7.05 with a single data script. It assigns only Tasks, so SchemaTasks keeps whatever
    /// value TaskSuiteBaseDouble leaves it with.
    /// </summary>
    public class TaskSuite705 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The base constructor runs before this body, which is why the body can already read
        /// Version when building the message. The third argument uses the three-part Version
        /// constructor, so its Revision is -1, and System.Version orders 1.5.0 below 1.5.0.0.
        /// </summary>
        public TaskSuite705() : base(7.05, new Version(3, 2, 0, 1024), new Version(1, 5, 0))
        {
            // The script resource is the first argument and the progress text the second.
            // String.Format places the rendered version as argument zero of the resource pattern,
            // so the pattern must contain exactly one placeholder or Format throws.
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_705, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }

    }
    /// <summary>
    /// Uses the same two requirements as 7.05 down to the revision; only the target number and the
    /// script resource change.
    /// </summary>
    public class TaskSuite706 : TaskSuiteBaseDouble
    {
        public TaskSuite706() : base(7.06, new Version(3, 2, 0, 1024), new Version(1, 5, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_706, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }

    }
    /// <summary>
    /// 3.3.0.1000 compares above 3.2.0.1024 because System.Version compares the minor part, 3
    /// against 2, and stops there. Revision 1000 being lower than 1024 never matters.
    /// </summary>
    public class TaskSuite708 : TaskSuiteBaseDouble
    {
        public TaskSuite708() : base(7.08, new Version(3, 3, 0, 1000), new Version(1, 5, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_708, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }

    }
    /// <summary>
    /// Sets only SchemaTasks, so this step brings a schema script and does not assign a data script
    /// list of its own.
    /// </summary>
    public class TaskSuite709 : TaskSuiteBaseDouble
    {
        public TaskSuite709() : base(7.09, new Version(3, 3, 0, 1000), new Version(1, 5, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_709, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }

    }
    public class TaskSuite710 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The literal 7.10 is the same double as 7.1, so the trailing zero exists only in source,
        /// and its display depends entirely on VersionRenderer. As doubles the order still holds:
        /// 7.09 &lt; 7.10 &lt; 7.20.
        /// </summary>
        public TaskSuite710() : base(7.10, new Version(3, 3, 0, 1000), new Version(1, 5, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_710, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }

    }
    public class TaskSuite720 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 7.20 is stored as 7.2, just as 7.10 is stored as 7.1; the suite again carries only a
        /// schema script.
        /// </summary>
        public TaskSuite720() : base(7.20, new Version(3, 3, 0, 1000), new Version(1, 5, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_720, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }

    }
    public class TaskSuite721 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Only the fourth component moves here. 3.3.0.1002 beats 3.3.0.1000 because major, minor
        /// and build are equal and 1002 &gt; 1000.
        /// </summary>
        public TaskSuite721() : base(7.21, new Version(3, 3, 0, 1002), new Version(1, 5, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_721, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
            // Both lists are set, each a separate one-element list. The two tasks receive
            // identical progress texts, so the message alone does not reveal whether the schema or
            // the data script is running.
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_721, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }

    }
    public class TaskSuite722 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The second requirement rises from 1.5.0 to 1.8.0. Both are three-part, so both carry
        /// Revision -1 and compare on the minor part alone, 8 against 5.
        /// </summary>
        public TaskSuite722() : base(7.22, new Version(3, 3, 0, 1011), new Version(1, 8, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_722, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }

    }
    public class TaskSuite730 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 3.4.0.1000 is the first requirement with minor part 4. It stays the same for every suite
        /// up to and including 7.36.
        /// </summary>
        public TaskSuite730() : base(7.30, new Version(3, 4, 0, 1000), new Version(1, 8, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_730, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }

    }
    public class TaskSuite731 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Like 7.30, this step adds a schema script only, under unchanged requirements.
        /// </summary>
        public TaskSuite731() : base(7.31, new Version(3, 4, 0, 1000), new Version(1, 8, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_731, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }

    }
    public class TaskSuite732 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// A data-only step; it assigns Tasks and leaves SchemaTasks as the base class sets it.
        /// </summary>
        public TaskSuite732() : base(7.32, new Version(3, 4, 0, 1000), new Version(1, 8, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_732, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }

    public class TaskSuite733 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Another schema-only step with the 3.4.0.1000 and 1.8.0 pair.
        /// </summary>
        public TaskSuite733() : base(7.33, new Version(3, 4, 0, 1000), new Version(1, 8, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_733, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
    public class TaskSuite734 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Data-only step using Client_Update_734 under the same requirements as 7.30 through 7.33.
        /// </summary>
        public TaskSuite734() : base(7.34, new Version(3, 4, 0, 1000), new Version(1, 8, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_734, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
    public class TaskSuite735 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Schema-only step; only the resource key and the 7.35 target differ from 7.33.
        /// </summary>
        public TaskSuite735() : base(7.35, new Version(3, 4, 0, 1000), new Version(1, 8, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_735, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
    public class TaskSuite736 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Last suite using 3.4.0.1000 and 1.8.0. It runs one data script.
        /// </summary>
        public TaskSuite736() : base(7.36, new Version(3, 4, 0, 1000), new Version(1, 8, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_736, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
    public class TaskSuite737 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The second requirement becomes 2.0.0. Its major part alone places it above every earlier
        /// 1.x value, whatever the minor part.
        /// </summary>
        public TaskSuite737() : base(7.37, new Version(3, 5, 0, 1000), new Version(2, 0, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_737, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
            // SchemaTasks is assigned before Tasks here, the reverse of 7.21. Each statement
            // stores its own new list, so swapping them leaves the contents of both lists the
            // same.
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_737, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }

    public class TaskSuite738 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Same requirement pair as 7.37 and the same two-list layout, with the 738 script
        /// resources.
        /// </summary>
        public TaskSuite738() : base(7.38, new Version(3, 5, 0, 1000), new Version(2, 0, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_738, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_738, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }

    public class TaskSuite739 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Revision 1005 makes 3.5.0.1005 higher than the 3.5.0.1000 used by 7.37 and 7.38, since
        /// the first three parts are equal.
        /// </summary>
        public TaskSuite739() : base(7.39, new Version(3, 5, 0, 1005), new Version(2, 0, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_739, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
    public class TaskSuite740 : TaskSuiteBaseDouble
    {
        public TaskSuite740() : base(7.40, new Version(3, 5, 0, 1005), new Version(2, 0, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_740, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
            // This constructor writes Tasks first and SchemaTasks second. Either way, each
            // property ends up holding a single task.
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_740, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
    public class TaskSuite741 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 3.5.0.1032 is compared against 3.5.0.1005 only on the revision, 1032 &gt; 1005. Only a
        /// schema script is attached.
        /// </summary>
        public TaskSuite741() : base(7.41, new Version(3, 5, 0, 1032), new Version(2, 0, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_741, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
    public class TaskSuite742 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 3.5.2.1000 exceeds 3.5.0.1032 from 7.41 even though its revision is lower, because build
        /// 2 against 0 decides the comparison first. The second requirement also rises, to 2.6.0.
        /// </summary>
        public TaskSuite742() : base(7.42, new Version(3, 5, 2, 1000), new Version(2, 6, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_742, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }

    public class TaskSuite743 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The build part moves from 2 to 5, so 3.5.5.1000 orders above 3.5.2.1000 regardless of
        /// the equal revisions.
        /// </summary>
        public TaskSuite743() : base(7.43, new Version(3, 5, 5, 1000), new Version(2, 6, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_743, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }

    public class TaskSuite744 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Keeps exactly the 7.43 requirements and adds only another data script.
        /// </summary>
        public TaskSuite744() : base(7.44, new Version(3, 5, 5, 1000), new Version(2, 6, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_744, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
    public class TaskSuite745 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Build 8 puts 3.5.8.1000 above the 3.5.5.1000 of the two previous suites.
        /// </summary>
        public TaskSuite745() : base(7.45, new Version(3, 5, 8, 1000), new Version(2, 6, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_745, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }

    public class TaskSuite746 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 3.5.8.1002 differs from 7.45 only by revision, 1002 against 1000. This is the last 7.x
        /// suite in the file.
        /// </summary>
        public TaskSuite746() : base(7.46, new Version(3, 5, 8, 1002), new Version(2, 6, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_746, 
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }

    public class TaskSuite800 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The literal 8.00 is the double 8.0. A first requirement with major part 4 ranks above
        /// every 3.x value in earlier suites, because the major part is compared before anything
        /// else.
        /// </summary>
        public TaskSuite800() : base(8.00, new Version(4, 0, 0, 1000), new Version(2, 5, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_800,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
            // This step fills both lists, like 7.21 and 7.40. Each list again holds one task with
            // the shared progress text.
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_800,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }

    public class TaskSuite801 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Same first requirement as 8.00; the second requirement here is 2.6.0.
        /// </summary>
        public TaskSuite801() : base(8.01, new Version(4, 0, 0, 1000), new Version(2, 6, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_801,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_801,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }

    public class TaskSuite803 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Repeats the 8.01 requirements and fills both lists with the 803 scripts.
        /// </summary>
        public TaskSuite803() : base(8.03, new Version(4, 0, 0, 1000), new Version(2, 6, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_803,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_803,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
    public class TaskSuite804 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Revision 1001 moves the first requirement just past 8.03's 4.0.0.1000, and the second
        /// requirement becomes 2.7.0. Three-part 2.7.0 has Revision -1 like the other three-part
        /// values.
        /// </summary>
        public TaskSuite804() : base(8.04, new Version(4, 0, 0, 1001), new Version(2, 7, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_804,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
    public class TaskSuite805 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 4.0.0.1002 is compared to 4.0.0.1001 only on the revision.
        /// </summary>
        public TaskSuite805() : base(8.05, new Version(4, 0, 0, 1002), new Version(2, 7, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_805,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };

            // The data list is assigned after the schema list, following the order used by 7.37
            // and 7.38.
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_805,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }

    public class TaskSuite806 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Schema-only step requiring 4.0.0.1003; the second requirement stays at 2.7.0.
        /// </summary>
        public TaskSuite806() : base(8.06, new Version(4, 0, 0, 1003), new Version(2, 7, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_806,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
    public class TaskSuite807 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Revision 1004 raises the first requirement again, and both lists are filled with the 807
        /// script pair.
        /// </summary>
        public TaskSuite807() : base(8.07, new Version(4, 0, 0, 1004), new Version(2, 7, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_807,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_807,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }

    public class TaskSuite808 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 4.0.0.1006 is reused unchanged by the suites for 8.09, 8.10, 8.11 and 8.12.
        /// </summary>
        public TaskSuite808() : base(8.08, new Version(4, 0, 0, 1006), new Version(2, 7, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_808,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_808,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }

    public class TaskSuite809 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Schema-only step that keeps the 8.08 requirements.
        /// </summary>
        public TaskSuite809() : base(8.09, new Version(4, 0, 0, 1006), new Version(2, 7, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_809,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
    public class TaskSuite810 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The literal 8.10 equals 8.1 as a double, yet it still orders above 8.09. The displayed
        /// form again rests on VersionRenderer.
        /// </summary>
        public TaskSuite810() : base(8.10, new Version(4, 0, 0, 1006), new Version(2, 7, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_810,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }

    public class TaskSuite811 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Data-only step with the same requirements as 8.08 through 8.10.
        /// </summary>
        public TaskSuite811() : base(8.11, new Version(4, 0, 0, 1006), new Version(2, 7, 0))
        {
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_811,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }

    public class TaskSuite812 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Both lists are set, schema first, each with one task built from the 812 resources.
        /// </summary>
        public TaskSuite812() : base(8.12, new Version(4, 0, 0, 1006), new Version(2, 7, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_812,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
            Tasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Update_812,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
    public class TaskSuite813 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Revision 1007 makes 4.0.0.1007 the highest first requirement declared in this file. The
        /// suite carries only a schema script.
        /// </summary>
        public TaskSuite813() : base(8.13, new Version(4, 0, 0, 1007), new Version(2, 7, 0))
        {
            SchemaTasks = new List<IMigrationTask>
            {
                new SqlMigrationTask(Resources.Client_Schema_813,
                    String.Format(Resources.Datenbank_wird_auf_Version__0__aktualisiert, VersionRenderer(Version)))
            };
        }
    }
}
