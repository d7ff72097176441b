/*
 * Applies a home-address change: it loads the employee's address, resolves the locality by id or
 * else by postcode, name and GDENr, and throws ValidationException if either is missing, before
 * anything is modified. It then optionally clears the payslip flag on the employee's other
 * addresses, writes the new street data, locality and flag, saves, and records the command and the
 * saved address in the shared context.
 */
using System.Collections.Generic;
using System.Linq;
using Commons.Exceptions;
using Commons.Properties;
using DevExpress.Xpo;
using NLog;
using SM2.BIZ;

namespace Payroll.Mutations.Handlers.Employee.HomeAddressChange
{
    public class Handler : CommandHandlerBase<Command>
    {
        #region Private Fields

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly MitarbeiterAdressen _addressDao;
        private readonly PLZOrt _pLzOrtDao;

        #endregion Private Fields

        #region Public Constructors

        public Handler(PLZOrt pLzOrtDao, MitarbeiterAdressen addressDao)
        {
            _pLzOrtDao = pLzOrtDao;
            _addressDao = addressDao;
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override void Handle(Command cmd, Dictionary<string, object> context, Session session)
        {
            Logger.Debug("Handling mutation " + CommandType);
            // Dictionary.Add throws if the key is already present, and the context persists across
            // calls on the same handler instance.
            context.Add("Cmd", cmd);
            Logger.Debug($"Looking for adddress with emplId {cmd.EmployeeId} and addrId {cmd.AddressNr}");
            sal_mitarbeiteradressen employeeAddress = _addressDao.Data(cmd.EmployeeId, cmd.AddressNr, session);
            if (employeeAddress == null)
            {
                throw new ValidationException(string.Format(
                    Resources
                        .Handler_Handle_Addresse_für_Mitarbeiter__0___1___2____3____und_AddressNr__4__nicht_gefunden,
                    cmd.PersNr, cmd.Lastname, cmd.Firstname, cmd.EmployeeId, cmd.AddressNr));
            }
            Logger.Debug($"Looking for Location with id {cmd.FkPlzOrtId} ");
            sal_ortschaften location = _pLzOrtDao.ByPk(session, cmd.FkPlzOrtId);
            if (location == null)
            {
                Logger.Debug(
                    $"Location not found, fallback for Location with zip {cmd.Postalcode}, name {cmd.City} and GemeindeNr {cmd.GDENr}");
                // The null-conditional guards against a null result; when several localities
                // match, the first one is taken.
                location = _pLzOrtDao.ByZipAndOrtschaft(session, cmd.Postalcode, cmd.City, cmd.GDENr)?.FirstOrDefault();
                if (location == null)
                {
                    throw new ValidationException(string.Format(Resources.Handler_Handle_Ortschaft__0___1____2___nicht_gefunden,
                        cmd.Postalcode, cmd.City, cmd.GDENr));
                }
            }
            // The other addresses are reset only when this address is being made the payslip
            // address and is not one already.
            if (cmd.IsPayslipAddress && employeeAddress.lohnblattadresse != 1)
            {
                Logger.Debug("Needs to set as payslip address, resetting all other ones");
                List<sal_mitarbeiteradressen> employeeAddresses = _addressDao.GetAdressen(session, cmd.EmployeeId);
                // Removing the edited address keeps it out of the reset, since its flag is set
                // further below.
                employeeAddresses.Remove(employeeAddress);
                employeeAddresses.ForEach(x => x.lohnblattadresse = 0);
                session.Save(employeeAddresses);
            }
            employeeAddress.zusatzbezeichnung = cmd.Address2;
            employeeAddress.strasse = cmd.Address;
            employeeAddress.HouseNr = cmd.HouseNr;
            employeeAddress.fk_plzort = location;
            // A false IsPayslipAddress clears the flag on this address without marking any other
            // address in its place.
            employeeAddress.lohnblattadresse = cmd.IsPayslipAddress ? 1 : 0;
            employeeAddress.Save();
            context.Add("sal_mitarbeiteradressen", employeeAddress);
            Logger.Debug("Mutation successfully applied");
        }

        #endregion Protected Methods
    }
}
