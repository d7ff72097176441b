/*
 * Converts paragraph DTOs into view models and later writes answers back to them. Map dispatches
 * on the DTO's Item to the answer mapper or the value mapper, or builds a plain base view model
 * when Item is null, and then copies Label and ID onto the result. UpdateModel pairs each DTO with
 * the view model of the same Id and passes answer paragraphs to the answer mapper; value
 * paragraphs and paragraphs without an item are not written back.
 */
using Commons.Exceptions;
using NLog;
using Payroll.Brirelio.Dialog.API;
using Payroll.Brirelio.Dialog.ViewModels;
using Payroll.Brirelio.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.Brirelio.Dialog.Mappers
{
    public class ParagraphMapper : IParagraphMapper
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly IParagraphValueMapper _paragraphValueMapper;
        private readonly IParagraphAnswerMapper _paragraphAnswerMapper;

        public ParagraphMapper(IParagraphValueMapper paragraphValueMapper,
                               IParagraphAnswerMapper paragraphAnswerMapper)
        {
            _paragraphValueMapper = paragraphValueMapper;
            _paragraphAnswerMapper = paragraphAnswerMapper;
        }

        public BaseParagraphViewModel Map(ParagraphType paragraphDto)
        {
            BaseParagraphViewModel baseParagraphViewModel;

            switch (paragraphDto.Item)
            {
                case ParagraphAnswerType answer:
                    baseParagraphViewModel = _paragraphAnswerMapper.Map(answer);
                    break;

                case ParagraphValueType value:
                    baseParagraphViewModel = _paragraphValueMapper.Map(value);
                    break;

                case null:
                    baseParagraphViewModel = new BaseParagraphViewModel();
                    break;

                default:
                    // Any Item type other than answer, value or null ends here, so a new DTO item
                    // type needs its own case and mapper.
                    throw new NotSupportedException("Missing mapper for unknow ParagraphType");
            }

            // Label and Id are set after the sub-mapper returns, so sub-mappers don't copy them;
            // Id is the key UpdateModel later matches on.
            baseParagraphViewModel.Label = paragraphDto.Label;
            baseParagraphViewModel.Id = paragraphDto.ID;
            return baseParagraphViewModel;
        }

        public void UpdateModel(IEnumerable<ParagraphType> paragraphsDtos, IEnumerable<BaseParagraphViewModel> paragraphViewModels)
        {
            foreach (var paragraphDto in paragraphsDtos)
            {
                Logger.Debug($"Updating model: paragraph {paragraphDto.ID}");
                // Duplicate ids make the match ambiguous and stop the whole update with a
                // ManagedException. The view-model sequence is enumerated twice for each DTO, so a
                // lazy sequence is evaluated again each time.
                if (paragraphViewModels.Count(vm => vm.Id == paragraphDto.ID) > 1)
                {
                    throw new ManagedException($"Multiple paragraphViewModels with id:{paragraphDto.ID} ");
                }

                var viewModel = paragraphViewModels.SingleOrDefault(vm => vm.Id == paragraphDto.ID);

                // A DTO with no matching view model is logged and skipped, and its DTO stays
                // unchanged; the update does not fail.
                if (viewModel == null)
                {
                    Logger.Error($"Missing viewModel for paragraph id: {paragraphDto.ID}, pargraph value won't be properly set");
                }
                else
                {
                    UpdateModel(paragraphDto, viewModel);
                }
            }
        }

        private void UpdateModel(ParagraphType paragraphDto, BaseParagraphViewModel paragraphViewModel)
        {
            if (paragraphDto.Item is ParagraphAnswerType answerType)
            {
                _paragraphAnswerMapper.UpdateModel(answerType, paragraphViewModel);
                return;
            }
        }
    }
}
