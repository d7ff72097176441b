/*
 * Backs a pension-split view. The constructor links the view and controller both ways, and Load
 * hands the parameters to the view. Save validates through the view, then saves each employee's
 * split inside a UI action on the main form. GetDetails lists the pension-relevant wage types
 * calculated for an employee in the year of the split's date, using its own XPO session that is
 * disposed before returning.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using NLog;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Service;
using SM2.Forms;
using SM2.Properties;
using SM2.UIModel;
using SM2.UserControls.AhvSplit;

namespace SM2.Controllers;

public class AhvSplitController
{
    private readonly IAhvSplitView _view;

    private readonly AhvSplitService _ahvSplitService = SM2.BIZ.ioc.Bootstrapper.GetInstance<AhvSplitService>();
    private readonly Jahr _jahrDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<Jahr>();
    private readonly Lohnart _lohnartDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<Lohnart>();

    public AhvSplitController(IAhvSplitView view)
    {
        _view = view;
        _view.Controller = this;
    }


    public void Load(AhvSplitParameters parameters) => _view.AhvSplitParameters = parameters;

    public void Save()
        => new CommonsUI.UIAction(FormUtils.MainForm, Resources.AhvSplitController_Save_AHV_Split_speichern, args =>
        {
            Logger.Debug("Saving AHVSplits");

            // The key is the employee and is used only for logging. The cast requires each value
            // to be the concrete AhvSplit type.
            foreach (var split in _view.AhvSplitParameters.EmployeeSplits)
            {
                Logger.Debug("Saving AHVSplit on [" + split.Key.PersNr + "] " + split.Key.Name + ", " + split.Key.Vorname);
                _ahvSplitService.Save((Payroll.Model.Impl.AhvSplit)split.Value);
            }

            Logger.Debug("AHVSplits saved");
        })
            .NoWaitForm()
            .Validate(args => _view.ValidateUI())
            .Execute();

    public List<LohnartDetails> GetDetails(Payroll.Model.API.IAhvSplit split)
    {
        // An incomplete split yields an empty list rather than null, so callers can bind the
        // result directly.
        if(split == null || split.Date == null || split.FkEmployeeId == 0)
        {
            return new List<LohnartDetails>();
        }

        using(Session? session = new Session())
        {
            var lohnartenMappings = _lohnartDao.GetAhvLohnartenMappings(session);

            // The mapping keys are wage-type ids and the values are their names. Only calculations
            // for those ids in the split's year are requested.
            var berechnungen = _jahrDao.GetBerechnungen(session, split.FkEmployeeId, split.Date.Year, lohnartenMappings.Keys.ToList());
            if(berechnungen.IsNullOrEmpty())
            {
                return new List<LohnartDetails>();
            }

            return berechnungen.ConvertAll(x => new LohnartDetails
            {
                Id = x.FK_Lohnart,
                Name = lohnartenMappings[x.FK_Lohnart],
                Value = x.Betrag,
                Ansatz = x.Ansatz,
                Einheit = x.Einheit,
            });
        }
    }

    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
}
