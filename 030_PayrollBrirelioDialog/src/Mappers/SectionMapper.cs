/*
 * Groups paragraph view models into section view models. Map creates one SectionViewModel for each
 * section DTO, keyed by its sectionID, plus a headless section under a fixed key. It then maps
 * each paragraph and files it under the section it refers to, falling back to the headless one.
 * UpdateModel flattens the paragraphs of all sections and lets the paragraph mapper write answers
 * back by Id.
 */
using NLog;
using Payroll.Brirelio.Dialog.API;
using Payroll.Brirelio.Dialog.ViewModels;
using Payroll.Brirelio.Model;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.Brirelio.Dialog.Mappers
{
    public class SectionMapper : ISectionMapper
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly IParagraphMapper _paragraphMapper;

        /// <summary>
        /// Internal dictionary key for the headless section; a section DTO whose sectionID equals
        /// this key makes Add throw.
        /// </summary>
        private const string _sectionlessParagraphsKey = "paragraphs-withouts-sections";

        public SectionMapper(IParagraphMapper paragraphMapper)
        {
            _paragraphMapper = paragraphMapper;
        }

        public List<SectionBaseViewModel> Map(IEnumerable<SectionType> sectionsDtos, IEnumerable<ParagraphType> paragraphsDtos)
        {
            var maps = new Dictionary<string, SectionBaseViewModel>
            {
                { _sectionlessParagraphsKey, new HeadlessSectionViewModel() },
            };

            if (sectionsDtos != null)
            {
                foreach (var sectionDto in sectionsDtos)
                {
                    var sectionViewModel = new SectionViewModel
                    {
                        Heading = sectionDto.Heading,
                        Description = sectionDto.Description
                    };

                    // Dictionary.Add throws ArgumentException for a repeated sectionID and
                    // ArgumentNullException for a null one.
                    maps.Add(sectionDto.sectionID, sectionViewModel);
                }
            }

            // Unlike sectionsDtos, paragraphsDtos has no null check, so it must be supplied.
            foreach (var paragraphDto in paragraphsDtos)
            {
                var paragraph = _paragraphMapper.Map(paragraphDto);
                if (paragraph == null)
                {
                    continue;
                }

                if (string.IsNullOrEmpty(paragraphDto.sectionIDRef))
                {
                    maps[_sectionlessParagraphsKey].Paragraphs.Add(paragraph);
                }
                else if (maps.ContainsKey(paragraphDto.sectionIDRef))
                {
                    maps[paragraphDto.sectionIDRef].Paragraphs.Add(paragraph);
                }
                else
                {
                    // For example, a paragraph that refers to section "B" when only section "A"
                    // was sent is placed in the headless section.
                    Logger.Warn($"Paragraph id={paragraphDto.ID} has a reference to section id: {paragraphDto.sectionIDRef} which is missing in dto, paragraph will be shown without section");
                    maps[_sectionlessParagraphsKey].Paragraphs.Add(paragraph);
                }
            }

            // The headless section is kept only when at least one paragraph landed in it.
            if (!maps[_sectionlessParagraphsKey].Paragraphs.Any())
            {
                maps.Remove(_sectionlessParagraphsKey);
            }

            return maps.Values.ToList();
        }

        public void UpdateModel(IEnumerable<ParagraphType> allParagraphsDtos, IEnumerable<SectionBaseViewModel> sectionViewModels)
        {
            // The flattened list includes paragraphs of the headless section, so paragraphs
            // without a section are also written back.
            var paragraphsVMs = sectionViewModels.SelectMany(x => x.Paragraphs);

            _paragraphMapper.UpdateModel(allParagraphsDtos, paragraphsVMs);
        }
    }
}
