/*
 * Ties a document, by the Guid DocId, to an employee key and a year, with an insertion time;
 * ToString prints everything except Inserted.
 */
using Payroll.Model.API;
using System;

namespace Payroll.Model.Impl
{
    public class Rectificate : ModelBase<int>, IRectificate
    {
        /// <summary>
        /// Overrides the Id of ModelBase&lt;int&gt;.
        /// </summary>
        public override int Id { get; set; }

        public int FkEmployeeId { get; set; }

        public int Year { get; set; }

        public DateTime Inserted { get; set; }

        public Guid DocId { get; set; }

        #region object overrides

        public override string ToString()
        {
            return string.Format("Rectificate[Id:{0},FkEmployeeId:{1},Year:{2},Guid:{3}]",
                Id, FkEmployeeId, Year, DocId);
        }

        #endregion object overrides
    }
}
