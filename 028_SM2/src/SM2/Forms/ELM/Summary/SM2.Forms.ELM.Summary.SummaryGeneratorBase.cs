/*
 * Shared base for the salary summary generators. It reads the staff list of a salary declaration
 * once. A subclass chooses which employees count and which of their salary entries of type T to
 * collect, and it produces the HTML in its own Render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.Brirelio.Model;
using SM2.Properties;

namespace SM2.Forms.ELM.Summary
{
    internal abstract class SummaryGeneratorBase<T> 
    {
        private readonly List<PersonType> _allEmployees = new List<PersonType>();
        protected readonly DeclareSalaryRequest Model;
        protected readonly string CssClassTdLabel = "tdlabel";
        protected readonly string CssClassTdValue = "tdvalue";
        internal SummaryGeneratorBase(DeclareSalaryRequest model)
        {
            Model = model;
            // With no model, the employee list stays empty, so every query below returns an empty
            // list.
            if (Model != null)
            {
                _allEmployees = GetAllEmployees();
            }
        }

        private List<PersonType> GetAllEmployees() => Model?.SalaryDeclaration?.Company?.Staff?.ToList() ?? new List<PersonType>();

        /// <summary>
        /// The filter runs again on every call, and GetRelevantSalaries calls this method again, so
        /// both lists are rebuilt from the same stored staff list.
        /// </summary>
        protected List<PersonType> GetRelevantEmployees() => _allEmployees.Where(PersonFilter()).ToList();
        protected List<T> GetRelevantSalaries() => GetRelevantEmployees().SelectMany(SalarySelector()).ToList();

        protected abstract Func<PersonType, bool> PersonFilter();
        protected abstract Func<PersonType, List<T>> SalarySelector();

        public abstract string Render();

        protected HtmlUtils.HtmlTable AddTable() => new HtmlUtils.HtmlTable();
    }
}
