/*
 * Builds an accordion of configuration entries with one group per year, newest year first, and
 * then picks and selects one entry. Build first runs FillAccordion, which loads the data source,
 * creates groups and items and wires each item's click to the caller's callback. It then runs
 * SelectActiveOne, which reads that data source and so depends on the fill having run. The chosen
 * entry is kept in _model and returned by GetSelected. Item captions and SVG icons come from each
 * entry's Art and from whether HatFibuDaten reports data for it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Commons;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Navigation;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Forms.ReWe
{
    internal class ReWeAccordioBuilder
    {
        private readonly FibuConfigBasis _fibuConfigBasisDao =
            Bootstrapper.GetInstance<FibuConfigBasis>();

        private readonly JahrFibu _jahrFibu = Bootstrapper.GetInstance<JahrFibu>();

        private readonly AccordionControl _accordionControl1;
        /// <summary>
        /// Filled by FillAccordion and read by SelectActiveOne; it is null until Build has run.
        /// </summary>
        private List<LLConfigStruct> _datasource;
        /// <summary>
        /// Set from GetActive during the fill, then overwritten by SelectActiveOne, so GetSelected
        /// returns the later choice.
        /// </summary>
        private LLConfigStruct _model;

        public ReWeAccordioBuilder(AccordionControl accordionControl)
        {
            _accordionControl1 = accordionControl;
        }

        public void Build(Action<AccordionControlElement, LLConfigStruct> onClick)
        {
            FillAccordion(onClick);
            SelectActiveOne();
        }

        public LLConfigStruct GetSelected()
        {
            return _model;
        }

        private void SelectActiveOne()
        {
            // Prefers the first entry with aktiv equal to 1, otherwise the last entry in load
            // order; an empty list leaves nothing selected.
            _model = _datasource.FirstOrDefault(x => x.aktiv == 1)
                     ?? _datasource.LastOrDefault();

            if (_model == null)
                return;

            // Matching by text works because FillAccordion captions each group with the same
            // Year.ToString() form used here.
            var yearElement = _accordionControl1.Elements.FirstOrDefault(x
                => x.Style == DevExpress.XtraBars.Navigation.ElementStyle.Group
                   && x.Text == _model.abrechnungsdatum.Year.ToString());

            if (yearElement == null)
                return;
            _accordionControl1.ExpandElement(yearElement);

            // Items are matched by the key_config of the entry stored in their Tag.
            var activeItem = yearElement.Elements.FirstOrDefault(x =>
                x.Style == DevExpress.XtraBars.Navigation.ElementStyle.Item && x.Tag is LLConfigStruct s
                                                                            && s.key_config == _model.key_config);

            if (activeItem == null)
            {
                activeItem = _accordionControl1.Elements.FirstOrDefault(x =>
                    x.Style == DevExpress.XtraBars.Navigation.ElementStyle.Item);
            }

            var element = activeItem;
            _accordionControl1.SelectedElement = element;
            _accordionControl1.SelectElement(element);
            _accordionControl1.Refresh();
        }

        private void FillAccordion(Action<AccordionControlElement, LLConfigStruct> onClick)
        {
            // Reloads the list on every fill, so a repeated Build shows current data.
            _datasource = _fibuConfigBasisDao.GetData(-1);

            _model = _fibuConfigBasisDao.GetActive();
            // Gruppieren nach Jahr
            var groupByYear = _datasource
                .GroupBy(x => x.abrechnungsdatum.Year)
                .ToDictionary(x => x.Key, y => y.ToList()).OrderByDescending(x => x.Key);

            // BeginUpdate and EndUpdate batch all changes into one redraw, and Clear drops groups
            // from an earlier Build so they are not added twice.
            _accordionControl1.BeginUpdate();
            _accordionControl1.Elements.Clear();
            foreach (var keyValuePair in groupByYear)
            {
                var yearElement = new AccordionControlElement(DevExpress.XtraBars.Navigation.ElementStyle.Group)
                {
                    Text = keyValuePair.Key.ToString()
                };
                _accordionControl1.Elements.Add(yearElement);

                foreach (var ll in OrderDescCurrentOnTop(keyValuePair.Value))
                {
                    AccordionControlElement item = new(DevExpress.XtraBars.Navigation.ElementStyle.Item)
                    { Text = RenderItemCaption(ll), Tag = ll };
                    item.ImageOptions.SvgImageSize = new Size(20, 20);
                    item.ImageOptions.SvgImage = GetAccountingImage(ll);
                    var llItem = item;
                    // The lambda captures this iteration's item and entry, so each click passes
                    // its own element and entry to the callback.
                    llItem.Click += (sender, e) => { onClick(llItem, ll); };
                    yearElement.Elements.Add(llItem);
                }
            }

            _accordionControl1.EndUpdate();
        }

        private string RenderItemCaption(LLConfigStruct ll)
        {
            if (ll != null)
            {
                // The caption is the name, the short code in parentheses, a line break, and then
                // the status text from GetAccountingtatus.
                return ll.LLBez + " (" + ll.LLKuerzel + ") - " + Environment.NewLine +
                       GetAccountingtatus(ll);
            }

            return Resources.ReWeAccordioBuilder_RenderItemCaption__Kein_Kontoplan_;
        }

        private List<LLConfigStruct> OrderDescCurrentOnTop(List<LLConfigStruct> source)
        {
            // Dates are compared without their time parts. For example, entries for months 3, 5
            // and 4, with month 4 current, come out as 4, 5, 3.
            var first = source.FirstOrDefault(x => x.abrechnungsdatum.NoTime() == Lohnlauf.GetAbrechnungsDatum().NoTime());
            var orderByDescending = source.OrderByDescending(x => x.abrechnungsdatum).ToList();

            if (first == null)
                return orderByDescending;

            // Only the first matching entry moves to the top, and the others keep their descending
            // order.
            if (orderByDescending.Remove(first))
            {
                orderByDescending.Insert(0, first);
            }

            return orderByDescending;
        }

        private string GetAccountingtatus(LLConfigStruct ll)
        {
            // Only AKTIV and VORBEREITET have their own texts; every other Art, NACHTRAG included,
            // shows the Verarbeitet text.
            switch (ll.Art)
            {
                case (int)Laufart.AKTIV:
                    return Resources.MainAccountingForm_GetAccountingtatus_Aktiv;
                case (int)Laufart.VORBEREITET:
                    return Resources.MainAccountingForm_GetAccountingtatus_Vorbereitet;
                default:
                    return Resources.MainAccountingForm_GetAccountingtatus_Verarbeitet;
            }
        }

        private SvgImage GetAccountingImage(LLConfigStruct ll)
        {
            if (ll == null)
                return Resources.Warning;

            // When HatFibuDaten reports true for the entry's key_config, the lock icon is used
            // whatever the Art.
            if (_jahrFibu.HatFibuDaten(ll.key_config, null))
                return Resources.Lock;
            else
            {
                if (ll.Art < 3 || ll.Art == (int)Laufart.NACHTRAG)
                {
                    switch (ll.Art)
                    {
                        case (int)Laufart.AKTIV:
                            return Resources.flag_green;
                        case (int)Laufart.VORBEREITET:
                            return Resources.flag_yellow;
                        case (int)Laufart.VERARBEITET:
                            return Resources.flag_red;
                        case (int)Laufart.NACHTRAG:
                            return Resources.Lock;
                    }
                }
                
            }

            // Art values that match no case end here, and the item gets no image.
            return null;
        }
    }
}
