/*
 * Maps each step bar item to its page. Register adds one page per item and returns the provider
 * for chaining, and GetPage looks the page up.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
namespace CommonsUI.StepProgressBar.PageProvider
{
    public class StepPageProvider<TM, T>
    {
        private readonly Dictionary<StepProgressBarItem, IStepPage<TM, T>> _pages = new Dictionary<StepProgressBarItem, IStepPage<TM, T>>();

        public StepPageProvider<TM, T> Register<TR>(StepProgressBarItem item, TR page)
            where TR : IStepPage<TM, T>
        {
            if (!_pages.ContainsKey(item))
            {
                _pages.Add(item, page);
            }
            else
            {
                // A second registration for the same item throws instead of replacing the first
                // page.
                throw new ArgumentException(@"Item already registered.");
            }

            return this;
        }

        public IStepPage<TM, T> GetPage(StepProgressBarItem item)
        {
            if (_pages.TryGetValue(item, out var result))
            {
                return result;
            }

            // An item that was never registered throws instead of returning null.
            throw new KeyNotFoundException(@"Item not found.");
        }
    }
}
