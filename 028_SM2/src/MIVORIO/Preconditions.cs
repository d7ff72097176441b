/*
 * Holds startup preconditions. The nested ApplicationVersionCheck implements IPrecondition and
 * compares the running assembly's version with the application version it is given. Check logs the
 * comparison and succeeds when the assembly version is at least that version. HandleError shows a
 * modal error dialog naming both versions. Both classes log through one static class logger.
 */
using System;
using System.Windows.Forms;
using Commons;
using CommonsUI.Properties;
using DevExpress.XtraEditors;
using NLog;

namespace SM2
{
    public class Preconditions
    {
        #region Classdata

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #endregion

        public class ApplicationVersionCheck : IPrecondition
        {
            #region Instance data

            private readonly Version _assemblyVersion;
            private readonly Version _applicationVersion;

            #endregion

            #region Constructors

            /// <summary>
            /// The argument order is application version first, then assembly version.
            /// </summary>
            public ApplicationVersionCheck(Version appVersion, Version assemblyVersion)
            {
                _assemblyVersion = assemblyVersion;
                _applicationVersion = appVersion;
            }

            #endregion Constructors

            #region IPrecondition Members

            public bool Check()
            {
                Logger.Info("Checking Application Version...");

                bool valid = (_applicationVersion != null) && (_assemblyVersion >= _applicationVersion);
                string v = valid ? Resources.Preconditions_OK : Resources.Preconditions_NOK;

                Logger.Info(string.Format("Assembly Version {0}, Application Version: {1}...{2}", _assemblyVersion, _applicationVersion, v));
                return valid;
            }

            public void HandleError()
            {
                XtraMessageBox.Show(
                    string.Format(
                        Resources.ApplicationVersionCheck_HandleError_Die_aktuelle_Version__0__ist_kleiner_als_die_Version_in_der_Database__1___Applikation_wird_jetzt_geschlossen_,
                        _assemblyVersion, _applicationVersion),
                        Resources.ApplicationVersionCheck_HandleError_Fehler_Versionen,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            #endregion IPrecondition Members
        }
    }

}
