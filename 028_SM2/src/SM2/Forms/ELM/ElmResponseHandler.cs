/*
 * Replays one stored ELM status response against its result record. Handle first turns the saved
 * status response and the original declare-salary request back into objects, then reads the
 * plausibility state. If the notifications are plausible, it sends each job-state section for the
 * insurance types selected on the model to a response handler for that domain. Every path writes
 * into the same ElmResultModel (Status, Warnungen) and saves it through the ELMResult DAO. The two
 * objects read back are kept in fields so the per-domain lambdas can reach them, so Handle must
 * run before any private handler.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Commons;
using Commons.Exceptions;
using Commons.Service;
using NLog;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ;
using SM2.BIZ.Elm;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms.ELM.ResponseHandlers;
using Resources = SM2.Properties.Resources;

namespace SM2.Forms.ELM
{
    /// <summary>
    /// Each instance is bound to a single ElmResultModel and is meant for one Handle call; the
    /// fields set in Handle are shared by every private handler afterwards.
    /// </summary>
    internal class ElmResponseHandler
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Used to read stored XML strings into typed objects and to render error and fault details
        /// as text; Handle treats a null result from GetType as unreadable input.
        /// </summary>
        private readonly Utils20200220 _utils20200220;
        /// <summary>
        /// Every state handler and every catch block in Handle saves the model through this DAO, so
        /// the record is written once per handled entry.
        /// </summary>
        private readonly ELMResult _elmResultDao = Bootstrapper.GetInstance<ELMResult>();
        /// <summary>
        /// Used only by HandleTax to turn a converted canton value into the short name searched for
        /// in the model's institution reference.
        /// </summary>
        private readonly CantonService _cantonService = Bootstrapper.GetInstance<CantonService>();
        private readonly ElmTransmitterProvider _elmTransmitterProvider = Bootstrapper.GetInstance<ElmTransmitterProvider>();
        private readonly ElmResultModel _elmResultModel;
        /// <summary>
        /// Taken once from the provider at construction; the lambdas pass this field on to the
        /// domain handlers rather than their own transmitter parameter, which receives the same
        /// object.
        /// </summary>
        private readonly BrirelioTransmitter20200220 _transmitter;
        /// <summary>
        /// Null until Handle has read it back from ElmStatus.SalaryResponseObj.
        /// </summary>
        private GetStatusFromDeclareSalaryResponse _elmStatusResponse;
        /// <summary>
        /// Null until Handle has read it back from ElmStatus.OrgXML; the domain lambdas look up
        /// institution entries in it.
        /// </summary>
        private DeclareSalaryRequest _declareSalaryRequest;

        public ElmResponseHandler(ElmResultModel model)
        {
            _utils20200220 = new Utils20200220();
            _elmResultModel = model;
            // The active transmitter is chosen here, so a change of active transmitter after
            // construction does not affect this instance.
            _transmitter = _elmTransmitterProvider.GetActive();
        }

        public void Handle()
        {
            _elmStatusResponse = _utils20200220.GetType<GetStatusFromDeclareSalaryResponse>(_elmResultModel.ElmStatus.SalaryResponseObj);
            if (_elmStatusResponse == null)
            {
                Logger.Error($"SalaryResponseObj from status {_elmResultModel.ElmStatus.Id} cannot be deserialized:{ _elmResultModel.ElmStatus.SalaryResponseObj}");
                // Stops before anything is dispatched; the model is neither changed nor saved on
                // this path.
                throw new ManagedException("Daten können nicht gelesen werden gelesen werden");
            }

            _declareSalaryRequest = _utils20200220.GetType<DeclareSalaryRequest>(_elmResultModel.ElmStatus.OrgXML);
            if (_declareSalaryRequest == null)
            {
                Logger.Error($"OrgXML from status {_elmResultModel.ElmStatus.Id} cannot be deserialized:{ _elmResultModel.ElmStatus.OrgXML}");
                throw new ManagedException("SalaryRequest kann nicht gelesen werden");
            }

            // A missing plausibility item ends processing quietly: no status is set and nothing is
            // saved.
            if (_elmStatusResponse.PlausibilityState.Item == null)
            {
                Logger.Error("Response does not contains  PlausibilityState.Item, exiting");
                return;
            }

            if (_elmStatusResponse.PlausibilityState.Item is EmptyType)
            {
                // Only a debug entry is written for an empty item; no handler runs and the model
                // is not changed here.
                Logger.Debug("Response contains empty  PlausibilityState.Item -> processing");
            }
            else
            {
                if (!(_elmStatusResponse.PlausibilityState.Item is PlausibleNotificationsType plausibleNotificationsType))
                {
                    // Any item type other than PlausibleNotificationsType is only logged; the
                    // model stays as it was.
                    Logger.Error($"Expected type  PlausibilityState.Item -> PlausibleNotificationsType but got {_elmStatusResponse.PlausibilityState.Item.GetType()}");
                }
                else
                {
                    var jobStateType = plausibleNotificationsType.JobState;
                    // Warnings are cleared before dispatch, so the text saved afterwards comes
                    // only from this run; the cleared value reaches storage only when some handler
                    // or catch block saves.
                    _elmResultModel.Warnungen = null;

                    try
                    {
                        // Each insurance type is tested independently in this fixed order, so a
                        // model that matches several types runs several handlers on the same
                        // model, and the last one to write Status and Warnungen decides what is
                        // stored.
                        if (_elmResultModel.VersicherungsTyp.IsOfType(BrirelioAuswahl.AHV))
                            HandleAHV(jobStateType.AHVAVS);

                        if (_elmResultModel.VersicherungsTyp.IsOfType(BrirelioAuswahl.FAK))
                            HandleFAK(jobStateType.FAKCAF);

                        if (_elmResultModel.VersicherungsTyp.IsOfType(BrirelioAuswahl.BVG))
                            HandleBVG(jobStateType.BVGLPP);

                        if (_elmResultModel.VersicherungsTyp.IsOfType(BrirelioAuswahl.KTG))
                            HandleKTG(jobStateType.KTGAMC);

                        if (_elmResultModel.VersicherungsTyp.IsOfType(BrirelioAuswahl.Statistics))
                            HandleStatistics(jobStateType.Statistic);

                        if (_elmResultModel.VersicherungsTyp.IsOfType(BrirelioAuswahl.Steuer))
                            HandleTax(jobStateType.Tax);

                        if (_elmResultModel.VersicherungsTyp.IsOfType(BrirelioAuswahl.QuellenstBundes))
                            HandleTaxAtSource(jobStateType.TaxAtSource);

                        if (_elmResultModel.VersicherungsTyp.IsOfType(BrirelioAuswahl.TaxCrossborder))
                            HandleCrossBorder(jobStateType.TaxCrossborder);

                        if (_elmResultModel.VersicherungsTyp.IsOfType(BrirelioAuswahl.UVG))
                            HandleUVG(jobStateType.UVGLAA);

                        if (_elmResultModel.VersicherungsTyp.IsOfType(BrirelioAuswahl.UVGZ))
                            HandleUVGZ(jobStateType.UVGZLAAC);
                    }

                    catch (FaultException<SalaryDeclarationFaultType> fault)
                    {
                        // This typed fault must be caught before the plain FaultException it
                        // derives from; its detail is rendered to text. Any exception here also
                        // skips the insurance types that come later in the sequence.
                        _elmResultModel.Status = Resources.DlgMessageHandler_Fehler;
                        _elmResultModel.Warnungen = _utils20200220.GetSalaryDeclarationFault(fault);
                        _elmResultDao.Save(_elmResultModel);
                    }

                    catch (FaultException e)
                    {
                        // Service faults without a typed detail keep only their message as the
                        // warning.
                        _elmResultModel.Status = Resources.DlgMessageHandler_Fehler;
                        _elmResultModel.Warnungen = e.Message;
                        _elmResultDao.Save(_elmResultModel);
                    }

                    catch (Exception e)
                    {
                        // Anything else thrown by a domain handler, including a thrown
                        // ArgumentOutOfRangeException for an unknown state, is recorded as an
                        // error and saved.
                        _elmResultModel.Status = Resources.DlgMessageHandler_Fehler;
                        _elmResultModel.Warnungen = e.Message;
                        _elmResultDao.Save(_elmResultModel);
                    }

                }
            }
        }

        /// <summary>
        /// Only entries whose institutionIDRef equals the model's reference are handled. For
        /// example, with entries referring to A and B and a model reference of B, only the second
        /// entry is processed and saved.
        /// </summary>
        private void HandleTaxAtSource(WorkingStateMultiType[] items)
        {
            if (items.IsNullOrEmpty())
            {
                return;
            }
            Logger.Debug("Handling TaxAtSource");
            foreach (var item in items)
            {
                if (item.institutionIDRef != _elmResultModel.InstitutionIDRef)
                {
                    continue;
                }
                HandleMultiStateWorkingType(item, (transmitter, req, srt, result) =>
                {
                    // The original request's TaxAtSource entry with the same institution id is
                    // looked up; if none matches, null is passed on to the handler unchanged.
                    var a = _declareSalaryRequest.SalaryDeclaration.Company.Institutions.TaxAtSource.ToList();
                    var b = a.FirstOrDefault(x => x.institutionID == item.institutionIDRef);
                    new TaxAtSourceResponseHandler(_transmitter, _declareSalaryRequest, b, srt, result).Handle();
                });
            }

        }

        /// <summary>
        /// Follows the same filter-then-dispatch pattern as HandleTaxAtSource, using the request's
        /// UVGZLAAC institutions.
        /// </summary>
        private void HandleUVGZ(WorkingStateMultiType[] items)
        {
            if (items.IsNullOrEmpty())
            {
                return;
            }
            Logger.Debug("Handling UVGZLAAC");
            foreach (var item in items)
            {
                if (item.institutionIDRef != _elmResultModel.InstitutionIDRef)
                {
                    continue;
                }
                HandleMultiStateWorkingType(item, (transmitter, req, srt, result) =>
                {
                    // Finds the request's UVGZLAAC entry for the matched reference, or null when
                    // the request has no such entry.
                    var a = _declareSalaryRequest.SalaryDeclaration.Company.Institutions.UVGZLAAC.ToList();
                    var b = a.FirstOrDefault(x => x.institutionID == item.institutionIDRef);
                    new UvgzResponseHandler(_transmitter, _declareSalaryRequest, b, srt, result).Handle();
                });
            }
        }

        /// <summary>
        /// Same pattern for the UVGLAA section, matched by exact institution reference.
        /// </summary>
        private void HandleUVG(WorkingStateMultiType[] items)
        {
            if (items.IsNullOrEmpty())
            {
                return;
            }
            Logger.Debug("Handling UVGLAA");
            foreach (var item in items)
            {
                if (item.institutionIDRef != _elmResultModel.InstitutionIDRef)
                {
                    continue;
                }
                HandleMultiStateWorkingType(item, (transmitter, req, srt, result) =>
                {
                    // Finds the request's UVGLAA entry for the matched reference, or null when the
                    // request has no such entry.
                    var a = _declareSalaryRequest.SalaryDeclaration.Company.Institutions.UVGLAA.ToList();
                    var b = a.FirstOrDefault(x => x.institutionID == item.institutionIDRef);
                    new UvgResponseHandler(_transmitter, _declareSalaryRequest, b, srt, result).Handle();
                });
            }
        }

        /// <summary>
        /// Same pattern for the TaxCrossborder section, matched by exact institution reference.
        /// </summary>
        private void HandleCrossBorder(WorkingStateMultiType[] items)
        {
            if (items.IsNullOrEmpty())
            {
                return;
            }
            Logger.Debug("Handling TaxCrossborder");
            foreach (var item in items)
            {
                if (item.institutionIDRef != _elmResultModel.InstitutionIDRef)
                {
                    continue;
                }
                HandleMultiStateWorkingType(item, (transmitter, req, srt, result) =>
                {
                    var a = _declareSalaryRequest.SalaryDeclaration.Company.Institutions.TaxCrossborder.ToList();
                    var b = a.FirstOrDefault(x => x.institutionID == item.institutionIDRef);
                    new TaxCrossBorderResponseHandler(_transmitter, _declareSalaryRequest, b, srt, result).Handle();
                });
            }

        }

        /// <summary>
        /// Tax entries are matched by canton rather than by institution id: an entry is handled
        /// when its canton converts to a value and that canton's short name occurs anywhere inside
        /// the model's InstitutionIDRef.
        /// </summary>
        private void HandleTax(TaxWorkingStateType[] items)
        {
            if (items.IsNullOrEmpty())
            {
                return;
            }
            Logger.Debug("Handling Tax");
            foreach (var item in items)
            {
                // The converted canton is nullable; entries whose canton does not convert fail the
                // HasValue test below and are skipped.
                var canton = TypeConverters.ConvertCantonAndEx(item.canton);
                var shortCantonName = _cantonService.GetCantonShortName((int?)canton);

                if (canton.HasValue && !shortCantonName.IsNullOrEmpty() && _elmResultModel.InstitutionIDRef.Contains(shortCantonName))
                {
                    HandleTaxWorkingStateType(item, (transmitter, req, srt, result) =>
                    {
                        // Value throws if the canton does not convert. That cannot happen after
                        // the check above, and any throw here would be caught inside
                        // HandleTaxWorkingStateType anyway.
                        CantonAddressType canto = TypeConverters.ConvertCanton(item.canton).Value;
                        new TaxResponseHandler(_transmitter, _declareSalaryRequest, canto, srt, result).Handle();
                    });
                }
            }
        }
        /// <summary>
        /// Statistics arrive as a single entry with no institution reference, so it is handled
        /// without any filtering.
        /// </summary>
        private void HandleStatistics(WorkingStateType item)
        {
            if (item == null)
            {
                return;
            }

            Logger.Debug("Handling Statistics");
            HandleWorkingStateType(item, (transmitter, req, srt, result) =>
            {
                new StatisticResponseHandler(_transmitter, _declareSalaryRequest, srt, result).Handle();
            });
        }

        /// <summary>
        /// Same pattern for the KTGAMC section, matched by exact institution reference.
        /// </summary>
        private void HandleKTG(WorkingStateMultiType[] items)
        {
            if (items.IsNullOrEmpty())
            {
                return;
            }
            Logger.Debug("Handling KTGAMC");
            foreach (var item in items)
            {
                if (item.institutionIDRef != _elmResultModel.InstitutionIDRef)
                {
                    continue;
                }
                HandleMultiStateWorkingType(item, (transmitter, req, srt, result) =>
                {
                    // Finds the request's KTGAMC entry for the matched reference, or null when the
                    // request has no such entry.
                    var a = _declareSalaryRequest.SalaryDeclaration.Company.Institutions.KTGAMC.ToList();
                    var b = a.FirstOrDefault(x => x.institutionID == item.institutionIDRef);
                    new KtgResponseHandler(_transmitter, _declareSalaryRequest, b, srt, result).Handle();
                });
            }

        }

        /// <summary>
        /// Converts one tax entry's state into the model's Status and saves it. Unlike the other
        /// state handlers, exceptions from the success action are caught here, so a failing tax
        /// handler is recorded and saved without stopping later entries or types.
        /// </summary>
        private void HandleTaxWorkingStateType(TaxWorkingStateType item, Action<BrirelioTransmitter20200220, DeclareSalaryRequest, TaxStateSuccessType, ElmResultModel> action)
        {
            switch (item.ItemElementName)
            {
                case ItemChoiceType10.Error:
                    Logger.Debug("Error Type");
                    _elmResultModel.Status = Resources.DlgMessageHandler_Fehler;
                    // The status is set to error even when the item carries no ErrorResponseType;
                    // warnings are then left as they were.
                    if (item.Item is ErrorResponseType errorResponseType)
                    {
                        _elmResultModel.Warnungen = _utils20200220.RenderErrors(errorResponseType);
                    }

                    break;
                case ItemChoiceType10.Ignored:
                    Logger.Debug("Ignored Type");
                    _elmResultModel.Status = Resources.DlgMessageHandler_Ignoriert;
                    break;
                case ItemChoiceType10.Processing:
                    Logger.Debug("Processing Type");
                    _elmResultModel.Status = Resources.DlgMessageHandler_Verarbeitung;
                    break;
                case ItemChoiceType10.Success:
                    Logger.Debug("Success Type");
                    if (item.Item is TaxStateSuccessType success)
                    {
                        try
                        {
                            // The action receives the shared transmitter, request and model
                            // together with the typed success payload.
                            action?.Invoke(_transmitter, _declareSalaryRequest, success, _elmResultModel);
                        }
                        catch (Exception e)
                        {
                            _elmResultModel.Status = Resources.DlgMessageHandler_Fehler;
                            _elmResultModel.Warnungen = e.Message;
                        }

                    }
                    else
                    {
                        Logger.Error($"Success Type but response is {item.Item.GetType()}");
                    }

                    break;
                default:

                    // An unknown element name throws before the save below; the exception reaches
                    // Handle, which records it as an error and saves.
                    throw new ArgumentOutOfRangeException();
            }

            // Reached for every known state, so each handled tax entry writes the model once.
            _elmResultDao.Save(_elmResultModel);
        }

        /// <summary>
        /// Same pattern for the FAKCAF section, matched by exact institution reference.
        /// </summary>
        private void HandleFAK(WorkingStateMultiType[] items)
        {
            if (items.IsNullOrEmpty())
            {
                return;
            }
            Logger.Debug("Handling FAKCAF");
            foreach (var item in items)
            {
                if (item.institutionIDRef != _elmResultModel.InstitutionIDRef)
                {
                    continue;
                }
                HandleMultiStateWorkingType(item, (transmitter, req, srt, result) =>
                {
                    // Finds the request's FAKCAF entry for the matched reference, or null when the
                    // request has no such entry.
                    var a = _declareSalaryRequest.SalaryDeclaration.Company.Institutions.FAKCAF.ToList();
                    var b = a.FirstOrDefault(x => x.institutionID == item.institutionIDRef);
                    new FakResponseHandler(_transmitter, _declareSalaryRequest, b, srt, result).Handle();
                });
            }
        }

        /// <summary>
        /// Same pattern for the BVGLPP section, matched by exact institution reference.
        /// </summary>
        private void HandleBVG(WorkingStateMultiType[] items)
        {
            if (items.IsNullOrEmpty())
            {
                return;
            }
            Logger.Debug("Handling BVGLPP");
            foreach (var item in items)
            {
                if (item.institutionIDRef != _elmResultModel.InstitutionIDRef)
                {
                    continue;
                }
                HandleMultiStateWorkingType(item, (transmitter, req, srt, result) =>
                {
                    // Finds the request's BVGLPP entry for the matched reference, or null when the
                    // request has no such entry.
                    var a = _declareSalaryRequest.SalaryDeclaration.Company.Institutions.BVGLPP.ToList();
                    var b = a.FirstOrDefault(x => x.institutionID == item.institutionIDRef);
                    new BvgResponseHandler(_transmitter, _declareSalaryRequest, b, srt, result).Handle();
                });
            }
        }

        /// <summary>
        /// Same pattern for the AHVAVS section; it is the first type checked in Handle.
        /// </summary>
        private void HandleAHV(WorkingStateMultiType[] items)
        {
            if (items.IsNullOrEmpty())
            {
                return;
            }
            Logger.Debug("Handling AHVAVS");
            foreach (var item in items)
            {
                if (item.institutionIDRef != _elmResultModel.InstitutionIDRef)
                {
                    continue;
                }
                HandleMultiStateWorkingType(item, (transmitter, req, srt, result) =>
                {
                    // Finds the request's AHVAVS entry for the matched reference, or null when the
                    // request has no such entry.
                    var a = _declareSalaryRequest.SalaryDeclaration.Company.Institutions.AHVAVS.ToList();
                    var b = a.FirstOrDefault(x => x.institutionID == item.institutionIDRef);
                    new AhvResponseHandler(_transmitter, _declareSalaryRequest, b, srt, result).Handle();
                });
            }


        }

        /// <summary>
        /// Converts one multi-institution entry's state into the model's Status. Exceptions from
        /// the success action are not caught here: they skip the save below and end the whole
        /// dispatch in Handle, whose catch blocks record and save them.
        /// </summary>
        private void HandleMultiStateWorkingType(WorkingStateMultiType item, Action<BrirelioTransmitter20200220, DeclareSalaryRequest, SuccessResponseType, ElmResultModel> action)
        {
            switch (item.ItemElementName)
            {
                case ItemChoiceType9.Error:
                    Logger.Debug("Error Type");
                    _elmResultModel.Status = Resources.DlgMessageHandler_Fehler;
                    if (item.Item is ErrorResponseType errorResponseType)
                    {
                        _elmResultModel.Warnungen = _utils20200220.RenderErrors(errorResponseType);
                    }
                    _elmResultModel.Status = Resources.DlgMessageHandler_Fehler;
                    break;
                case ItemChoiceType9.Processing:
                    Logger.Debug("Processing Type");
                    _elmResultModel.Status = Resources.DlgMessageHandler_Verarbeitung;
                    break;
                case ItemChoiceType9.Ignored:
                    Logger.Debug("Ignored Type");
                    _elmResultModel.Status = Resources.DlgMessageHandler_Ignoriert;
                    break;
                case ItemChoiceType9.Success:
                    Logger.Debug("Success Type");
                    // Only a SuccessResponseType payload is passed to the domain handler; any
                    // other payload under a success name is logged and the model is saved
                    // unchanged.
                    if (item.Item is SuccessResponseType success)
                    {
                        action?.Invoke(_transmitter, _declareSalaryRequest, success, _elmResultModel);
                    }
                    else
                    {
                        Logger.Error($"Success Type but response is {item.Item.GetType()}");
                    }
                    break;
                default:

                    throw new ArgumentOutOfRangeException();
            }

            // Runs after every known state, so Status changes from error, processing and ignored
            // entries are always stored.
            _elmResultDao.Save(_elmResultModel);
        }

        /// <summary>
        /// Same state mapping as the multi-institution version, for the single Statistics entry,
        /// which shares the ItemChoiceType9 element names; exceptions from the action also
        /// propagate to Handle here.
        /// </summary>
        private void HandleWorkingStateType(WorkingStateType item, Action<BrirelioTransmitter20200220, DeclareSalaryRequest, SuccessResponseType, ElmResultModel> action)
        {
            switch (item.ItemElementName)
            {
                case ItemChoiceType9.Error:
                    Logger.Debug("Error Type");
                    _elmResultModel.Status = Resources.DlgMessageHandler_Fehler;
                    if (item.Item is ErrorResponseType errorResponseType)
                    {
                        _elmResultModel.Warnungen = _utils20200220.RenderErrors(errorResponseType);
                    }

                    break;
                case ItemChoiceType9.Ignored:
                    Logger.Debug("Ignored Type");
                    _elmResultModel.Status = Resources.DlgMessageHandler_Ignoriert;
                    break;
                case ItemChoiceType9.Processing:
                    Logger.Debug("Processing Type");
                    _elmResultModel.Status = Resources.DlgMessageHandler_Verarbeitung;
                    break;
                case ItemChoiceType9.Success:
                    Logger.Debug("Success Type");
                    if (item.Item is SuccessResponseType success)
                    {
                        action?.Invoke(_transmitter, _declareSalaryRequest, success, _elmResultModel);
                    }
                    else
                    {
                        Logger.Error($"Success Type but response is {item.Item.GetType()}");
                    }

                    break;
                default:

                    throw new ArgumentOutOfRangeException();
            }
            // Saves the model after each known state; an unknown state throws before this point.
            _elmResultDao.Save(_elmResultModel);
        }
    }
}
