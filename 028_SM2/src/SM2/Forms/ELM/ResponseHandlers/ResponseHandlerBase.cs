/*
 * Follows up a DeclareSalary submission. From the srt and tsst success payloads, either of which
 * may be null, it fetches dialogs or results from the transmitter and records progress on one
 * ElmResultModel. Handle is the only public entry; it fixes the domain through the subclass hook,
 * then runs the srt path before the tsst path. Dialog responses pass through ProcessResponse into
 * StartDialogMessagesProcess. That method shows each DialogMessage to the user and repeats
 * ReplyDialog calls until no messages come back, processing is reported, or an error occurs. A
 * reply left in processing is stored serialized on the result, so a later Handle call resumes it
 * through RestartPollingProcess.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.OperationResult;
using NLog;
using Payroll.Brirelio.Common;
using Payroll.Brirelio.Dialog;
using Payroll.Brirelio.Dialog.Extensions;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace SM2.Forms.ELM.ResponseHandlers
{
    // 010 declares an older GetResultFromDeclareSalaryResponse in the global namespace, and Commons has a Utils too
    using GetResultFromDeclareSalaryResponse = Payroll.Brirelio.Model.GetResultFromDeclareSalaryResponse;
    using Utils = Payroll.Brirelio.Common.Utils;

    /// <summary>
    /// Subclasses supply only the domain identification through GetDomainIdentificationType. Every
    /// request this class builds reuses that one DomainIdentificationType object, whose Item
    /// receives the credentials of whichever payload branch runs. An instance holds the state of
    /// one submission and is driven through Handle. The private methods all read and write the
    /// shared _elmResult and _domain fields, and _domain is assigned only in Handle, so the rest of
    /// the flow depends on Handle running first.
    /// </summary>
    public abstract class ResponseHandlerBase
    {
        /// <summary>
        /// Shared by all instances. The log lines carry the RequestID of the original declaration,
        /// which ties entries to one submission.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Performs every remote call made here: GetDialog, ReplyDialog and
        /// GetResultFromDeclareSalary. The calls return their responses directly, and no exception
        /// is caught anywhere in this class. Whatever a call throws propagates out of Handle,
        /// leaving the store with whatever was saved before the call.
        /// </summary>
        private readonly BrirelioTransmitter20200220 _transmitter;
        /// <summary>
        /// Created per handler in the constructor. It serializes messages to XML with the 20200220
        /// namespaces, loads stored XML back into typed objects through GetType&lt;T&gt;, and
        /// renders ErrorResponseType into text. CreateRequestContext is called statically on the
        /// type instead of on this instance.
        /// </summary>
        private readonly Utils20200220 _utils20200220;
        /// <summary>
        /// Resolved from the Bootstrapper container when the handler is constructed, because field
        /// initializers run before the constructor body. Many changes to _elmResult are made in
        /// memory first and reach the store only through a later Save on this DAO, such as the one
        /// at the end of ProcessResponse or at the end of a payload branch.
        /// </summary>
        private readonly ELMResult _elmResultDao = Bootstrapper.GetInstance<ELMResult>();
        /// <summary>
        /// Receives one ElmDialogModel per answered DialogMessage. Each row holds the ResponseID of
        /// the GetDialog response, the RequestID of the reply request, the StoryID and the message
        /// XML. The second Save argument is passed as null.
        /// </summary>
        private readonly ELMDialogDao _elmDialogDao= Bootstrapper.GetInstance<ELMDialogDao>(); 
        /// <summary>
        /// Shows a DialogMessage and returns the WinForms DialogResult together with an error flag,
        /// which HandleDialog turns into a process state. Through this factory the flow involves
        /// user interaction.
        /// </summary>
        private readonly BrirelioDialogFactory _brirelioDialogFactory = Bootstrapper.GetInstance<BrirelioDialogFactory>();
        /// <summary>
        /// The original submission. Only its RequestContext is used: it is the source for every new
        /// RequestContext created here and supplies the RequestID in log lines. It is dereferenced
        /// in Handle's first statement, so neither it nor its RequestContext may be null.
        /// </summary>
        private readonly DeclareSalaryRequest _declareSalaryRequest;
        /// <summary>
        /// Payload checked by HandleSrt; a null value skips that path. Its DialogAndResult, Result
        /// and CompletionAndResult members are tested in that order, and only the first non-null
        /// one is handled.
        /// </summary>
        private readonly SuccessResponseType _srt;
        /// <summary>
        /// Payload checked by HandleTsst, with the same null rule and the same order of
        /// DialogAndResult, Result and CompletionAndResult as the srt payload.
        /// </summary>
        private readonly TaxStateSuccessType _tsst;
        /// <summary>
        /// The record of this submission, changed by nearly every method and written through
        /// _elmResultDao. Its ReplyRequest and ReplyResponse hold the serialized reply exchange
        /// that isReplyProcessingPending and RestartPollingProcess read back on a later run.
        /// </summary>
        private readonly ElmResultModel _elmResult;
        /// <summary>
        /// Not readonly because Handle assigns it. Every GetDialog, GetResultFromDeclareSalary and
        /// ReplyDialog request built here gets this same object. Credentials written into its Item
        /// by one branch are therefore what every later request in the same Handle call sends.
        /// </summary>
        private DomainIdentificationType _domain;
        /// <summary>
        /// Called once per Handle, before either payload path runs, with both payloads, so a
        /// subclass can pick the domain from whichever is present. The branches write Key and
        /// Password into the returned object's Item. A null return, or a null Item, fails as soon
        /// as a branch with credentials runs.
        /// </summary>
        protected abstract DomainIdentificationType GetDomainIdentificationType(SuccessResponseType srt,TaxStateSuccessType tsst);

        /// <summary>
        /// Internal, so handlers are created only inside this assembly. The arguments are stored as
        /// given, without checks. The srt and tsst payloads may be null, but the declaration
        /// request and the result model are dereferenced unconditionally later.
        /// </summary>
        internal ResponseHandlerBase(BrirelioTransmitter20200220 transmitter, DeclareSalaryRequest declareSalaryRequest,
            SuccessResponseType srt, TaxStateSuccessType tsst, ElmResultModel result)
        {
            _transmitter = transmitter;
            _declareSalaryRequest = declareSalaryRequest;
            _srt = srt;
            _tsst = tsst;
            _elmResult = result;
            // Each handler gets its own helper instance, used for serialization, deserialization
            // and error rendering.
            _utils20200220 = new Utils20200220();
        }

        /// <summary>
        /// Runs one pass over the stored payloads. When both srt and tsst are present, both paths
        /// run in sequence against the same _domain and _elmResult. In that case the tsst branch
        /// overwrites the credentials and status fields set by the srt branch. With both payloads
        /// null, only the domain is resolved, and nothing is sent or saved.
        /// </summary>
        public void Handle()
        {
            Logger.Debug("Handling DialogMessage for Request:"+_declareSalaryRequest.RequestContext.RequestID);
            // Must come before HandleSrt and HandleTsst, which write into _domain.Item and pass
            // _domain with each request they build.
            _domain = GetDomainIdentificationType(_srt, _tsst);

            Logger.Debug("sending GetDialog Request "+_declareSalaryRequest.RequestContext.RequestID);
            // The srt path runs first, so its saves and status are what the tsst path starts from.
            if (_srt != null)
                HandleSrt();
            // Checked independently rather than as an else, so a handler with both payloads
            // processes both.
            if(_tsst != null)
                HandleTsst();
        }
        
        /// <summary>
        /// Handles the tax-state payload with the same three-way choice as HandleSrt. A
        /// DialogAndResult starts or resumes a dialog, while Result and CompletionAndResult fetch
        /// the salary result at once. Each branch first copies the payload's credentials into
        /// _domain.Item, so the outgoing request carries them. It later stores the same values on
        /// _elmResult as Key and Passwort.
        /// </summary>
        private void HandleTsst()
        {
            if (_tsst.DialogAndResult != null)
            {
                Logger.Debug("Response  DialogAndResult "+_declareSalaryRequest.RequestContext.RequestID);
                // These credentials are set before the pending check because RestartPollingProcess
                // may go on to StartDialogMessagesProcess. That method builds new
                // ReplyDialogRequests from _domain.
                _domain.Item.Key = _tsst.DialogAndResult.Credentials.Key;
                _domain.Item.Password = _tsst.DialogAndResult.Credentials.Password;
                // A reply stored by an earlier run that the server reported as still processing
                // takes precedence. Instead of requesting the dialog again, the reply is polled,
                // and this branch returns without the GetDialog call or the credential save below.
                if (isReplyProcessingPending())
                {
                    RestartPollingProcess();
                    return;
                }

                // The GetDialog request gets a fresh RequestContext derived from the original
                // declaration's context.
                var req = new GetDialogRequest
                {
                    RequestContext = Utils20200220.CreateRequestContext(_declareSalaryRequest.RequestContext),
                    Domain = _domain
                };
                // The credentials are saved before GetDialog is called, so they are persisted even
                // if the transmitter call throws.
                _elmResult.Key = _tsst.DialogAndResult.Credentials.Key;
                _elmResult.Passwort = _tsst.DialogAndResult.Credentials.Password;
                _elmResultDao.Save(_elmResult);
                var response = _transmitter.GetDialog(req);
                // Request and response XML are stored together after the call.
                // RestartPollingProcess later reloads DialogResponse to obtain the ResponseID used
                // for saved dialog rows.
                _elmResult.DialogRequest = Serialize(req);
                _elmResult.DialogResponse = Serialize(response);
                // This second save persists the dialog exchange before ProcessResponse shows
                // anything to the user.
                _elmResultDao.Save(_elmResult);
                Logger.Debug("GetDialog Response "+_declareSalaryRequest.RequestContext.RequestID+ " received");
                // ProcessResponse sets Status and Warnungen from the dialog outcome and saves
                // _elmResult at its end. It returns without saving only when the response has no
                // dialog item.
                ProcessResponse(response);
            }
            else if (_tsst.Result != null)
            {
                Logger.Debug("Response  Result "+_declareSalaryRequest.RequestContext.RequestID);
                // For a plain Result no dialog is involved, so the credentials only need to reach
                // the result request.
                _domain.Item.Key = _tsst.Result.Credentials.Key;
                _domain.Item.Password = _tsst.Result.Credentials.Password;
                var req = new GetResultFromDeclareSalaryRequest
                {
                    RequestContext = Utils20200220.CreateRequestContext(_declareSalaryRequest.RequestContext),
                    Domain = _domain
                };
                // SaveResponseStatus maps the answer onto SalaryResultObj, Status, Warnungen and
                // Abgeholt without saving. The Save below persists those together with the
                // credentials.
                var response = _transmitter.GetResultFromDeclareSalary(req);
                SaveResponseStatus(_elmResult, response);
                _elmResult.Key = _tsst.Result.Credentials.Key;
                _elmResult.Passwort = _tsst.Result.Credentials.Password;
                _elmResultDao.Save(_elmResult);
            }
            else if (_tsst.CompletionAndResult != null)
            {
                Logger.Debug("Response  CompletionAndResult "+_declareSalaryRequest.RequestContext.RequestID);
                _domain.Item.Key = _tsst.CompletionAndResult.Credentials.Key;
                // Same credential handover as the Result branch. The completion part adds the URL
                // and expiry date further down.
                _domain.Item.Password = _tsst.CompletionAndResult.Credentials.Password;

                var req = new GetResultFromDeclareSalaryRequest
                {
                    RequestContext = Utils20200220.CreateRequestContext(_declareSalaryRequest.RequestContext),
                    Domain = _domain
                };
                // The result is fetched and mapped before the completion fields are copied. All of
                // them then go to the store in the single Save at the end of the branch.
                var response = _transmitter.GetResultFromDeclareSalary(req);
                SaveResponseStatus(_elmResult, response);

                _elmResult.URL = _tsst.CompletionAndResult.Completion.Url;
                _elmResult.Key = _tsst.CompletionAndResult.Credentials.Key;
                _elmResult.Passwort = _tsst.CompletionAndResult.Credentials.Password;
                // ExpiryDate from the completion is stored as GueltigBis, next to the URL.
                _elmResult.GueltigBis = _tsst.CompletionAndResult.Completion.ExpiryDate;
                _elmResultDao.Save(_elmResult);
            }
        }
        /// <summary>
        /// Same flow as HandleTsst, applied to the SuccessResponseType payload. The two methods
        /// differ only in the source object, so keeping their branches in step keeps both payload
        /// kinds handled alike.
        /// </summary>
        private void HandleSrt()
        {
            if (_srt.DialogAndResult != null)
            {
                Logger.Debug("Response  DialogAndResult "+_declareSalaryRequest.RequestContext.RequestID);
                // As in the tsst path, the credentials go into the shared domain before the
                // pending check, because a resumed poll may build new reply requests from _domain.
                _domain.Item.Key = _srt.DialogAndResult.Credentials.Key;
                _domain.Item.Password = _srt.DialogAndResult.Credentials.Password;
                // A stored reply still in processing is polled instead of fetching the dialog
                // anew.
                if (isReplyProcessingPending())
                {
                    RestartPollingProcess();
                    return;
                }

                var req = new GetDialogRequest
                {
                    RequestContext = Utils20200220.CreateRequestContext(_declareSalaryRequest.RequestContext),
                    Domain = _domain
                };
                _elmResult.Key = _srt.DialogAndResult.Credentials.Key;
                _elmResult.Passwort = _srt.DialogAndResult.Credentials.Password;
                // Saved ahead of the transmitter call, so a failing GetDialog still leaves the
                // credentials stored.
                _elmResultDao.Save(_elmResult);
                var response = _transmitter.GetDialog(req);
                _elmResult.DialogRequest = Serialize(req);
                _elmResult.DialogResponse = Serialize(response);
                _elmResultDao.Save(_elmResult);
                Logger.Debug("GetDialog Response "+_declareSalaryRequest.RequestContext.RequestID+ " received");
                // Status, Warnungen and the final save come from ProcessResponse.
                ProcessResponse(response);
            }
            else if (_srt.Result != null)
            {
                Logger.Debug("Response  Result "+_declareSalaryRequest.RequestContext.RequestID);
                _domain.Item.Key = _srt.Result.Credentials.Key;
                _domain.Item.Password = _srt.Result.Credentials.Password;
                // For a Result payload, the salary result is requested directly with the payload's
                // credentials.
                var req = new GetResultFromDeclareSalaryRequest
                {
                    RequestContext = Utils20200220.CreateRequestContext(_declareSalaryRequest.RequestContext),
                    Domain = _domain
                };
                var response = _transmitter.GetResultFromDeclareSalary(req);
                // The mapped status is saved together with the credentials by the Save below.
                SaveResponseStatus(_elmResult, response);
                _elmResult.Key = _srt.Result.Credentials.Key;
                _elmResult.Passwort = _srt.Result.Credentials.Password;
                _elmResultDao.Save(_elmResult);
            }
            else if (_srt.CompletionAndResult != null)
            {
                Logger.Debug("Response  CompletionAndResult "+_declareSalaryRequest.RequestContext.RequestID);
                _domain.Item.Key = _srt.CompletionAndResult.Credentials.Key;
                _domain.Item.Password = _srt.CompletionAndResult.Credentials.Password;

                // Result retrieval here matches the Result branch; only the extra completion
                // fields differ.
                var req = new GetResultFromDeclareSalaryRequest
                {
                    RequestContext = Utils20200220.CreateRequestContext(_declareSalaryRequest.RequestContext),
                    Domain = _domain
                };
                var response = _transmitter.GetResultFromDeclareSalary(req);
                SaveResponseStatus(_elmResult, response);

                // URL and GueltigBis come from the completion part and are stored alongside the
                // result status.
                _elmResult.URL = _srt.CompletionAndResult.Completion.Url;
                _elmResult.Key = _srt.CompletionAndResult.Credentials.Key;
                _elmResult.Passwort = _srt.CompletionAndResult.Credentials.Password;
                _elmResult.GueltigBis = _srt.CompletionAndResult.Completion.ExpiryDate;
                _elmResultDao.Save(_elmResult);
            }
        }

        /// <summary>
        /// Formats each notification as "[QualityLevel] DescriptionCode: Description " with a
        /// trailing space. For example, level Warning, code 12 and description Late give "[Warning]
        /// 12: Late ". An empty array yields an empty list, and the capacity is preset to the array
        /// length. The only caller passes non-null arrays.
        /// </summary>
        private List<string> RenderNotifications(NotificationType[] notifications)
        {
            var messages = new List<string>(notifications.Length);
            // Select keeps the input order, so the messages come out in the same order the server
            // listed them.
            messages.AddRange(notifications.Select(item => $"[{item.QualityLevel}] {item.DescriptionCode}: {item.Description} "));
            return messages;
        }

        /// <summary>
        /// Maps a GetResultFromDeclareSalaryResponse onto the result record. The raw response XML
        /// goes to SalaryResultObj, then the concrete type of SalaryResult.Item selects one of ten
        /// domain cases. Each case switches on ItemElementName to pick a Status resource. Nothing
        /// is saved here; each caller saves afterwards. If Item is null or matches none of the
        /// listed types, type patterns don't match, and only SalaryResultObj changes.
        /// </summary>
        private void SaveResponseStatus(ElmResultModel elmResult, GetResultFromDeclareSalaryResponse response)
        {
            Logger.Debug($"Saving Response status for {elmResult}");
            // The full response is kept as XML before any interpretation, so it is on the record
            // even if a later case throws and the caller's save still happens elsewhere.
            elmResult.SalaryResultObj = Serialize(response);
            switch (response.SalaryResult.Item)
            {
                case AHVAVSSalaryResultType ahvavsSalaryResultType:
                    // Only the AHVAVS result has its Info and Warning notifications collected
                    // here. The other nine domain cases leave Warnungen as it was unless the
                    // result is an error.
                    var messages = new List<string>();
                    if (ahvavsSalaryResultType.Info != null) 
                        messages.AddRange(RenderNotifications(ahvavsSalaryResultType.Info));
                    if (ahvavsSalaryResultType.Warning != null) 
                        messages.AddRange(RenderNotifications(ahvavsSalaryResultType.Warning));
                    // Info lines come before Warning lines, one per line. With neither array
                    // present this writes an empty string, clearing any earlier text.
                    elmResult.Warnungen = string.Join(Environment.NewLine, messages);
                    // Five outcomes are handled: NoComplete, Error, NotSupported, Processing and
                    // Success; each sets a different Status resource.
                    switch (ahvavsSalaryResultType.ItemElementName)
                    {
                        case ItemChoiceType14.NoComplete:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Abschlussfreigabe_fehlt;
                            break;
                        case ItemChoiceType14.Error:
                            // An error replaces the joined notifications with the end-user text.
                            // If Item is not an ErrorResponseType, the as-cast gives null, and
                            // Warnungen becomes null.
                            elmResult.Warnungen = (ahvavsSalaryResultType.Item as ErrorResponseType)?.EndUserInformation;
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            break;
                        case ItemChoiceType14.NotSupported:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Nicht_unterstützt;
                            break;
                        case ItemChoiceType14.Processing:
                            // Processing sets only the status; the date suffix added in
                            // ProcessResponse is not used for result answers.
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            break;
                        case ItemChoiceType14.Success:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            // Success is the only outcome that sets Abgeholt. The other outcomes
                            // leave it unchanged rather than resetting it.
                            elmResult.Abgeholt = true;
                            break;
                        default:
                            // An ItemElementName outside the five handled values throws. Because
                            // callers save only after this method returns, the changes made so far
                            // stay unsaved in memory.
                            throw new ArgumentOutOfRangeException();
                    }

                    break;
                // From here on, each domain repeats the same five-way mapping with its own
                // ItemChoiceType enum. Unlike AHVAVS, these cases set Warnungen only on Error.
                case BVGLPPSalaryResultType bvglppSalaryResultType:
                    switch (bvglppSalaryResultType.ItemElementName)
                    {
                        case ItemChoiceType19.NoComplete:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Abschlussfreigabe_fehlt;
                            break;
                        case ItemChoiceType19.Error:
                            elmResult.Warnungen = (bvglppSalaryResultType.Item as ErrorResponseType)?.EndUserInformation;
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            break;
                        case ItemChoiceType19.NotSupported:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Nicht_unterstützt;
                            break;
                        case ItemChoiceType19.Processing:
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            break;
                        case ItemChoiceType19.Success:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            elmResult.Abgeholt = true;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    break;
                case FAKCAFSalaryResultType fakcafSalaryResultType:
                    switch (fakcafSalaryResultType.ItemElementName)
                    {
                        case ItemChoiceType15.NoComplete:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Abschlussfreigabe_fehlt;
                            break;
                        case ItemChoiceType15.Error:
                            elmResult.Warnungen = (fakcafSalaryResultType.Item as ErrorResponseType)?.EndUserInformation;
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            break;
                        case ItemChoiceType15.NotSupported:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Nicht_unterstützt;
                            break;
                        case ItemChoiceType15.Processing:
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            break;
                        case ItemChoiceType15.Success:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            elmResult.Abgeholt = true;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    break;
                case KTGAMCSalaryResultType ktgamcSalaryResultType:
                    switch (ktgamcSalaryResultType.ItemElementName)
                    {
                        case ItemChoiceType18.NoComplete:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Abschlussfreigabe_fehlt;
                            break;
                        case ItemChoiceType18.Error:
                            elmResult.Warnungen = (ktgamcSalaryResultType.Item as ErrorResponseType)?.EndUserInformation;
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            break;
                        case ItemChoiceType18.NotSupported:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Nicht_unterstützt;
                            break;
                        case ItemChoiceType18.Processing:
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            break;
                        case ItemChoiceType18.Success:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            elmResult.Abgeholt = true;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    break;
                case StatisticSalaryResultType statisticSalaryResultType:
                    switch (statisticSalaryResultType.ItemElementName)
                    {
                        case ItemChoiceType23.NoComplete:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Abschlussfreigabe_fehlt;
                            break;
                        case ItemChoiceType23.Error:
                            elmResult.Warnungen = (statisticSalaryResultType.Item as ErrorResponseType)?.EndUserInformation;
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            break;
                        case ItemChoiceType23.NotSupported:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Nicht_unterstützt;
                            break;
                        case ItemChoiceType23.Processing:
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            break;
                        case ItemChoiceType23.Success:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            elmResult.Abgeholt = true;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    break;
                case TaxSalaryResultType taxSalaryResultType:
                    switch (taxSalaryResultType.ItemElementName)
                    {
                        case ItemChoiceType20.NoComplete:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Abschlussfreigabe_fehlt;
                            break;
                        case ItemChoiceType20.Error:
                            elmResult.Warnungen = (taxSalaryResultType.Item as ErrorResponseType)?.EndUserInformation;
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            break;
                        case ItemChoiceType20.NotSupported:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Nicht_unterstützt;
                            break;
                        case ItemChoiceType20.Processing:
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            break;
                        case ItemChoiceType20.Success:
                            elmResult.Status= Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            elmResult.Abgeholt = true;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    break;
                case TaxAtSourceSalaryResultType taxAtSourceSalaryResultType:
                    switch (taxAtSourceSalaryResultType.ItemElementName)
                    {
                        case ItemChoiceType21.NoComplete:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Abschlussfreigabe_fehlt;
                            break;
                        case ItemChoiceType21.Error:
                            elmResult.Warnungen = (taxAtSourceSalaryResultType.Item as ErrorResponseType)?.EndUserInformation;
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            break;
                        case ItemChoiceType21.NotSupported:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Nicht_unterstützt;
                            break;
                        case ItemChoiceType21.Processing:
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            break;
                        case ItemChoiceType21.Success:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            elmResult.Abgeholt = true;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    break;
                case TaxCrossborderSalaryResultType taxCrossborderSalaryResultType:
                    switch (taxCrossborderSalaryResultType.ItemElementName)
                    {
                        case ItemChoiceType22.NoComplete:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Abschlussfreigabe_fehlt;
                            break;
                        case ItemChoiceType22.Error:
                            elmResult.Warnungen = (taxCrossborderSalaryResultType.Item as ErrorResponseType)?.EndUserInformation;
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            break;
                        case ItemChoiceType22.NotSupported:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Nicht_unterstützt;
                            break;
                        case ItemChoiceType22.Processing:
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            break;
                        case ItemChoiceType22.Success:
                            elmResult.Status= Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            elmResult.Abgeholt = true;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    break;
                case UVGLAASalaryResultType uvglaaSalaryResultType:
                    switch (uvglaaSalaryResultType.ItemElementName)
                    {
                        case ItemChoiceType16.NoComplete:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Abschlussfreigabe_fehlt;
                            break;
                        case ItemChoiceType16.Error:
                            elmResult.Warnungen = (uvglaaSalaryResultType.Item as ErrorResponseType)?.EndUserInformation;
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            break;
                        case ItemChoiceType16.NotSupported:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Nicht_unterstützt;
                            break;
                        case ItemChoiceType16.Processing:
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            break;
                        case ItemChoiceType16.Success:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            elmResult.Abgeholt = true;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    break;
                case UVGZLAACSalaryResultType uvgzlaacSalaryResultType:
                    switch (uvgzlaacSalaryResultType.ItemElementName)
                    {
                        case ItemChoiceType17.NoComplete:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Abschlussfreigabe_fehlt;
                            break;
                        case ItemChoiceType17.Error:
                            elmResult.Warnungen = (uvgzlaacSalaryResultType.Item as ErrorResponseType)?.EndUserInformation;
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            break;
                        case ItemChoiceType17.NotSupported:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_SaveResponseStatus_Nicht_unterstützt;
                            break;
                        case ItemChoiceType17.Processing:
                            elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            break;
                        case ItemChoiceType17.Success:
                            elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            elmResult.Abgeholt = true;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    break;
            }
        }

        /// <summary>
        /// Resumes a dialog whose last reply was answered with processing. The stored ReplyRequest
        /// is reloaded, its messages are swapped for one polling message, and it is sent again. On
        /// a success answer, any new DialogMessages go through StartDialogMessagesProcess. When
        /// that returns true, the record is marked Abgeholt and ReplyResponse is cleared, which
        /// makes isReplyProcessingPending return false on the next run.
        /// </summary>
        private void RestartPollingProcess()
        {
            Logger.Debug("A pending reply request is avaialble");
            // Reloaded from the XML written by StartDialogMessagesProcess. The request keeps its
            // stored RequestContext and Domain; only DialogMessages is replaced below.
            var replyDialogRequest = _utils20200220.GetType<ReplyDialogRequest>(_elmResult.ReplyRequest);
            // The stored GetDialog response supplies the ResponseID that
            // StartDialogMessagesProcess writes into each saved dialog row.
            var dialogResponse = _utils20200220.GetType<GetDialogResponse>(_elmResult.DialogResponse);
            // Only the StoryID of the first stored message is polled. The stored request needs at
            // least one message, or indexing element 0 throws.
            replyDialogRequest.DialogMessages = GetPollingDlgMessage(replyDialogRequest.DialogMessages[0].StoryID);
            // Sent synchronously; an exception here leaves ReplyResponse in place, so the next
            // Handle tries the poll again.
            var response = _transmitter.ReplyDialog(replyDialogRequest);
            // ProcessReplyResponse sets Status from the answer. False covers error, still
            // processing and unrecognised answers alike, so only true leads to further dialog
            // handling.
            if (ProcessReplyResponse(response.Dialog,out var dialogMessages))
            {
                Logger.Debug("restarting polling");
                // ReplyResponse is cleared only when the whole dialog sequence completes. On
                // cancel, error or another processing answer it keeps a value, so a later Handle
                // finds a reply to poll again.
                if (StartDialogMessagesProcess(dialogResponse, dialogMessages))
                {
                    _elmResult.Abgeholt = true;
                    _elmResult.ReplyResponse = null;
                    _elmResultDao.Save(_elmResult);
                }
            }
            else
            {
                Logger.Debug("Still waiting for reply");
            }

        }

        /// <summary>
        /// Builds the one-element message array sent when polling. It is a new message with a fresh
        /// random StoryID, the current local time, and a fixed StandardDialogID, title and
        /// description. Its single paragraph carries, as its Text value, the StoryID passed in,
        /// which is the StoryID of the earlier reply message.
        /// </summary>
        private DialogMessageType[] GetPollingDlgMessage(string storyID)
        {
            return new[]
            {
                new DialogMessageType
                {
                    Creation = DateTime.Now,
                    StoryID = Utils.GetRandomRequestID(),
                    StandardDialogID = "0000.0002.0001-001",
                    Title = "Polling DialogMessage ELM",
                    Description = "Polling of a DialogMessage in ProcessingState",
                    Paragraph = new[]
                    {
                        new ParagraphType
                        {
                            // Paragraph ID and label are fixed; only the storyID argument varies
                            // between polls.
                            ID = 100,
                            Label = "StoryID of DialogMessage to poll",
                            Item = new ParagraphValueType
                            {
                                Item = storyID,
                                ItemElementName = ItemChoiceType13.Text
                            }
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Decides whether HandleSrt and HandleTsst resume polling instead of calling GetDialog. It
        /// returns true only when a stored ReplyResponse loads into a dialog whose domain item is
        /// that domain's ProcessingType. A missing reply, a null Dialog, an error or success
        /// answer, or an unlisted ItemElementName all give false.
        /// </summary>
        private bool isReplyProcessingPending()
        {
            // No stored reply means no dialog has been answered yet, or the last exchange
            // completed and cleared it.
            if (_elmResult.ReplyResponse == null)
                return false;
            var replyResponse = _utils20200220.GetType<ReplyDialogResponse>(_elmResult.ReplyResponse);
            // The stored XML is loaded on each check, so the answer reflects what the last run
            // saved, not anything in memory from this run.
            if (replyResponse.Dialog == null)
                return false;
            // Each case casts Dialog.Item directly to the type named by ItemElementName, so an
            // item of another type throws InvalidCastException rather than returning false.
            switch (replyResponse.Dialog.ItemElementName)
            {
                case ItemChoiceType27.AHVAVSDialog:
                    return ((AHVAVSDialogType) replyResponse.Dialog.Item).Item is AHVAVSProcessingType;
                case ItemChoiceType27.BVGLPPDialog:
                    return ((BVGLPPDialogType) replyResponse.Dialog.Item).Item is BVGLPPProcessingType;
                case ItemChoiceType27.FAKCAFDialog:
                    return ((FAKCAFDialogType) replyResponse.Dialog.Item).Item is FAKCAFProcessingType;
                case ItemChoiceType27.KTGAMCDialog:
                    return ((KTGAMCDialogType) replyResponse.Dialog.Item).Item is KTGAMCProcessingType;
                case ItemChoiceType27.StatisticDialog:
                    return ((StatisticDialogType) replyResponse.Dialog.Item).Item is StatisticProcessingType;
                case ItemChoiceType27.TaxDialog:
                    return ((TaxDialogType) replyResponse.Dialog.Item).Item is TaxProcessingType;
                // TaxAtSourceDialog and TaxCrossborderDialog share this case and are both read as
                // TaxAtSourceDialogType.
                case ItemChoiceType27.TaxAtSourceDialog:
                case ItemChoiceType27.TaxCrossborderDialog:
                    return ((TaxAtSourceDialogType) replyResponse.Dialog.Item).Item is TaxAtSourceProcessingType;
                case ItemChoiceType27.UVGLAADialog:
                    return ((UVGLAADialogType) replyResponse.Dialog.Item).Item is UVGLAAProcessingType;
                case ItemChoiceType27.UVGZLAACDialog:
                    return ((UVGZLAACDialogType) replyResponse.Dialog.Item).Item is UVGZLAACProcessingType;
            }

            return false;
        }

        /// <summary>
        /// Applies a GetDialog response to _elmResult. The ItemElementName selects the domain
        /// dialog type, and its inner Item decides between error, processing and success. Only
        /// success continues: the DialogMessages run through StartDialogMessagesProcess, and if
        /// that returns true, the final result is fetched and mapped by SaveResponseStatus. Every
        /// handled outcome is persisted by the single save at the end.
        /// </summary>
        private void ProcessResponse(GetDialogResponse response)
        {
            // With no dialog content the method returns before the save, so _elmResult keeps only
            // what the caller saved before.
            if (response.Dialog?.Item == null)
                return;
            switch (response.Dialog.ItemElementName)
            {
                case ItemChoiceType27.AHVAVSDialog:
                    Logger.Debug("Processing Dialog Response AHVAVS");
                    // The outer item is cast by ItemElementName, then the inner item is matched by
                    // type below.
                    var answer = ((AHVAVSDialogType) response.Dialog.Item).Item;
                    switch (answer)
                    {
                        // Error text comes from RenderErrors and replaces any earlier warnings.
                        case ErrorResponseType error:
                            Logger.Debug($"Dialog Response ErrorResponseType: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            break;
                        // A processing answer clears warnings, so stale error text from an earlier
                        // run does not stay next to the processing status.
                        case AHVAVSProcessingType processingType:
                            Logger.Debug($"Dialog Response AHVAVSProcessingType: {processingType}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            _elmResult.Warnungen = null;
                            // Following the XmlSerializer Specified convention, this flag tells
                            // whether the optional ExpectedAvailability was sent. Only then is the
                            // formatted date appended to the processing status.
                            if (processingType.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processingType.ExpectedAvailability);
                            break;
                        case AHVAVSSuccessDialogType successDialog:
                            Logger.Debug($"Dialog Response AHVAVSSuccessDialogType: {successDialog}");
                            // False means the user canceled, a dialog failed, or a reply is still
                            // processing or not a success. The result is not requested in that
                            // case, and the status set along the way is what the final save
                            // writes.
                            if (!StartDialogMessagesProcess(response, successDialog.DialogMessages))
                                break;
                            // The result request reuses _domain, which still holds the credentials
                            // written by the calling branch.
                            var req = new GetResultFromDeclareSalaryRequest
                            {
                                RequestContext = Utils20200220.CreateRequestContext(_declareSalaryRequest
                                    .RequestContext),
                                Domain = _domain
                            };
                            var result = _transmitter.GetResultFromDeclareSalary(req);
                            // May set Abgeholt again and overwrite Status and Warnungen from the
                            // dialog exchange with the result's own status.
                            SaveResponseStatus(_elmResult, result);
                            break;
                        default:
                            // Any other inner type is recorded as an error, with a type name
                            // formatted into Warnungen.
                            Logger.Debug($"Dialog Response Unknown Type: {response.Dialog.Item?.GetType()}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = string.Format(Properties.Resources.AhvDlgMessageHandler_Handle_Unbekannte_AHV_Dialog_Typ___0_, response.Dialog.Item?.GetType());
                            break;
                    }

                    break;
                // BVGLPP and the domains after it repeat the AHVAVS handling with their own
                // dialog, processing and success types. Only the cast and type patterns differ.
                case ItemChoiceType27.BVGLPPDialog:
                    Logger.Debug("Processing Dialog Response BVGLPP");
                    var answerBvglpp = ((BVGLPPDialogType) response.Dialog.Item).Item;
                    switch (answerBvglpp)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"Dialog Response ErrorResponseType: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            break;
                        case BVGLPPProcessingType processingType:
                            Logger.Debug($"Dialog Response BVGLPPProcessingType: {processingType}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            _elmResult.Warnungen = null;
                            if (processingType.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processingType.ExpectedAvailability);
                            break;
                        case BVGLPPSuccessDialogType successDialog:
                            Logger.Debug($"Dialog Response BVGLPPSuccessDialogType: {successDialog}");
                            if (!StartDialogMessagesProcess(response, successDialog.DialogMessages))
                                break;
                            var req = new GetResultFromDeclareSalaryRequest
                            {
                                RequestContext = Utils20200220.CreateRequestContext(_declareSalaryRequest
                                    .RequestContext),
                                Domain = _domain
                            };
                            var result = _transmitter.GetResultFromDeclareSalary(req);
                            SaveResponseStatus(_elmResult, result);
                            break;
                        default:
                            Logger.Debug($"Dialog Response Unknown Type: {response.Dialog.Item?.GetType()}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = string.Format(Properties.Resources.AhvDlgMessageHandler_Handle_Unbekannte_AHV_Dialog_Typ___0_, response.Dialog.Item?.GetType());
                            break;
                    }

                    break;
                case ItemChoiceType27.FAKCAFDialog:
                    Logger.Debug("Processing Dialog Response FAKCAF");
                    var answerFakcaf = ((FAKCAFDialogType) response.Dialog.Item).Item;
                    switch (answerFakcaf)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"Dialog Response ErrorResponseType: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            break;
                        case FAKCAFProcessingType processingType:
                            Logger.Debug($"Dialog Response FAKCAFProcessingType: {processingType}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            _elmResult.Warnungen = null;
                            if (processingType.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processingType.ExpectedAvailability);
                            break;
                        case FAKCAFSuccessDialogType successDialog:
                            Logger.Debug($"Dialog Response FAKCAFSuccessDialogType: {successDialog}");
                            if (!StartDialogMessagesProcess(response, successDialog.DialogMessages))
                                break;
                            var req = new GetResultFromDeclareSalaryRequest
                            {
                                RequestContext = Utils20200220.CreateRequestContext(_declareSalaryRequest
                                    .RequestContext),
                                Domain = _domain
                            };
                            var result = _transmitter.GetResultFromDeclareSalary(req);
                            SaveResponseStatus(_elmResult, result);
                            break;
                        default:
                            Logger.Debug($"Dialog Response Unknown Type: {response.Dialog.Item?.GetType()}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = string.Format(Properties.Resources.AhvDlgMessageHandler_Handle_Unbekannte_AHV_Dialog_Typ___0_, response.Dialog.Item?.GetType());
                            break;
                    }

                    break;
                case ItemChoiceType27.KTGAMCDialog:
                    Logger.Debug("Processing Dialog Response KTGAMC");
                    var answerKtgAmc = ((KTGAMCDialogType) response.Dialog.Item).Item;
                    switch (answerKtgAmc)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"Dialog Response ErrorResponseType: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            break;
                        case KTGAMCProcessingType processingType:
                            Logger.Debug($"Dialog Response KTGAMCProcessingType: {processingType}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            _elmResult.Warnungen = null;
                            if (processingType.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processingType.ExpectedAvailability);
                            break;
                        case KTGAMCSuccessDialogType successDialog:
                            Logger.Debug($"Dialog Response KTGAMCSuccessDialogType: {successDialog}");
                            if (!StartDialogMessagesProcess(response, successDialog.DialogMessages))
                                break;
                            var req = new GetResultFromDeclareSalaryRequest
                            {
                                RequestContext = Utils20200220.CreateRequestContext(_declareSalaryRequest
                                    .RequestContext),
                                Domain = _domain
                            };
                            var result = _transmitter.GetResultFromDeclareSalary(req);
                            SaveResponseStatus(_elmResult, result);
                            break;
                        default:
                            Logger.Debug($"Dialog Response Unknown Type: {response.Dialog.Item?.GetType()}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = string.Format(Properties.Resources.AhvDlgMessageHandler_Handle_Unbekannte_AHV_Dialog_Typ___0_, response.Dialog.Item?.GetType());
                            break;
                    }

                    break;
                case ItemChoiceType27.StatisticDialog:
                    Logger.Debug("Processing Dialog Response Statistic");
                    var answerStatistic = ((StatisticDialogType) response.Dialog.Item).Item;
                    switch (answerStatistic)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"Dialog Response ErrorResponseType: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            break;
                        case StatisticProcessingType processingType:
                            Logger.Debug($"Dialog Response StatisticProcessingType: {processingType}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            _elmResult.Warnungen = null;
                            if (processingType.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processingType.ExpectedAvailability);
                            break;
                        case StatisticSuccessDialogType successDialog:
                            Logger.Debug($"Dialog Response StatisticSuccessDialogType: {successDialog}");
                            if (!StartDialogMessagesProcess(response, successDialog.DialogMessages))
                                break;
                            var req = new GetResultFromDeclareSalaryRequest
                            {
                                RequestContext = Utils20200220.CreateRequestContext(_declareSalaryRequest
                                    .RequestContext),
                                Domain = _domain
                            };
                            var result = _transmitter.GetResultFromDeclareSalary(req);
                            SaveResponseStatus(_elmResult, result);
                            break;
                        default:
                            Logger.Debug($"Dialog Response Unknown Type: {response.Dialog.Item?.GetType()}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = string.Format(Properties.Resources.AhvDlgMessageHandler_Handle_Unbekannte_AHV_Dialog_Typ___0_, response.Dialog.Item?.GetType());
                            break;
                    }

                    break;
                case ItemChoiceType27.TaxDialog:
                    Logger.Debug("Processing Dialog Response Tax");
                    var answerTax = ((TaxDialogType) response.Dialog.Item).Item;
                    switch (answerTax)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"Dialog Response ErrorResponseType: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            break;
                        case TaxProcessingType processingType:
                            Logger.Debug($"Dialog Response TaxProcessingType: {processingType}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            _elmResult.Warnungen = null;
                            if (processingType.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processingType.ExpectedAvailability);
                            break;
                        case TaxSuccessDialogType successDialog:
                            Logger.Debug($"Dialog Response TaxSuccessDialogType: {successDialog}");
                            if (!StartDialogMessagesProcess(response, successDialog.DialogMessages))
                                break;
                            var req = new GetResultFromDeclareSalaryRequest
                            {
                                RequestContext = Utils20200220.CreateRequestContext(_declareSalaryRequest
                                    .RequestContext),
                                Domain = _domain
                            };
                            var result = _transmitter.GetResultFromDeclareSalary(req);
                            SaveResponseStatus(_elmResult, result);
                            break;
                        default:
                            Logger.Debug($"Dialog Response Unknown Type: {response.Dialog.Item?.GetType()}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = string.Format(Properties.Resources.AhvDlgMessageHandler_Handle_Unbekannte_AHV_Dialog_Typ___0_, response.Dialog.Item?.GetType());
                            break;
                    }

                    break;
                // Both tax-at-source and crossborder dialogs are read as TaxAtSourceDialogType and
                // use its processing and success types.
                case ItemChoiceType27.TaxAtSourceDialog:
                case ItemChoiceType27.TaxCrossborderDialog:
                    Logger.Debug("Processing Dialog Response TaxAtSource/TaxCrossborder");
                    var answerTaxAtSource = ((TaxAtSourceDialogType) response.Dialog.Item).Item;
                    switch (answerTaxAtSource)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"Dialog Response ErrorResponseType: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            break;
                        case TaxAtSourceProcessingType processingType:
                            Logger.Debug($"Dialog Response TaxAtSourceProcessingType: {processingType}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            _elmResult.Warnungen = null;
                            if (processingType.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processingType.ExpectedAvailability);
                            break;
                        case TaxAtSourceSuccessDialogType successDialog:
                            Logger.Debug($"Dialog Response TaxAtSourceSuccessDialogType: {successDialog}");
                            if (!StartDialogMessagesProcess(response, successDialog.DialogMessages))
                                break;
                            var req = new GetResultFromDeclareSalaryRequest
                            {
                                RequestContext = Utils20200220.CreateRequestContext(_declareSalaryRequest
                                    .RequestContext),
                                Domain = _domain
                            };
                            var result = _transmitter.GetResultFromDeclareSalary(req);
                            SaveResponseStatus(_elmResult, result);
                            break;
                        default:
                            Logger.Debug($"Dialog Response Unknown Type: {response.Dialog.Item?.GetType()}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = string.Format(Properties.Resources.AhvDlgMessageHandler_Handle_Unbekannte_AHV_Dialog_Typ___0_, response.Dialog.Item?.GetType());
                            break;
                    }

                    break;
                case ItemChoiceType27.UVGLAADialog:
                    Logger.Debug("Processing Dialog Response UVGLAA");
                    var answerUvgLaa = ((UVGLAADialogType) response.Dialog.Item).Item;
                    switch (answerUvgLaa)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"Dialog Response ErrorResponseType: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            break;
                        case UVGLAAProcessingType processingType:
                            Logger.Debug($"Dialog Response UVGLAAProcessingType: {processingType}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            _elmResult.Warnungen = null;
                            if (processingType.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processingType.ExpectedAvailability);
                            break;
                        case UVGLAASuccessDialogType successDialog:
                            Logger.Debug($"Dialog Response UVGLAASuccessDialogType: {successDialog}");
                            if (!StartDialogMessagesProcess(response, successDialog.DialogMessages))
                                break;
                            var req = new GetResultFromDeclareSalaryRequest
                            {
                                RequestContext = Utils20200220.CreateRequestContext(_declareSalaryRequest
                                    .RequestContext),
                                Domain = _domain
                            };
                            var result = _transmitter.GetResultFromDeclareSalary(req);
                            SaveResponseStatus(_elmResult, result);
                            break;
                        default:
                            Logger.Debug($"Dialog Response Unknown Type: {response.Dialog.Item?.GetType()}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = string.Format(Properties.Resources.AhvDlgMessageHandler_Handle_Unbekannte_AHV_Dialog_Typ___0_, response.Dialog.Item?.GetType());
                            break;
                    }

                    break;
                case ItemChoiceType27.UVGZLAACDialog:
                    Logger.Debug("Processing Dialog Response UVGZLAAC");
                    var answerUvgzLaac = ((UVGZLAACDialogType) response.Dialog.Item).Item;
                    switch (answerUvgzLaac)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"Dialog Response ErrorResponseType: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            break;
                        case UVGZLAACProcessingType processingType:
                            Logger.Debug($"Dialog Response UVGZLAACProcessingType: {processingType}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            _elmResult.Warnungen = null;
                            if (processingType.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processingType.ExpectedAvailability);
                            break;
                        case UVGZLAACSuccessDialogType successDialog:
                            Logger.Debug($"Dialog Response UVGZLAACSuccessDialogType: {successDialog}");
                            if (!StartDialogMessagesProcess(response, successDialog.DialogMessages))
                                break;
                            var req = new GetResultFromDeclareSalaryRequest
                            {
                                RequestContext = Utils20200220.CreateRequestContext(_declareSalaryRequest
                                    .RequestContext),
                                Domain = _domain
                            };
                            var result = _transmitter.GetResultFromDeclareSalary(req);
                            SaveResponseStatus(_elmResult, result);
                            break;
                        default:
                            Logger.Debug($"Dialog Response Unknown Type: {response.Dialog.Item?.GetType()}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = string.Format(Properties.Resources.AhvDlgMessageHandler_Handle_Unbekannte_AHV_Dialog_Typ___0_, response.Dialog.Item?.GetType());
                            break;
                    }

                    break;
                default:
                    // An ItemElementName not listed here throws, and the save below is skipped.
                    throw new ArgumentOutOfRangeException();
            }
            // Persists Status and Warnungen, and on the success path also ReplyRequest,
            // ReplyResponse and SalaryResultObj, in one write.
            _elmResultDao.Save(_elmResult);
        }

        /// <summary>
        /// Runs the interactive dialog exchange. Each round shows every DialogMessage, sends the
        /// answered ones back in one ReplyDialog request, and continues with the messages the
        /// server returns. Returns true when a round has no messages or no answers. Returns false
        /// on user cancel, dialog error, or a reply that is not a success. The response argument is
        /// used only for the ResponseID on the saved dialog rows.
        /// </summary>
        private bool StartDialogMessagesProcess(GetDialogResponse response,
            IReadOnlyCollection<DialogMessageType> dialogs)
        {
            // Example: two messages where only the first gets answers send a reply with one
            // message. If the server answers success with no new messages, the next round returns
            // true at the empty check.
            while (true)
            {
                // Null and empty both count as finished. This is also how a success reply without
                // further messages ends the loop.
                if (dialogs == null || dialogs.Count <= 0)
                {
                    Logger.Debug("No dialog messages found in response");
                    return true;
                }

                Logger.Debug($"Response contains {dialogs.Count} DialogMessage(s)");
                var answers = new List<DialogMessageType>();
                // Messages are shown one after another in the order received. The first cancel or
                // error stops the round, drops the answers collected so far, and sends no reply.
                foreach (var dialogMessageType in dialogs)
                {
                    var result = HandleDialog(dialogMessageType);
                    // Cancel clears Warnungen and sets the canceled status; nothing is saved here,
                    // so the caller's save persists it.
                    if (result.CanceledByUser)
                    {
                        Logger.Debug("DlgMessage process canceled by User");
                        _elmResult.Status = Properties.Resources.AhvDlgMessageHandler_StartDialogMessagesProcess_Abgebrochen;
                        _elmResult.Warnungen = null;
                        return false;
                    }

                    // The error text from the dialog becomes Warnungen.
                    if (result.IsError)
                    {
                        Logger.Debug("DlgMessage process errored out");
                        _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                        _elmResult.Warnungen = result.Errors;
                        return false;
                    }

                    // Messages without answers are shown but not sent back.
                    if (result.HasAnswers)
                    {
                        Logger.Debug("result has answers");
                        answers.Add(dialogMessageType);
                    }
                }

                // No answered message means there is nothing to reply, so the exchange is
                // complete. The record is marked Abgeholt and saved here, and true lets
                // ProcessResponse go on to fetch the result.
                if (answers.IsNullOrEmpty())
                {
                    Logger.Debug("No answers in dialog, exiting");
                    _elmResult.Status=Properties.Resources.ResponseHandlerBase_StartDialogMessagesProcess_Abgeschlossen;
                    _elmResult.Meldung = null;
                    _elmResult.Warnungen=null;
                    _elmResult.Abgeholt = true;
                    _elmResultDao.Save(_elmResult);
                    return true;
                }

                Logger.Debug("Creating  repl request ");
                // The reply carries a fresh RequestContext derived from the original one, and the
                // shared _domain with the current credentials.
                var replyRequest = new ReplyDialogRequest
                {
                    RequestContext = Utils20200220.CreateRequestContext(_declareSalaryRequest.RequestContext),
                    Domain = _domain,
                    DialogMessages = answers.ToArray()
                };
                // Each answered message gets a Previous of kind StoryID that repeats its own
                // StoryID. This is set before Serialize, so the stored XML includes it.
                answers.ForEach(x =>
                {
                    Logger.Debug("Setting previous item on "+x.Title+", DlgID:"+x.StandardDialogID+",StoryID:"+x.StoryID); 
                    x.Previous = new PreviousType
                    {
                        ItemElementName = ItemChoiceType12.StoryID,
                        Item = x.StoryID
                    };
                    // The row records the GetDialog ResponseID, this reply's RequestID and the
                    // message StoryID, and it is saved at once rather than with _elmResult.
                    _elmDialogDao.Save(new ElmDialogModel {ResponseID = response.ResponseContext.ResponseID, RequestID = replyRequest.RequestContext.RequestID, StoryID = x.StoryID,XML = Serialize(x)},null);
                });
                // Stored before the call so that, if the answer is processing,
                // RestartPollingProcess can reload this request later. It reaches the store with
                // the caller's save.
                _elmResult.ReplyRequest = Serialize(replyRequest);
                Logger.Debug("Getting response for reply "+_declareSalaryRequest.RequestContext.RequestID);
                var replyResponse = _transmitter.ReplyDialog(replyRequest);
                // The serialized reply response is what isReplyProcessingPending inspects on the
                // next run.
                _elmResult.ReplyResponse = Serialize(replyResponse);
                Logger.Debug("reply response received");
                // A success reply replaces dialogs with the server's new messages and starts
                // another round. Any other answer ends the loop with false.
                if (!ProcessReplyResponse(replyResponse.Dialog,out dialogs))
                    break;
            }

            // Reached only through the break above, after a reply that was not a success.
            return false;
        }

        /// <summary>
        /// Reads a ReplyDialog answer. Error and processing set Status and return false. Success
        /// sets the success Status, hands back the new DialogMessages through dialogs, and returns
        /// true. An inner item of another type falls through to the final false without touching
        /// Status, and an unknown ItemElementName throws.
        /// </summary>
        private bool ProcessReplyResponse(DialogType dlgType,
            out IReadOnlyCollection<DialogMessageType> dialogs)
        {
            // Initialized first, so the out value is a non-null empty list on every false return.
            // On success it is replaced by DialogMessages, which may be null;
            // StartDialogMessagesProcess handles that.
            dialogs = new List<DialogMessageType>();
            // A missing dialog or item counts as not successful and leaves Status unchanged.
            if (dlgType?.Item == null)
                return false;
            switch (dlgType.ItemElementName)
            {
                case ItemChoiceType27.AHVAVSDialog:
                    Logger.Debug("Processing Reply Response AHVAVS");
                    var answerAhvAvs = (AHVAVSDialogType) dlgType.Item;
                    // Each domain case matches the same three inner types: error, processing and
                    // success.
                    switch (answerAhvAvs.Item)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"DlgMessage Reply Result: Error: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            return false;
                        case AHVAVSProcessingType processing:
                            Logger.Debug("DlgMessage Reply Result: Processing");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            _elmResult.Warnungen = null;
                            if (processing.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processing.ExpectedAvailability);
                            return false;
                        case AHVAVSSuccessDialogType success:
                            // The caller loops on these messages; an empty or null set ends the
                            // exchange at its next round.
                            dialogs = success.DialogMessages;
                            _elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            _elmResult.Warnungen = null;
                            return true;
                    }
                    // Reached only when the AHVAVS item is none of the three handled types; the
                    // method then returns false.
                    break;
                case ItemChoiceType27.BVGLPPDialog:
                    Logger.Debug("Processing Reply Response BVGLPP");
                    var answerBvglpp = (BVGLPPDialogType) dlgType.Item;
                    switch (answerBvglpp.Item)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"DlgMessage Reply Result: Error: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            return false;
                        case BVGLPPProcessingType processing:
                            Logger.Debug("DlgMessage Reply Result: Processing");
                            _elmResult.Warnungen = null;
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            if (processing.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processing.ExpectedAvailability);
                            return false;
                        case BVGLPPSuccessDialogType success:
                            dialogs = success.DialogMessages;
                            _elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            _elmResult.Warnungen = null;
                            return true;
                    }
                    break;
                case ItemChoiceType27.FAKCAFDialog:
                    Logger.Debug("Processing Reply Response FAKCAF");
                    var answerFakcaf = (FAKCAFDialogType) dlgType.Item;
                    switch (answerFakcaf.Item)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"DlgMessage Reply Result: Error: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            return false;
                        case FAKCAFProcessingType processing:
                            Logger.Debug("DlgMessage Reply Result: Processing");
                            _elmResult.Warnungen = null;
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            if (processing.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processing.ExpectedAvailability);
                            return false;
                        case FAKCAFSuccessDialogType success:
                            dialogs = success.DialogMessages;
                            _elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            _elmResult.Warnungen = null;
                            return true;
                    }
                    break;
                case ItemChoiceType27.KTGAMCDialog:
                    Logger.Debug("Processing Reply Response KTGAMC");
                    var answerKtgAmc = (KTGAMCDialogType) dlgType.Item;
                    switch (answerKtgAmc.Item)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"DlgMessage Reply Result: Error: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            return false;
                        case KTGAMCProcessingType processing:
                            Logger.Debug("DlgMessage Reply Result: Processing");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            if (processing.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processing.ExpectedAvailability);
                            return false;
                        case KTGAMCSuccessDialogType success:
                            dialogs = success.DialogMessages;
                            _elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            _elmResult.Warnungen = null;
                            return true;
                    }
                    break;
                case ItemChoiceType27.StatisticDialog:
                    Logger.Debug("Processing Reply Response Statistic");
                    var answerStatistic = (StatisticDialogType) dlgType.Item;
                    switch (answerStatistic.Item)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"DlgMessage Reply Result: Error: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            return false;
                        case StatisticProcessingType processing:
                            Logger.Debug("DlgMessage Reply Result: Processing");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            _elmResult.Warnungen = null;
                            if (processing.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processing.ExpectedAvailability);
                            return false;
                        case StatisticSuccessDialogType success:
                            dialogs = success.DialogMessages;
                            _elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            _elmResult.Warnungen = null;
                            return true;
                    }
                    break;
                case ItemChoiceType27.TaxDialog:
                    Logger.Debug("Processing Reply Response Tax");
                    var answerTax = (TaxDialogType) dlgType.Item;
                    switch (answerTax.Item)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"DlgMessage Reply Result: Error: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            return false;
                        case TaxProcessingType processing:
                            Logger.Debug("DlgMessage Reply Result: Processing");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            _elmResult.Warnungen = null;
                            if (processing.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processing.ExpectedAvailability);
                            return false;
                        case TaxSuccessDialogType success:
                            dialogs = success.DialogMessages;
                            _elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            _elmResult.Warnungen = null;
                            return true;
                    }
                    break;
                // Both tax-at-source and crossborder replies are read through
                // TaxAtSourceDialogType.
                case ItemChoiceType27.TaxAtSourceDialog:
                case ItemChoiceType27.TaxCrossborderDialog:
                    Logger.Debug("Processing Reply Response Tax");
                    var answerTaxAtSource = (TaxAtSourceDialogType) dlgType.Item;
                    switch (answerTaxAtSource.Item)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"DlgMessage Reply Result: Error: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            return false;
                        case TaxAtSourceProcessingType processing:
                            Logger.Debug("DlgMessage Reply Result: Processing");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            _elmResult.Warnungen = null;
                            if (processing.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processing.ExpectedAvailability);
                            return false;
                        case TaxAtSourceSuccessDialogType success:
                            dialogs = success.DialogMessages;
                            _elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            _elmResult.Warnungen = null;
                            return true;
                    }
                    break;
                case ItemChoiceType27.UVGLAADialog:
                    Logger.Debug("Processing Reply Response UVGLAA");
                    var answerUvgLaa = (UVGLAADialogType) dlgType.Item;
                    switch (answerUvgLaa.Item)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"DlgMessage Reply Result: Error: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            return false;
                        case UVGLAAProcessingType processing:
                            Logger.Debug("DlgMessage Reply Result: Processing");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            _elmResult.Warnungen = null;
                            if (processing.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processing.ExpectedAvailability);
                            return false;
                        case UVGLAASuccessDialogType success:
                            dialogs = success.DialogMessages;
                            _elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            _elmResult.Warnungen = null;
                            return true;
                    }
                    break;
                case ItemChoiceType27.UVGZLAACDialog:
                    Logger.Debug("Processing Reply Response UVGZLAAC");
                    var answerUvgZLaac = (UVGZLAACDialogType) dlgType.Item;
                    switch (answerUvgZLaac.Item)
                    {
                        case ErrorResponseType error:
                            Logger.Debug($"DlgMessage Reply Result: Error: {error}");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Fehler;
                            _elmResult.Warnungen = _utils20200220.RenderErrors(error);
                            return false;
                        case UVGZLAACProcessingType processing:
                            Logger.Debug("DlgMessage Reply Result: Processing");
                            _elmResult.Status = Properties.Resources.DlgMessageHandler_Verarbeitung;
                            _elmResult.Warnungen = null;
                            if (processing.ExpectedAvailabilitySpecified)
                                _elmResult.Status +=  string.Format(Properties.Resources.ResponseHandlerBase_ProcessResponse____Erwartete_Verfügbarkeit___0_dd_MM_yyyy_, processing.ExpectedAvailability);
                            return false;
                        case UVGZLAACSuccessDialogType success:
                            dialogs = success.DialogMessages;
                            _elmResult.Status = Properties.Resources.ResponseHandlerBase_ProcessReplyResponse_Success;
                            _elmResult.Warnungen = null;
                            return true;
                    }
                    break;
                default:
                    // Unknown dialog kinds throw, like the matching default in ProcessResponse.
                    throw new ArgumentOutOfRangeException();
            }

            // Reached when a domain's inner item is none of its three handled types.
            return false;
        }

        /// <summary>
        /// Shows one DialogMessage and turns the outcome into a process state. Cancel is checked
        /// first, so a canceled dialog is reported as canceled even if it also has an error.
        /// Otherwise an error yields the error state with its message, and any other result is
        /// successful. HasAnswers is read after ShowDialog returns and tells
        /// StartDialogMessagesProcess whether the message goes into the reply.
        /// </summary>
        private IDlgMessageProcessState HandleDialog(DialogMessageType dlgMessage)
        {
            Logger.Debug("Rendering DialogMessage "+dlgMessage.Title);
            var dialogResult = _brirelioDialogFactory.ShowDialog(dlgMessage);
            if (dialogResult.Result == System.Windows.Forms.DialogResult.Cancel)
            {
                Logger.Debug("DlgMessage process interrupted by user");
                return new DlgMessageProcessStateCanceled();
            }

            if (dialogResult.IsError)
            {
                Logger.Debug("DialogMessage Result: Error: " + dialogResult.Error);
                return new DlgMessageProcessStateError(dialogResult.Error);
            }

            return new DlgMessageProcessStateSuccessful(dlgMessage.HasAnswers());
        }

        /// <summary>
        /// Each of the six overloads serializes a typed message with the 20200220 namespaces and
        /// returns its outer XML. They return null when SerializeToXml returns null, and that null
        /// is then stored on the record as is.
        /// </summary>
        private string Serialize(GetResultFromDeclareSalaryResponse source) =>
            _utils20200220.SerializeToXml(source, _utils20200220.Get20200220Namespaces())
                ?.OuterXml;

        private string Serialize(GetDialogRequest source) =>
            _utils20200220.SerializeToXml(source, _utils20200220.Get20200220Namespaces())?.OuterXml;

        private string Serialize(GetDialogResponse source) =>
            _utils20200220.SerializeToXml(source, _utils20200220.Get20200220Namespaces())?.OuterXml;

        private string Serialize(ReplyDialogRequest source) =>
            _utils20200220.SerializeToXml(source, _utils20200220.Get20200220Namespaces())?.OuterXml;

        private string Serialize(ReplyDialogResponse source) =>
            _utils20200220.SerializeToXml(source, _utils20200220.Get20200220Namespaces())?.OuterXml;

        private string Serialize(DialogMessageType source) =>
            _utils20200220.SerializeToXml(source, _utils20200220.Get20200220Namespaces())?.OuterXml;
    }
}
