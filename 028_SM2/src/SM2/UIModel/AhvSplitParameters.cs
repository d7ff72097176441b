using System;
using System.Collections.Generic;
using Payroll.Model;
using Payroll.Model.API;


namespace SM2.UIModel
{
    /// <summary>
    /// given data for the dialog to change the splitted AHV of an employee in ASD
    /// </summary>
    public class AhvSplitParameters
    {
        public DateTime MeldeJahr { get; set; }
        public Dictionary<PersBrowserStruct, IAhvSplit> EmployeeSplits { get; set; }
    }
}
