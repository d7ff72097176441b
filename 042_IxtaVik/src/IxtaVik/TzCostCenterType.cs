/*
 * Classifies a cost center record as one of four kinds, or None.
 */
using System;
namespace IxtaVik
{
    /// <summary>
    /// CostCenter Type.
    /// </summary>
    public enum TzCostCenterType
    {
        None = 0,
        CostCenter,
        CostCenterGroup,
        CostCenterMethod,
        Project
    };
}
