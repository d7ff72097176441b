using System;
using System.Collections.Generic;

namespace IxtaVik
{
    public static class DateHelper
    {
        private static int monthCount = 12;

        public static List<DateTime[]> GetDateColumns(DateTime dateFrom, DateTime dateUntil)
        {
            return GetDateColumns(monthCount, dateFrom, dateUntil);
        }

        public static List<DateTime[]> GetDateColumns(int monthCount, DateTime dateFrom, DateTime dateUntil)
        {
            List<DateTime[]> result = new List<DateTime[]>();

            // The division exists (MonthDifference(dateFrom, dateUntil) > 12 or 6)
            if (DateHelper.MonthDifference(dateFrom, dateUntil) > monthCount)
            {
                DateTime resultDate1 = dateUntil.AddMonths(-10);
                resultDate1 = new DateTime(resultDate1.Year, resultDate1.Month, 1);// Начало 12-ого месяца сейчас
                DateTime dateUntilFirst = resultDate1.AddDays(-1);                 // Конец 11-ого месяца сейчас

                // Добавляем дату для первого стобца
                result.Add(new DateTime[] { dateFrom, dateUntilFirst });

                // Дополнительно означивается dateFrom для корректного формирования других столбцов
                dateFrom = dateUntilFirst.AddDays(1);

                // Уменьшается количество максимального количества столбцов для корректного формирования последующих элементов
                monthCount--;
            }

            // Формирование остальных столбцов с учетом !!!разделения!!! на 11 и 1, 5 и 1 или 12
            DateTime resultDate = dateFrom;
            for (int i = 1; i <= monthCount; i++)
            {
                if (resultDate > dateUntil)
                {
                    // Добавляется "пустой" элемент для корректного формирования FromTo в случае, если начало второго отчетного периода попадает на несколько колонок, например, 11.15 - 3.16.
                    result.Add(new DateTime[] { DateTime.MinValue, DateTime.MinValue });
                    continue;
                }

                DateTime resultDate1 = resultDate.AddMonths(1);
                resultDate1 = new DateTime(resultDate1.Year, resultDate1.Month, 1);
                DateTime dateUntilCurrent = resultDate1.AddDays(-1);

                if (dateUntilCurrent >= dateUntil)
                    dateUntilCurrent = dateUntil;

                result.Add(new DateTime[] { resultDate, dateUntilCurrent });

                if (dateUntilCurrent == dateUntil)
                    resultDate = DateTime.MaxValue;
                else
                    resultDate = dateUntilCurrent.AddDays(1);
            }
            return result;
        }

        public static int MonthDifference(DateTime lValue, DateTime rValue)
        {
            return Math.Abs((lValue.Month - rValue.Month) + 12 * (lValue.Year - rValue.Year));
        }
    }
}
