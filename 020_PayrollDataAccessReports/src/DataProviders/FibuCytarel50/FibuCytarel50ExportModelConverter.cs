/*
 * Turns payroll posting rows into booking lines for export. Get sorts the rows by FibuSollNo and
 * groups rows that share FibuSollNo, FibuHabenNo, KstSollNo, KstHabenNo and the View3/View4
 * numbers and values. It hands each group to a MultipleRowItem together with a fresh number from
 * the shared static seed. A MultipleRowItem builds its lines once, in its constructor, and Flatten
 * returns them, so a group of any size becomes two to four lines.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Commons;
using Payroll.DataAccess.Reports.DataProviders.FibuCytarel50.Model;
// ReSharper disable InconsistentlySynchronizedField
#pragma warning disable S2696
#pragma warning disable S3010
#pragma warning disable S3745
#pragma warning disable S2375

namespace Payroll.DataAccess.Reports.DataProviders.FibuCytarel50
{
    public class FibuCytarel50ExportModelConverter
    {
        /// <summary>
        /// Shared by every converter instance and never reset, so booking numbers keep rising
        /// across calls within the process: the first group gets 1001, the next 1002. Interlocked
        /// keeps each number unique when several threads convert at once.
        /// </summary>
        private static int _seed = 1000;

        public List<FibuCytarel50ExportModel> Get(List<FibuCytarel50Model> source)
        {
            // A null or empty source yields an empty list instead of an exception, and no booking
            // number is used up.
            if (source.IsNullOrEmpty())
            {
                return new List<FibuCytarel50ExportModel>();
            }

            // Sorting first makes the groups, and so their booking numbers, follow FibuSollNo
            // order, because GroupBy keeps the order in which keys first appear. Amount, dates and
            // texts are not in the key, so rows differing only in those are merged.
            return source.OrderBy(x=>x.FibuSollNo).GroupBy(x => new {x.FibuSollNo, x.FibuHabenNo, x.KstSollNo, x.KstHabenNo, x.View3SollNo,x.View3SollValue, x.View3HabenNo,x.View3HabenValue, x.View4SollNo, x.View4SollValue, x.View4HabenNo, x.View4HabenValue}).Select(g => new MultipleRowItem(Interlocked.Increment(ref _seed), g.ToList())).SelectMany(x=>x.Flatten()).ToList();
        }
    }

    /// <summary>
    /// Holds the export lines of one group; every line carries the group's BlgNr, the first row's
    /// date and the summed Amount.
    /// </summary>
    internal class MultipleRowItem
    {
        private readonly FibuCytarel50Model _first;
        private readonly List<FibuCytarel50Model> _source;
        private readonly int _id;
        private readonly List<FibuCytarel50ExportModel> _items = new List<FibuCytarel50ExportModel>();

        public MultipleRowItem(int id,List<FibuCytarel50Model> source)
        {
            _id = id;
            _source = source;
            _first = source.FirstOrDefault();
            if (_source.IsNullOrEmpty())
            {
                return;
            }
            AddRow(CreateLine1());
            AddRow(CreateLine2());
            AddRow(CreateLine3());
            AddRow(CreateLine4());
        }

        private FibuCytarel50ExportModel CreateLine1()
        {
            return new FibuCytarel50ExportModel
            {
                BlgNr = _id,
                Date = _first.ParRunAccountingDate,
                AccID = _first.FibuSollNo,
                Type = "S",
                Grp = "L",
                CAcc = _first.FibuHabenNo,
                CIdx = _first.KstSollNo.IsNullOrEmpty() ? 0 : 2,
                BType = 0,
                MType = 2,
                ValNt = _source.Sum(x=>x.Amount),
                Text = _first.FibuSoll
            };
        }

        private FibuCytarel50ExportModel CreateLine2()
        {
            if (_first.KstSollNo.IsNullOrEmpty())
            {
                return null;
            }
            return new FibuCytarel50ExportModel
            {
                BlgNr = _id,
                Date = _first.ParRunAccountingDate,
                AccID = _first.KstSollNo,
                Type = "S",
                Grp = "L",
                CAcc = _first.FibuSollNo,
                CIdx = 0,
                BType = 1,
                MType = 2,
                ValNt = _source.Sum(x=>x.Amount),
                Text = _first.FibuSoll
            };
        }

        private FibuCytarel50ExportModel CreateLine3()
        {
            return new FibuCytarel50ExportModel
            {
                BlgNr = _id,
                Date = _first.ParRunAccountingDate,
                AccID = _first.FibuHabenNo,
                Type = "H",
                Grp = "L",
                CAcc = _first.FibuSollNo,
                CIdx = GetCIdx(_first),
                BType = 0,
                MType = 2,
                ValNt = _source.Sum(x=>x.Amount),
                Text = _first.FibuHaben
            };
        }

        /// <summary>
        /// Returns 0 without a KstHabenNo, 3 with only KstHabenNo set, and 4 when both KstSollNo
        /// and KstHabenNo are set. For example, KstSollNo empty and KstHabenNo "500" gives 3.
        /// </summary>
        private double GetCIdx(FibuCytarel50Model first)
        {
            if (first.KstHabenNo.IsNullOrEmpty())
            {
                return 0d;
            }

            return first.KstSollNo.IsNullOrEmpty() ? 3 : 4;
        }

        private FibuCytarel50ExportModel CreateLine4()
        {
            if (_first.KstHabenNo.IsNullOrEmpty())
            {
                return null;
            }

            return new FibuCytarel50ExportModel
            {
                BlgNr = _id,
                Date = _first.ParRunAccountingDate,
                AccID = _first.KstHabenNo,
                Type = "H",
                Grp = "L",
                CAcc = _first.FibuHabenNo,
                CIdx = 0,
                BType = 1,
                MType = 2,
                ValNt = _source.Sum(x=>x.Amount),
                Text = _first.FibuHaben
            };
        }

        /// <summary>
        /// Returns the internal list itself, not a copy.
        /// </summary>
        public List<FibuCytarel50ExportModel> Flatten() => _items;

        private void AddRow(FibuCytarel50ExportModel row)
        {
            if (row != null)
            {
                _items.Add(row);
            }
        }
    }
}
