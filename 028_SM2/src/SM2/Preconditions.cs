/*
 * Decides at startup whether the running program may work with its database by comparing two
 * versions, logging the outcome and, on failure, showing an error dialog. Check only computes and
 * logs the result. HandleError only shows the message and doesn't itself close the application.
 */
using System;
using Commons;
using CommonsUI.Properties;
using DevExpress.XtraEditors;
using JetBrains.Annotations;
using NLog;

namespace SM2
{
    public class Preconditions
    {
        #region static fields

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #endregion

        /// <summary>
        ///     Überprüft die Applikations Version gegen die Version der Datenbank
        /// </summary>
        public class ApplicationVersionCheck : IPrecondition
        {
            [NotNull]
            private readonly Version _assemblyVersion;
            [NotNull]
            private readonly Version _applicationVersion;

            /// <summary>
            ///     Konstruktor
            /// </summary>
            public ApplicationVersionCheck(Version appVersion, Version assemblyVersion)
            {
                // The constructor takes the application version first and the assembly version
                // second, the reverse of the field order, so callers must pass them in that order.
                _assemblyVersion = assemblyVersion;
                _applicationVersion = appVersion;
            }

            #region IPrecondition Members

            /// <summary>
            /// Prüft die Applikations Version mit der Datenbank.
            /// </summary>
            /// <returns></returns>
            public bool Check()
            {
                Logger.Info("Checking Application Version...");
                // Version compares component by component, so assembly 2.10.0 against application
                // 2.9.0 passes while 2.3.0 against 2.4.0 fails; a null application version always
                // fails.
                var valid = _applicationVersion != null && _assemblyVersion >= _applicationVersion;

                // The OK or NOK text only goes into the log line.
                var result = valid ? Resources.Preconditions_OK : Resources.Preconditions_NOK;
                Logger.Info($"Assembly Version {_assemblyVersion}, Application Version: {_applicationVersion}...{result}");
                
                return valid;
            }

            /// <summary>
            /// Zeigt eine Nachricht an.
            /// </summary>
            public void HandleError()
            {
                // The assembly version fills the first placeholder of the message and the
                // application version the second.
                XtraMessageBox.Show(
                    string.Format(
                        Resources.
                            ApplicationVersionCheck_HandleError_Die_aktuelle_Version__0__ist_kleiner_als_die_Version_in_der_Database__1___Applikation_wird_jetzt_geschlossen_,
                        _assemblyVersion,
                        _applicationVersion),
                    Resources.ApplicationVersionCheck_HandleError_Fehler_Versionen,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }

            #endregion
        }
    }
}
