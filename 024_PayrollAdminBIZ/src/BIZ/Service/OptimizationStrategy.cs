/*
 * Holds the settings for shrinking the database: the strategy type, the target size, the
 * free-space limit in percent, and which files and databases take part. By default it does a quick
 * shrink of everything.
 */
using static PayrollAdminBIZ.API.Service.Enums;

namespace PayrollAdminBIZ.BIZ.Service
{
    public class OptimizationStrategy
    {
        private int _shrinkFileTo = _minShrinkFileTo;
        public OptimizationStrategyType Type { get; set; } = OptimizationStrategyType.Quick;
        public int ShrinkFileTo
        {
            get => _shrinkFileTo;
            // Values of 60 or less are ignored. Setting 50 keeps 60, and setting 80 stores 80.
            set
            {
                if (value > _minShrinkFileTo) { _shrinkFileTo = value; }
            }
        }
        public double MaxFreeSpaceAfterShrinkingInPercent { get; set; } = _maxFreeSpaceAfterShrinkingInPerc_Default;

        private static double _maxFreeSpaceAfterShrinkingInPerc_Default = 10;
        private static readonly int _minShrinkFileTo = 60;
        public bool ShrinkDatabase { get; set; } = true;
        public bool ShrinkLogFile { get; set; } = true;
        public bool ShrinkDataFile { get; set; } = true;
        public bool IncludeMasterDB { get; set; } = true;
    }
}
