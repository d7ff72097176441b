/*
 * Declares one migration step class per client database version, covering 8.16 through 8.49, then
 * 8.62, 8.63 and a 7.51 step. Each class does all its work in its constructor. It passes a double
 * target version and two System.Version minimums to the TaskSuiteBaseDouble constructor, then
 * fills Tasks, SchemaTasks or both with a single SqlMigrationTask. Each task pairs an embedded SQL
 * script resource with a progress text, built by formatting a shared resource string with
 * VersionRenderer applied to this.Version. None of these classes runs a script itself; they only
 * build lists of IMigrationTask objects for whatever executes them.
 */
using System;
using System.Collections.Generic;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;

namespace Payroll.Database.Migration.Suites.Client.Suites
{
    /// <summary>
    /// Step to 8.16 with only a data update script, since this constructor never assigns
    /// SchemaTasks and leaves it as the base constructor set it up.
    /// </summary>
    internal class TaskSuite816 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The base constructor runs before this body, so this.Version is already set up when the
        /// message below is formatted. The first minimum has four parts and the second has three.
        /// System.Version stores an unset fourth part as -1, so new Version(2, 6, 0) compares lower
        /// than new Version(2, 6, 0, 0) under System.Version's own ordering.
        /// </summary>
        public TaskSuite816() : base(8.16, new System.Version(4, 0, 0, 1014), new System.Version(2, 6, 0))
        {
            // Tasks receives a new list holding one SqlMigrationTask built from the
            // Client_Update_816 script. The message string is formatted once, here, so it stays
            // fixed for the life of this instance. It takes VersionRenderer's output as its only
            // argument, and string.Format throws FormatException if the resource text asks for an
            // index above {0}.
            this.Tasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Update_816, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.17 with both a data update script and a schema script, and the same two minimums
    /// as the 8.16 step.
    /// </summary>
    internal class TaskSuite817 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The minimums repeat the 8.16 values exactly, so a program that meets the 8.16 step's
        /// minimums also meets this step's.
        /// </summary>
        public TaskSuite817() : base(8.17, new System.Version(4, 0, 0, 1014), new System.Version(2, 6, 0))
        {
            // The update script Client_Update_817 goes into Tasks. Both lists of this step carry
            // identical progress texts because they are formatted from the same this.Version.
            this.Tasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Update_817, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
            // The schema script Client_Schema_817 goes into a separate SchemaTasks list. Which of
            // the two lists runs first is not decided by this constructor.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_817, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.18 with only a schema script, leaving Tasks as the base constructor set it up.
    /// </summary>
    internal class TaskSuite818 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Third step in a row with minimums 4.0.0.1014 and 2.6.0.
        /// </summary>
        public TaskSuite818() : base(8.18, new System.Version(4, 0, 0, 1014), new System.Version(2, 6, 0))
        {
            // Holds a single SqlMigrationTask built from the Client_Schema_818 resource.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_818, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.19 with both lists, and the first minimum raised from build revision 1014 to 1016.
    /// </summary>
    internal class TaskSuite819 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Only the fourth part of the first minimum changes here. System.Version compares the
        /// parts left to right, so 4.0.0.1016 is greater than 4.0.0.1014.
        /// </summary>
        public TaskSuite819() : base(8.19, new System.Version(4, 0, 0, 1016), new System.Version(2, 6, 0))
        {
            // Data update script Client_Update_819, formatted with the same message as the schema
            // task below.
            this.Tasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Update_819, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
            // Schema script Client_Schema_819 in its own list.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_819, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.20 with only a schema script.
    /// </summary>
    internal class TaskSuite820 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The literal 8.20 is the same double as 8.2, because the trailing zero is not stored.
        /// Whether the progress text shows 8.20 or 8.2 therefore depends only on VersionRenderer.
        /// Numerically, 8.2 still lies above 8.19 and below 8.21, so the values keep their
        /// sequence.
        /// </summary>
        public TaskSuite820() : base(8.20, new System.Version(4, 0, 0, 1017), new System.Version(2, 6, 0))
        {
            // Single schema task from Client_Schema_820, with no Tasks list assigned.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_820, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.21 with both a data update script and a schema script.
    /// </summary>
    internal class TaskSuite821 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The first minimum rises to revision 1018, while the second stays at 2.6.0.
        /// </summary>
        public TaskSuite821() : base(8.21, new System.Version(4, 0, 0, 1018), new System.Version(2, 6, 0))
        {
            // Data update script Client_Update_821 in Tasks.
            this.Tasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Update_821, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
            // Schema script Client_Schema_821 in SchemaTasks.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_821, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.22 with only a schema script.
    /// </summary>
    internal class TaskSuite822 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Last step here whose second minimum is 2.6.0. The first minimum reaches revision 1019.
        /// </summary>
        public TaskSuite822() : base(8.22, new System.Version(4, 0, 0, 1019), new System.Version(2, 6, 0))
        {
            // Single task built from Client_Schema_822.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_822, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.23 with only a data update script.
    /// </summary>
    internal class TaskSuite823 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The second minimum rises from 2.6.0 to 2.9.0 and the first to revision 1023. Every later
        /// 8.2x and 8.3x step up to 8.36 keeps 2.9.0 as its second minimum.
        /// </summary>
        public TaskSuite823() : base(8.23, new System.Version(4, 0, 0, 1023), new System.Version(2, 9, 0))
        {
            // Data update script Client_Update_823, with no SchemaTasks assigned.
            this.Tasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Update_823, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.24 with only a schema script.
    /// </summary>
    internal class TaskSuite824 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Same second minimum as 8.23, with the first minimum at revision 1024.
        /// </summary>
        public TaskSuite824() : base(8.24, new System.Version(4, 0, 0, 1024), new System.Version(2, 9, 0))
        {
            // Single task from Client_Schema_824.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_824, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.25 with only a schema script.
    /// </summary>
    internal class TaskSuite825 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The first minimum jumps to revision 1027.
        /// </summary>
        public TaskSuite825() : base(8.25, new System.Version(4, 0, 0, 1027), new System.Version(2, 9, 0))
        {
            // Single task from Client_Schema_825.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_825, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.26 with both an update script and a schema script.
    /// </summary>
    internal class TaskSuite826 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The first minimum rises to revision 1031.
        /// </summary>
        public TaskSuite826() : base(8.26, new System.Version(4, 0, 0, 1031), new System.Version(2, 9, 0))
        {
            // Data update script Client_Update_826.
            this.Tasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Update_826, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
            // Schema script Client_Schema_826.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_826, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.27 with both lists filled.
    /// </summary>
    internal class TaskSuite827 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The first minimum rises to revision 1032.
        /// </summary>
        public TaskSuite827() : base(8.27, new System.Version(4, 0, 0, 1032), new System.Version(2, 9, 0))
        {
            // Data update script Client_Update_827.
            this.Tasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Update_827, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
            // Schema script Client_Schema_827.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_827, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.29, declared before the 8.28 step. Its identity comes from the 8.29 argument, not
    /// from where it sits in the file.
    /// </summary>
    internal class TaskSuite829 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Revision 1036 is higher than the 1034 that the 8.28 step asks for, matching the numeric
        /// order of the targets rather than the order of declaration.
        /// </summary>
        public TaskSuite829() : base(8.29, new System.Version(4, 0, 0, 1036), new System.Version(2, 9, 0))
        {
            // Single schema task from Client_Schema_829.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_829, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.28 with only a schema script, declared after the 8.29 step.
    /// </summary>
    internal class TaskSuite828 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Carries revision 1034 and second minimum 2.9.0.
        /// </summary>
        public TaskSuite828() : base(8.28, new System.Version(4, 0, 0, 1034), new System.Version(2, 9, 0))
        {
            // Single task from Client_Schema_828.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_828, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.30 with only a data update script.
    /// </summary>
    internal class TaskSuite830 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.30 is stored as the double 8.3, the same effect as with 8.20. It still compares above
        /// 8.29 and below 8.31.
        /// </summary>
        public TaskSuite830() : base(8.30, new System.Version(4, 0, 0, 1038), new System.Version(2, 9, 0))
        {
            // Data update script Client_Update_830.
            this.Tasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Update_830, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.31 with only a data update script.
    /// </summary>
    internal class TaskSuite831 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The first minimum rises to revision 1041.
        /// </summary>
        public TaskSuite831() : base(8.31, new System.Version(4, 0, 0, 1041), new System.Version(2, 9, 0))
        {
            // Data update script Client_Update_831.
            this.Tasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Update_831, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.32 with only a schema script.
    /// </summary>
    internal class TaskSuite832 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Carries revision 1042 and second minimum 2.9.0.
        /// </summary>
        public TaskSuite832() : base(8.32, new System.Version(4, 0, 0, 1042), new System.Version(2, 9, 0))
        {
            // Single task from Client_Schema_832.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_832, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.33 with only a data update script.
    /// </summary>
    internal class TaskSuite833 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The first minimum rises to revision 1044.
        /// </summary>
        public TaskSuite833() : base(8.33, new System.Version(4, 0, 0, 1044), new System.Version(2, 9, 0))
        {
            // Data update script Client_Update_833.
            this.Tasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Update_833, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.34 with only a schema script.
    /// </summary>
    internal class TaskSuite834 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The first minimum rises to revision 1046.
        /// </summary>
        public TaskSuite834() : base(8.34, new System.Version(4, 0, 0, 1046), new System.Version(2, 9, 0))
        {
            // Single task from Client_Schema_834.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_834, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.35 with only a schema script.
    /// </summary>
    internal class TaskSuite835 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The first minimum jumps to revision 1052.
        /// </summary>
        public TaskSuite835() : base(8.35, new System.Version(4, 0, 0, 1052), new System.Version(2, 9, 0))
        {
            // Single task from Client_Schema_835.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_835, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.36 with only a schema script.
    /// </summary>
    internal class TaskSuite836 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Revision 1053 here is shared by the next three steps.
        /// </summary>
        public TaskSuite836() : base(8.36, new System.Version(4, 0, 0, 1053), new System.Version(2, 9, 0))
        {
            // Single task from Client_Schema_836.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_836, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.37 with only a schema script.
    /// </summary>
    internal class TaskSuite837 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The first minimum is unchanged from 8.36, but the second rises to 3.0.0. This step
        /// therefore differs from 8.36 only in its second requirement.
        /// </summary>
        public TaskSuite837() : base(8.37, new System.Version(4, 0, 0, 1053), new System.Version(3, 0, 0))
        {
            // Single task from Client_Schema_837.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_837, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.38 with the same minimums as 8.37.
    /// </summary>
    internal class TaskSuite838 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Identical minimums to 8.37 and 8.39, so these three steps need the same program
        /// versions.
        /// </summary>
        public TaskSuite838() : base(8.38, new System.Version(4, 0, 0, 1053), new System.Version(3, 0, 0))
        {
            // Single task from Client_Schema_838.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_838, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.39 with only a schema script.
    /// </summary>
    internal class TaskSuite839 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Last step at revision 1053.
        /// </summary>
        public TaskSuite839() : base(8.39, new System.Version(4, 0, 0, 1053), new System.Version(3, 0, 0))
        {
            // Single task from Client_Schema_839.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_839, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.40 with both lists.
    /// </summary>
    internal class TaskSuite840 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// 8.40 is stored as the double 8.4, which still lies above 8.39 and below 8.41.
        /// </summary>
        public TaskSuite840() : base(8.40, new System.Version(4, 0, 0, 1054), new System.Version(3, 0, 0))
        {
            // Data update script Client_Update_840.
            this.Tasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Update_840, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
            // Schema script Client_Schema_840.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_840, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 7.51, the only public class here, so it is visible outside this assembly. The double
    /// 7.51 is lower than every 8.xx target in this file.
    /// </summary>
    public class TaskSuite751 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Its minimums, 3.7.2.1000 and 2.6.4, differ in pattern from the 4.0.0.x and 2.x/3.x pairs
        /// the 8.xx steps use.
        /// </summary>
        public TaskSuite751() : base(7.51, new System.Version(3, 7, 2, 1000), new System.Version(2, 6, 4))
        {
            // Schema-only step whose script is Client_Schema_751.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                new SqlMigrationTask(Properties.Resources.Client_Schema_751, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.48, declared before 8.47. The 8.41–8.49 block that follows is written mostly in
    /// descending order.
    /// </summary>
    internal class TaskSuite848 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Same minimums as 8.47: revision 1065 and second minimum 3.2.0.
        /// </summary>
        public TaskSuite848() : base(8.48, new System.Version(4, 0, 0, 1065), new System.Version(3, 2, 0))
        {
            // The casts to IMigrationTask and object are upcasts. They
            // select the same string.Format overload and change nothing at run time compared with
            // the uncast form used in the earlier steps.
            this.Tasks = new List<IMigrationTask>()
            {
                (IMigrationTask) new SqlMigrationTask(Properties.Resources.Client_Update_848, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, (object) TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
            // Schema script Client_Schema_848, built the same way as its Tasks entry.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                (IMigrationTask) new SqlMigrationTask(Properties.Resources.Client_Schema_848, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, (object) TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.47 with both lists filled.
    /// </summary>
    internal class TaskSuite847 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Revision 1065 matches the 8.48 step.
        /// </summary>
        public TaskSuite847() : base(8.47, new System.Version(4, 0, 0, 1065), new System.Version(3, 2, 0))
        {
            // Data update script Client_Update_847.
            this.Tasks = new List<IMigrationTask>()
            {
                (IMigrationTask) new SqlMigrationTask(Properties.Resources.Client_Update_847, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, (object) TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
            // Schema script Client_Schema_847.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                (IMigrationTask) new SqlMigrationTask(Properties.Resources.Client_Schema_847, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, (object) TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.49 with only a schema script.
    /// </summary>
    internal class TaskSuite849 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The first minimum rises to revision 1066.
        /// </summary>
        public TaskSuite849() : base(8.49, new System.Version(4, 0, 0, 1066), new System.Version(3, 2, 0))
        {
            // Single task from Client_Schema_849.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                (IMigrationTask) new SqlMigrationTask(Properties.Resources.Client_Schema_849, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, (object) TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.46 with only a schema script.
    /// </summary>
    internal class TaskSuite846 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Revision 1058 and second minimum 3.2.0 are shared with 8.43, 8.44 and 8.45.
        /// </summary>
        public TaskSuite846() : base(8.46, new System.Version(4, 0, 0, 1058), new System.Version(3, 2, 0))
        {
            // Single task from Client_Schema_846.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                (IMigrationTask) new SqlMigrationTask(Properties.Resources.Client_Schema_846, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, (object) TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.45 with both lists.
    /// </summary>
    internal class TaskSuite845 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Same minimums as 8.46.
        /// </summary>
        public TaskSuite845() : base(8.45, new System.Version(4, 0, 0, 1058), new System.Version(3, 2, 0))
        {
            // SchemaTasks is assigned before Tasks here. Within this body that only changes which
            // property is set first, not the content of either list.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                (IMigrationTask) new SqlMigrationTask(Properties.Resources.Client_Schema_845, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, (object) TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
            // Data update script Client_Update_845.
            this.Tasks = new List<IMigrationTask>()
            {
                (IMigrationTask) new SqlMigrationTask(Properties.Resources.Client_Update_845, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, (object) TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.44 with both lists, again assigning SchemaTasks first.
    /// </summary>
    internal class TaskSuite844 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Same minimums as 8.43 through 8.46.
        /// </summary>
        public TaskSuite844() : base(8.44, new System.Version(4, 0, 0, 1058), new System.Version(3, 2, 0))
        {
            // Schema script Client_Schema_844.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                (IMigrationTask) new SqlMigrationTask(Properties.Resources.Client_Schema_844, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, (object) TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
            // Data update script Client_Update_844.
            this.Tasks = new List<IMigrationTask>()
            {
                (IMigrationTask) new SqlMigrationTask(Properties.Resources.Client_Update_844, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, (object) TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.43 with only a schema script.
    /// </summary>
    internal class TaskSuite843 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// The second minimum rises from 3.1.0 (8.42) to 3.2.0, and the first from revision 1056 to
        /// 1058.
        /// </summary>
        public TaskSuite843() : base(8.43, new System.Version(4, 0, 0, 1058), new System.Version(3, 2, 0))
        {
            // Single task from Client_Schema_843.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                (IMigrationTask) new SqlMigrationTask(Properties.Resources.Client_Schema_843, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, (object) TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.42 with only a schema script.
    /// </summary>
    internal class TaskSuite842 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Revision 1056 and second minimum 3.1.0.
        /// </summary>
        public TaskSuite842() : base(8.42, new System.Version(4, 0, 0, 1056), new System.Version(3, 1, 0))
        {
            // Single task from Client_Schema_842.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                (IMigrationTask) new SqlMigrationTask(Properties.Resources.Client_Schema_842, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, (object) TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.41 with both lists.
    /// </summary>
    internal class TaskSuite841 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Revision 1055 is the lowest first minimum in the 8.41–8.49 block. Its second minimum of
        /// 3.1.0 sits between the 3.0.0 of 8.40 and the 3.2.0 of 8.43.
        /// </summary>
        public TaskSuite841() : base(8.41, new System.Version(4, 0, 0, 1055), new System.Version(3, 1, 0))
        {
            // Schema script Client_Schema_841, assigned before Tasks.
            this.SchemaTasks = new List<IMigrationTask>()
            {
                (IMigrationTask) new SqlMigrationTask(Properties.Resources.Client_Schema_841, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, (object) TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
            // Data update script Client_Update_841.
            this.Tasks = new List<IMigrationTask>()
            {
                (IMigrationTask) new SqlMigrationTask(Properties.Resources.Client_Update_841, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, (object) TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.63 with only a data update script.
    /// </summary>
    internal class TaskSuite863 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Revision 1129 is the highest first minimum in this file, with the second minimum still
        /// at 3.2.0.
        /// </summary>
        public TaskSuite863() : base(8.63, new System.Version(4, 0, 0, 1129), new System.Version(3, 2, 0))
        {
            // Single task from Client_Update_863, with no SchemaTasks assigned.
            this.Tasks = new List<IMigrationTask>()
            {
                (IMigrationTask) new SqlMigrationTask(Properties.Resources.Client_Update_863, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, (object) TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }

    /// <summary>
    /// Step to 8.62, declared after 8.63, with only a data update script.
    /// </summary>
    internal class TaskSuite862 : TaskSuiteBaseDouble
    {
        /// <summary>
        /// Revision 1126 is below the 1129 of 8.63, consistent with numeric target order rather
        /// than file order.
        /// </summary>
        public TaskSuite862() : base(8.62, new System.Version(4, 0, 0, 1126), new System.Version(3, 2, 0))
        {
            // Single task from Client_Update_862, formatted with VersionRenderer like every other
            // step.
            this.Tasks = new List<IMigrationTask>()
            {
                (IMigrationTask) new SqlMigrationTask(Properties.Resources.Client_Update_862, string.Format(Properties.Resources.Datenbank_wird_auf_Version__0__aktualisiert, (object) TaskSuiteBaseDouble.VersionRenderer(this.Version)))
            };
        }
    }
}
