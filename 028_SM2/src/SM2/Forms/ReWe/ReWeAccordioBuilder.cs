/*
 * Fills a DevExpress accordion with chart entries loaded through FibuConfigBasis, one group per
 * year of abrechnungsdatum with the newest year first, and then selects one entry. FillAccordion
 * must run before SelectActiveOne, because it loads _datasource and creates the year groups that
 * the selection searches. Elements already in the control when it is constructed are kept as a
 * header and added back on every fill. Each item carries its LLConfigStruct in Tag and passes
 * clicks to the caller's callback. GetSelected returns the entry chosen by the last Build.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Navigation;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using Commons;
using SM2.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SM2.Forms.ReWe
{
    internal   class ReWeAccordioBuilder
    {
        List<LLConfigStruct> _datasource;
        LLConfigStruct _model;
        readonly AccordionControl _accordionControl1;
        /// <summary>
        /// Copy of the control's elements taken at construction; it stays null when the control
        /// starts empty, and then no header is added back.
        /// </summary>
        private readonly List<AccordionControlElement> _header;
        private readonly FibuConfigBasis _fibuConfigBasisDao = Bootstrapper.GetInstance<FibuConfigBasis>();
        private readonly JahrFibu _jahrFibu = Bootstrapper.GetInstance<JahrFibu>();

        public ReWeAccordioBuilder(AccordionControl accordionControl)
        {
             _accordionControl1 = accordionControl;
            if (_accordionControl1.Elements.Any())
            {
                _header = new List<AccordionControlElement>();
                _header.AddRange(_accordionControl1.Elements);
            }
        }
        public void Build(int maxVisibleItems, Action<AccordionControlElement,LLConfigStruct> onClick)
        {
            FillAccordion(maxVisibleItems, onClick);
            SelectActiveOne();
        }

        public LLConfigStruct GetSelected()
        {
            return _model;
        }

        private void SelectActiveOne()
        {
            // Takes the first entry whose aktiv equals 1, otherwise the last entry in loaded
            // order; when no data is loaded, nothing is selected.
            _model = _datasource.FirstOrDefault(x => x.aktiv == 1)
                     ?? _datasource.LastOrDefault();

            if (_model == null)
                return;

            // Year groups are matched by their caption, so this depends on the group Text being
            // exactly the year written in FillAccordion, such as "2024".
            var year = _accordionControl1.Elements.FirstOrDefault(x=>x.Style == ElementStyle.Group && x.Text == _model.abrechnungsdatum.Year.ToString());
            if (year == null)
                return;

            _accordionControl1.ExpandElement(year);
            // If no item in that year has the same key_config, this falls back to the first
            // top-level Item element, which may be a header element.
            var selectedElement = year.Elements.FirstOrDefault(x => x.Style == ElementStyle.Item
                                                                    && x.Tag is LLConfigStruct c 
                                                                    && c.key_config == _model.key_config) ??
                                  _accordionControl1.Elements.FirstOrDefault(x => x.Style == ElementStyle.Item);


            _accordionControl1.SelectedElement = selectedElement;
            _accordionControl1.SelectElement(selectedElement);
            _accordionControl1.Refresh();
        }

        private void FillAccordion(int maxVisibleItems, Action<AccordionControlElement, LLConfigStruct> onClick)
        {
            _datasource = _fibuConfigBasisDao.GetData(maxVisibleItems);
            _model = _fibuConfigBasisDao.GetActive();

            _accordionControl1.BeginUpdate();
            // Grouping and then ordering by descending key puts 2024 before 2023; each year's
            // entries are kept as a list for OrderDescCurrentOnTop.
            var groupedByYear = _datasource.GroupBy(x => x.abrechnungsdatum.Year)
                                            .ToDictionary(x => x.Key, y => y.ToList())
                                            .OrderByDescending(x => x.Key);

            // Everything is cleared, including the header, so calling Build again does not stack
            // duplicate elements.
            _accordionControl1.Elements.Clear();

            if (_header.IsNotNullOrEmpty())
                _accordionControl1.Elements.AddRange(_header.ToArray());

            foreach (var entry in groupedByYear)
            {
                var accordioYear = new AccordionControlElement(ElementStyle.Group)
                {
                    Text = entry.Key.ToString()
                };
                _accordionControl1.Elements.Add(accordioYear);

                foreach (var ll in OrderDescCurrentOnTop(entry.Value))
                {
                    var accordioItem = new AccordionControlElement(ElementStyle.Item)
                    {
                        Text = RenderItemCaption(ll),
                        Tag = ll
                    };
                        
                    accordioItem.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
                    accordioItem.ImageOptions.SvgImage = GetAccountingImage(ll);
                    // The handler captures accordioItem and ll declared inside the loop, so each
                    // item reports its own entry.
                    accordioItem.Click += (sender, e) => {
                        onClick(accordioItem, ll);
                    };

                    accordioYear.Elements.Add(accordioItem);
                }
            }

            _accordionControl1.EndUpdate();
        }

        private string RenderItemCaption(LLConfigStruct ll)
        {
            return ll != null
                ? $"{ll.LLBez} ({ll.LLKuerzel}) - {Environment.NewLine}{GetAccountingtatus(ll)}"
                : Resources.ReWeAccordioBuilder_RenderItemCaption__Kein_Kontoplan_;
            
        }

        private List<LLConfigStruct> OrderDescCurrentOnTop(List<LLConfigStruct> source)
        {
            // Compares dates with the time part removed against the current accounting date from
            // Lohnlauf.
            var currentAbrDate = source.FirstOrDefault(x => x.abrechnungsdatum.NoTime() == BIZ.Lohnlauf.GetAbrechnungsDatum().NoTime());
            var result = source.OrderByDescending(x => x.abrechnungsdatum).ToList();

            if (currentAbrDate == null)
                return result;

            // Example: entries for March, February and January, with February current, end up
            // ordered February, March, January.
            if (result.Remove(currentAbrDate))
            {
                result.Insert(0, currentAbrDate);
            }
            return result;
        }

        private string GetAccountingtatus(LLConfigStruct ll)
        {
            switch (ll.Art)
            {
                // Art 0 and 1 have their own texts; every other value, including 2 and 9, gets the
                // last one.
                case 0: return Resources.MainAccountingForm_GetAccountingtatus_Aktiv;
                case 1: return Resources.MainAccountingForm_GetAccountingtatus_Vorbereitet;
                default: return Resources.MainAccountingForm_GetAccountingtatus_Verarbeitet;
            }
        }

        private SvgImage GetAccountingImage(LLConfigStruct ll)
        {
            if (ll == null)
                return Resources.Warning;

            // Existing Fibu data for the key_config takes precedence over Art, so such entries
            // show a lock whatever their Art.
            if (_jahrFibu.HatFibuDaten(ll.key_config, null))
                return Resources.Lock;

            if (ll.Art < 3 || ll.Art == 9)
            {
                switch (ll.Art)
                {
                    case 0:
                        return Resources.flag_green;
                    case 1:
                        return Resources.flag_yellow;
                    case 2:
                        return Resources.flag_red;
                    case 9:
                        return Resources.Lock;
                }
            }

            // Any other Art value, such as 3, gets no icon.
            return null;
        }


    }
}
