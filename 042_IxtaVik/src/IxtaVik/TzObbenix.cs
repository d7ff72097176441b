/*
 * Drives install, uninstall and control of the suite's services from one static class. Install
 * puts the listed assemblies in the GAC, registers the COM one, starts services and records an
 * encoded install record. Uninstall asks, then forces, the suite's programs to close before
 * undoing the registration. Every service action passes through one dispatcher, which either
 * drives the Windows service directly or hands the request to the utility program as a
 * command-line switch. The product code, kept in a static field, selects the Uninstall entry that
 * holds the shared install record.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.EnterpriseServices.Internal;
using System.IO;
using System.IO.Pipes;
using System.Reflection;
using System.Security;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace IxtaVik
{
    public static class TzUtility
    {
        #region Variables
    
        /// <summary>
        /// One shared Publish instance performs every GAC and COM registration call below.
        /// </summary>
        private static Publish publish = new Publish();

        /// <summary>
        /// These assemblies go into the GAC on install and come out on uninstall. Each is resolved
        /// against the application's startup folder, and a missing file is silently skipped.
        /// </summary>
        private static string[] GacAssemblies =  new string[] {
            "IxtaVik.dll",
            "OBBENIX SAPI.dll",
            "OBBENIX LIB.dll",
            "OBBENIX CLIB.dll",
            "OBBENIX SLIB.dll"
        };

        /// <summary>
        /// This subset is also registered for COM interop through Publish.RegisterAssembly.
        /// </summary>
        private static string[] RegAssemblies = new string[] {
            "OBBENIX SAPI.dll",
        };

        /// <summary>
        /// Fallback product code. GetProductCode overwrites it with the registry value when one
        /// exists, and GetUninstallKey reads it to build the Uninstall path.
        /// </summary>
        private static string productCode = "{3BB71F74-7173-4B0D-93F0-F8E29A845987}";

        /// <summary>
        /// Registry value name, under the Uninstall entry, that holds the encoded install record.
        /// </summary>
        private static string obbenixDataName = "ObbenixData";

        /// <summary>
        /// A single instance is returned by GetData and written by SetData, so every caller shares
        /// the same object.
        /// </summary>
        private static ObbenixData data = new ObbenixData();

        /// <summary>
        /// Win32 message identifiers, posted to the threads of the suite's programs during
        /// uninstall.
        /// </summary>
        private const int WM_QUIT = 0x0012;

        private const int WM_SYSCOMMAND = 0x0112;

        /// <summary>
        /// Actions understood by the dispatcher; each maps to one command-line switch for the
        /// utility program.
        /// </summary>
        public enum DoAction
        {
            Start = 1,
            Stop = 2,
            Pause = 3,
            Restart = 4,
            StartClientConciliator = 5,
            StopClientConciliator = 6,
            RestartClientConciliator = 7,
        }

        #endregion
        #region Properties

        /// <summary>
        /// Full path of ngen.exe in the running CLR's install directory.
        /// </summary>
        private static string NativeUtilityPath
        {
            get
            {
                return Path.Combine(System.Web.HttpRuntime.ClrInstallDirectory, "ngen.exe");
            }
        }

        #endregion
        #region Methods
        #region Private Methods

        /// <summary>
        /// Returns true with msg null on success, or false with msg describing the failure. With
        /// withUtility false, the Windows service is driven here through ServiceController, with
        /// each wait capped. WaitForStatus throws on timeout, and the outer catch turns that into a
        /// false result. With withUtility true, the direct calls are skipped and the switch picked
        /// in the matching case is passed to the utility program.
        /// </summary>
        private static bool DoObbenixService(DoAction action, bool withUtility, out string msg, bool wait = true)
        {
            bool ret = true;
            string arg = string.Empty;
            msg = null;

            try
            {
                switch (action)
                {
                    case DoAction.Start:
                        {
                            arg = "-startserver";

                            if (!withUtility)
                            {
                                using (ServiceController sc = TzServiceManager.FindService("OBBENIX Server"))
                                {
                                    if (sc == null)
                                    {
                                        msg = string.Format("Windows Service {0} not found", "OBBENIX Server");
                                        return false;
                                    }

                                    // Refresh discards the controller's cached status, so the
                                    // branch below reads the current state.
                                    sc.Refresh();

                                    // Only Stopped and Paused lead to an action; a running or
                                    // pending service is left as it is and the call still
                                    // succeeds.
                                    if (sc.Status == ServiceControllerStatus.Stopped)
                                    {
                                        sc.Start();
                                        sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                                    }
                                    else if (sc.Status == ServiceControllerStatus.Paused)
                                    {
                                        sc.Continue();
                                        sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                                    }
                                }
                            }
                            break;
                        }
                    case DoAction.Stop:
                        {
                            arg = "-stopserver";

                            if (!withUtility)
                            {
                                using (ServiceController sc = TzServiceManager.FindService("OBBENIX Server"))
                                {
                                    if (sc == null)
                                    {
                                        msg = string.Format("Windows Service {0} not found", "OBBENIX Server");
                                        return false;
                                    }

                                    sc.Refresh();

                                    // Any state other than Stopped, including Paused or a pending
                                    // state, receives a stop request.
                                    if (sc.Status != ServiceControllerStatus.Stopped)
                                    {
                                        sc.Stop();
                                        sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                                    }
                                }
                            }
                            break;
                        }
                    case DoAction.Pause:
                        {
                            arg = "-pauseserver";

                            if (!withUtility)
                            {
                                using (ServiceController sc = TzServiceManager.FindService("OBBENIX Server"))
                                {
                                    if (sc == null)
                                    {
                                        msg = string.Format("Windows Service {0} not found", "OBBENIX Server");
                                        return false;
                                    }

                                    sc.Refresh();

                                    // Pause is requested only from Running; a paused or stopped
                                    // service gives success without any call.
                                    if (sc.Status == ServiceControllerStatus.Running)
                                    {
                                        sc.Pause();
                                        sc.WaitForStatus(ServiceControllerStatus.Paused, TimeSpan.FromSeconds(30));
                                    }
                                }
                            }
                            break;
                        }
                    case DoAction.Restart:
                        {
                            arg = "-restartserver";

                            if (!withUtility)
                            {
                                using (ServiceController sc = TzServiceManager.FindService("OBBENIX Server"))
                                {
                                    if (sc == null)
                                    {
                                        msg = string.Format("Windows Service {0} not found", "OBBENIX Server");
                                        return false;
                                    }

                                    sc.Refresh();

                                    // A stopped service is only started; a running one is first
                                    // stopped and waited on.
                                    if (sc.Status != ServiceControllerStatus.Stopped)
                                    {
                                        sc.Stop();
                                        sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                                    }

                                    // A second Refresh is needed because Status still holds the
                                    // value read before the stop.
                                    sc.Refresh();

                                    if (sc.Status != ServiceControllerStatus.Running)
                                    {
                                        sc.Start();
                                        sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                                    }
                                }
                            }
                            break;
                        }                    
                    case DoAction.StartClientConciliator:
                        {
                            arg = "-startClientConciliator";

                            if (!withUtility)
                            {
                                using (ServiceController sc = TzServiceManager.FindService("Conciliator.Client"))
                                {
                                    if (sc == null)
                                    {
                                        msg = string.Format("Windows Service {0} not found", "Conciliator.Client");
                                        return false;
                                    }

                                    sc.Refresh();

                                    // Unlike the server start, any non-running state, Paused
                                    // included, gets Start here.
                                    if (sc.Status != ServiceControllerStatus.Running)
                                    {
                                        sc.Start();
                                        sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                                    }
                                }
                            }
                            break;
                        }
                    case DoAction.StopClientConciliator:
                        {
                            arg = "-stopClientConciliator";

                            if (!withUtility)
                            {
                                using (ServiceController sc = TzServiceManager.FindService("Conciliator.Client"))
                                {
                                    if (sc == null)
                                    {
                                        msg = string.Format("Windows Service {0} not found", "Conciliator.Client");
                                        return false;
                                    }

                                    sc.Refresh();

                                    if (sc.Status != ServiceControllerStatus.Stopped)
                                    {
                                        // If the stop does not finish within 30 seconds, the
                                        // service's process is killed by name. The action fails
                                        // only if that kill reports an error.
                                        sc.Stop();
                                        try
                                        {
                                            sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                                        }
                                        catch (System.ServiceProcess.TimeoutException)
                                        {
                                            KillClientConciliatorService(out msg);
                                            if (msg != null)
                                                return false;
                                        }
                                    }
                                }
                            }
                            break;
                        }
                    case DoAction.RestartClientConciliator:
                        {
                            arg = "-restartClientConciliator";

                            if (!withUtility)
                            {
                                using (ServiceController sc = TzServiceManager.FindService("Conciliator.Client"))
                                {
                                    if (sc == null)
                                    {
                                        msg = string.Format("Windows Service {0} not found", "Conciliator.Client");
                                        return false;
                                    }

                                    sc.Refresh();

                                    if (sc.Status != ServiceControllerStatus.Stopped)
                                    {
                                        sc.Stop();
                                        try
                                        {
                                            // The restart path waits only 5 seconds before killing
                                            // the process, then starts the service again.
                                            sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(5));
                                        }
                                        catch (System.ServiceProcess.TimeoutException)
                                        {
                                            KillClientConciliatorService(out msg);
                                            if (msg != null)
                                                return false;
                                        }
                                    }

                                    sc.Refresh();

                                    if (sc.Status != ServiceControllerStatus.Running)
                                    {
                                        sc.Start();
                                        sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
                                    }
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                msg = e.Message;
                ret = false;
            }

            if (withUtility)
            {
                // When the running program is itself the utility, the call returns false at once
                // instead of launching another copy of itself.
                if (StringComparer.OrdinalIgnoreCase.Compare(Path.GetFileName(Application.ExecutablePath), "OBBENIX Utility.exe") == 0)   
                    return false;

                try
                {                   
                    using (Process p = Process.Start(TzTypesSettings.ObbenixUtilityPath, arg))
                    {
                        // With wait false, the result only reports whether a process was created;
                        // its exit code is never checked.
                        if (!wait)
                            return p != null;

                        p.WaitForExit();

                        // Success means the utility exited with ExitCode.Sussess. Any other code
                        // is reported through a localized message that includes the code.
                        ret = p.ExitCode == (int)ExitCode.Sussess;

                        if (!ret)
                            msg = TzLocalization.CreateText(520106, "Obbenix Utility internal error. Code = {0}", p.ExitCode);
                    }
                }
                catch (Exception e)
                {
                    msg = e.Message;
                    return ret;
                }

                return ret;
            }

            return ret;
        }       

        /// <summary>
        /// Reads ProductCode from the suite's key in the 32-bit HKLM view and stores it in the
        /// static field. If the key or value is missing, the previous field value is kept and
        /// returned.
        /// </summary>
        private static string GetProductCode()
        {
            RegistryKey rootKey =
                RegistryKey.OpenBaseKey(
                        RegistryHive.LocalMachine,
                        RegistryView.Registry32);

            RegistryKey obbenixKey = rootKey.OpenSubKey("Software\\Obbenix Software\\Obbenix", false);

            if (obbenixKey != null)
            {
               productCode = (string)obbenixKey.GetValue("ProductCode", productCode);
               obbenixKey.Close();
            }       

            return productCode;   
        } 
      
        /// <summary>
        /// Opens the Uninstall entry named after the current productCode, so callers run
        /// GetProductCode first. Returns null when no such entry exists.
        /// </summary>
        private static RegistryKey GetUninstallKey(bool writable)
        {
            RegistryKey rootKey =
                RegistryKey.OpenBaseKey(
                        RegistryHive.LocalMachine,
                        RegistryView.Registry32);

            return rootKey.OpenSubKey(string.Format(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{0}", productCode), writable);   
        }     
   
        /// <summary>
        /// Kills every process with the client service's executable name and waits up to 5 seconds
        /// for each. The first exception ends the loop and its message is returned in msg, which
        /// otherwise stays null.
        /// </summary>
        private static void KillClientConciliatorService(out string msg)
        {
            msg = null;
            try
            {
                Process[] processes = Process.GetProcessesByName("ZENRETIX.Conciliator.ClientService");

                foreach (Process p in processes)
                {
                    p.Kill();
                    p.WaitForExit(5000);
                }
            }
            catch (Exception e)
            {
                msg = e.Message;
            }
        }

        #endregion
        #region Public Methods

        #region Install/Uninstall
        /// <summary>
        /// Registration failures are logged by the helpers and do not stop the install. Only
        /// exceptions from starting services, launching the agent or recording data make it return
        /// false with message set.
        /// </summary>
        public static bool ObbenixInstall(out string message)
        {
            message = null;

            foreach (string s in GacAssemblies)
            {
                GacInstallFile(Path.Combine(Application.StartupPath, s));
            }

            foreach (string s in RegAssemblies)
            {
                RegisterAssembly(Path.Combine(Application.StartupPath, s));
            }

            try
            {
                // StartStopService ignores wait timeouts and services that are not installed, so
                // these calls do not fail for a slow or missing service.
                StartStopService(true, "OBBENIX Utility");
                StartStopService(true, "OBBENIX Server");

                // The agent is launched with -install and is not waited on.
                if (File.Exists(TzTypesSettings.ObbenixServerAgentPath))
                { Process.Start(TzTypesSettings.ObbenixServerAgentPath, "-install"); }

                // Writes the install record only if none exists yet, so the first install date
                // survives later reinstalls.
                SetData();

                return true;
            }
            catch (Exception e)
            {
                message = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Closes the suite's programs in three stages before removing the assemblies: an exit
        /// request over a named pipe, stopping the services, then thread messages and finally Kill.
        /// Any exception during those stages returns false before the GAC and COM removal runs.
        /// </summary>
        public static bool ObbenixUninstall(out string message)
        {
            message = null;

            try
            {
                System.Collections.Generic.List<Process> procAppServer = new System.Collections.Generic.List<Process>();
                procAppServer.AddRange(Process.GetProcessesByName("OBBENIX Server Agent"));
                procAppServer.AddRange(Process.GetProcessesByName("OBBENIX Client"));
                procAppServer.AddRange(Process.GetProcessesByName("OBBENIX REST Server"));

                foreach (Process p in procAppServer)
                {
                    // The current process is skipped, so the caller never asks itself to exit.
                    if (p.Id != Process.GetCurrentProcess().Id)
                    {
                        // Each program is reached on a pipe named from the fixed prefix and its
                        // process id; process id 4120, for example, gives the prefix followed by
                        // 4120.
                        string pipeServer = string.Format("{0}{1}", "ObbenixPipe", p.Id);
                        string message2 = Msg.TM_EXIT.ToString();
                        bool ok = false;

                        using (NamedPipeClientStream pipeClient = new NamedPipeClientStream(pipeServer))
                        {
                            bool connected = false;
                            try
                            {
                                // Connect waits at most 100 ms. A program with no pipe listening
                                // is skipped here and handled by the later stages.
                                pipeClient.Connect(100);
                                connected = true;
                            }
                            catch (Exception)
                            {
                            }

                            if (connected)
                            {
                                StreamReader sr = new StreamReader(pipeClient);
                                StreamWriter sw = new StreamWriter(pipeClient);
                                sw.WriteLine(message2);
                                sw.Flush();
                                // ReadToEnd returns only when the other end closes the pipe, so
                                // the reply is everything the program sent. Only an exact match
                                // with the OK text triggers the one-second wait.
                                string strReturn = sr.ReadToEnd();
                                if (strReturn == TzCommandError.OK.ToString())
                                    ok = true;
                            }
                        }
                        if (ok)
                            p.WaitForExit(1000);
                    }
                }

                // Each stop waits up to 30 seconds and ignores a timeout, so a slow service does
                // not abort the uninstall.
                StartStopService(false, "OBBENIX Utility");
                StartStopService(false, "OBBENIX Server");
                StartStopService(false, "OBBENIX Scan");
                StartStopService(false, "OBBENIX License");

                System.Collections.Generic.List<Process> processes = new System.Collections.Generic.List<Process>();
                processes.AddRange(Process.GetProcessesByName("OBBENIX Server Agent"));
                processes.AddRange(Process.GetProcessesByName("OBBENIX Client"));
                processes.AddRange(Process.GetProcessesByName("OBBENIX SQLRestore"));
                processes.AddRange(Process.GetProcessesByName("OBBENIX Update Manager"));
                processes.AddRange(Process.GetProcessesByName("OBBENIX XML Wizard"));
                processes.AddRange(Process.GetProcessesByName("OBBENIX REST Server"));
                processes.AddRange(Process.GetProcessesByName("OBBENIX Server"));
                processes.AddRange(Process.GetProcessesByName("OBBENIX Scan"));
                processes.AddRange(Process.GetProcessesByName("OBBENIX License"));
                processes.AddRange(Process.GetProcessesByName("OBBENIX Utility"));

                // Each remaining thread of a process is posted one message: WM_SYSCOMMAND with a
                // fixed argument for the REST server, WM_QUIT for the others. Posting stops early
                // once the process has exited.
                foreach (Process p in processes)
                {
                    if (p.Id != Process.GetCurrentProcess().Id)
                    {
                        foreach (ProcessThread t in p.Threads)
                        {
                            if (p.ProcessName.Contains("OBBENIX REST Server"))
                                TzUtils.PostThreadMessage(t.Id, WM_SYSCOMMAND, 1280, 0);
                            else
                                TzUtils.PostThreadMessage(t.Id, WM_QUIT, 0, 0);
                            if (p.HasExited)
                                break;
                        }

                        p.WaitForExit(1000);

                        // After a one-second grace period, every thread gets WM_QUIT whatever the
                        // program. The process then has up to 5 more seconds before Kill.
                        foreach (ProcessThread t in p.Threads)
                        {
                            TzUtils.PostThreadMessage(t.Id, WM_QUIT, 0, 0);
                            if (p.HasExited)
                                break;
                        }

                        if (!p.HasExited) { p.WaitForExit(5000); }
                        if (!p.HasExited) { p.Kill(); }
                    }
                }
            }
            catch (Exception e)
            {
                message = e.Message;
                return false;
            }

            // Removal uses the copies in the startup folder to identify each assembly, so one
            // whose file is already gone there is not removed from the GAC.
            foreach (string s in GacAssemblies)
            {
                GacUninstallFile(Path.Combine(Application.StartupPath, s));
            }

            foreach (string s in RegAssemblies)
            {
                UnregisterAssembly(Path.Combine(Application.StartupPath, s));
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Starts the scan service. A missing service or a start that times out still returns true;
        /// only other exceptions give false with message set.
        /// </summary>
        public static bool InitObbenixScan(out string message)
        {
            message = null;

            try
            {
                StartStopService(true, "OBBENIX Scan");

                return true;
            }
            catch (Exception e)
            {
                message = e.Message;
                return false;
            }
        }

        /// <summary>
        /// With startOrStop true, it starts a service only when it is exactly Stopped; with false,
        /// it stops any service not already Stopped. It waits up to timeoutSec, ignores a timeout
        /// and does nothing when the service is not found.
        /// </summary>
        private static void StartStopService(bool startOrStop, string serviceName, int timeoutSec = 30)
        {
            ServiceController sc = TzServiceManager.FindService(serviceName);
            if (sc != null)
            {
                if (startOrStop)
                {
                    if (sc.Status == ServiceControllerStatus.Stopped)
                    {
                        sc.Start();
                        try
                        {
                            sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(timeoutSec));
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    if (sc.Status != ServiceControllerStatus.Stopped)
                    {
                        sc.Stop();
                        try
                        {
                            sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(timeoutSec));
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false without trying when the file is absent. Otherwise it runs
        /// Publish.GacInstall, and any exception is written to the event log with its type and
        /// stack trace and gives false.
        /// </summary>
        public static bool GacInstallFile(string assemblyPath)
        {
            if (!System.IO.File.Exists(assemblyPath))
            {
                return false;
            }

            try
            {
                publish.GacInstall(assemblyPath);
            }
            catch (Exception e)
            {
                EventLog.WriteEntry("Obbenix Utility", "GAC Install File Exception" + Environment.NewLine +
                    Environment.NewLine + "Exception Type: " + e.GetType() +
                    Environment.NewLine + Environment.NewLine + "Exception StackTrace: " +
                    e.StackTrace, EventLogEntryType.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same pattern as GacInstallFile: an absent file gives false, and an exception is logged
        /// and gives false.
        /// </summary>
        public static bool GacUninstallFile(string assemblyPath)
        {
            if (!System.IO.File.Exists(assemblyPath))
            {
                return false;
            }

            try
            {
                publish.GacRemove(assemblyPath);
            }
            catch (Exception  e)
            {
                EventLog.WriteEntry("Obbenix Utility", "GAC Uninstall File Exception" + Environment.NewLine +
                    Environment.NewLine + "Exception Type: " + e.GetType() +
                    Environment.NewLine + Environment.NewLine + "Exception StackTrace: " +
                    e.StackTrace, EventLogEntryType.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Registers the assembly for COM through Publish, with the same absent-file and logging
        /// rules as the GAC helpers.
        /// </summary>
        public static bool RegisterAssembly(string assemblyPath)
        {
            if (!System.IO.File.Exists(assemblyPath))
            {
                return false;
            }

            try
            {
                publish.RegisterAssembly(assemblyPath);
            }
            catch (Exception e)
            {
                EventLog.WriteEntry("Obbenix Utility", "Register Assembly Exception" + Environment.NewLine +
                    Environment.NewLine + "Exception Type: " + e.GetType() +
                    Environment.NewLine + Environment.NewLine + "Exception StackTrace: " +
                    e.StackTrace, EventLogEntryType.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reverses RegisterAssembly, with the same absent-file and logging rules.
        /// </summary>
        public static bool UnregisterAssembly(string assemblyPath)
        {
            if (!System.IO.File.Exists(assemblyPath))
            {
                return false;
            }

            try
            {
                publish.UnRegisterAssembly(assemblyPath);
            }
            catch (Exception e)
            {
                EventLog.WriteEntry("Obbenix Utility", "Unregister Assembly Exception" + Environment.NewLine +
                    Environment.NewLine + "Exception Type: " + e.GetType() +
                    Environment.NewLine + Environment.NewLine + "Exception StackTrace: " +
                    e.StackTrace, EventLogEntryType.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// These thin entry points all call the dispatcher. Only the server restart exposes the
        /// wait flag; the others always wait for the utility to exit.
        /// </summary>
        public static bool StartObbenixService(bool withUtility, out string msg)
        {
            return DoObbenixService(DoAction.Start, withUtility, out msg);
        }

        public static bool StopObbenixService(bool withUtility, out string msg)
        {
            return DoObbenixService(DoAction.Stop, withUtility, out msg);
        }

        public static bool PauseObbenixService(bool withUtility, out string msg)
        {
            return DoObbenixService(DoAction.Pause, withUtility, out msg);
        }

        public static bool RestartObbenixService(bool withUtility, out string msg, bool wait = true)
        {
            return DoObbenixService(DoAction.Restart, withUtility, out msg, wait);
        }

        public static bool StartClientConciliatorService(bool withUtility, out string msg)
        {
            return DoObbenixService(DoAction.StartClientConciliator, withUtility, out msg);
        }

        public static bool StopClientConciliatorService(bool withUtility, out string msg)
        {
            return DoObbenixService(DoAction.StopClientConciliator, withUtility, out msg);
        }

        public static bool RestartClientConciliatorService(bool withUtility, out string msg)
        {
            return DoObbenixService(DoAction.RestartClientConciliator, withUtility, out msg);
        }

        /// <summary>
        /// Takes name=value arguments and writes SetupKind and SetupType into the suite's HKLM key.
        /// Other names are ignored, and an absent name leaves its registry value untouched. Returns
        /// ExitCode.Sussess as an int when the key opened, otherwise ExitCode.Failed.
        /// </summary>
        public static int UpdateRegValues(System.Collections.Generic.List<string> listArgs)
        {
            System.Collections.Hashtable hsArgs = new System.Collections.Hashtable();
            // Both parts are runs of word characters, and Regex.Match finds the first such pair
            // anywhere in the argument. /SetupKind=Full yields SetupKind and Full, while Path=C:\x
            // yields Path and just C.
            string argsCheck = @"(?<arg>[\w]+)=(?<value>[\w]+)";

            foreach (string args in listArgs)
            {
                Match match = Regex.Match(args, argsCheck);

                if (match.Success)
                {
                    string arg = match.Groups["arg"].Value;
                    string value = match.Groups["value"].Value;
                    // A name given twice makes Hashtable.Add throw. This loop is outside the try,
                    // so that exception reaches the caller.
                    hsArgs.Add(arg, value);
                }
            }

            string kind = (string)hsArgs["SetupKind"];
            string type = (string)hsArgs["SetupType"];
            string subkey = @"Software\Obbenix Software\Obbenix";

            try
            {
                RegistryKey Key =
                    RegistryKey.OpenBaseKey(
                            RegistryHive.LocalMachine,
                            RegistryView.Registry32).OpenSubKey(subkey, true); //lm  

                if (Key != null)
                {
                    if (kind != null)
                        { Key.SetValue("SetupKind", kind); }
                    if (type != null)
                        { Key.SetValue("SetupType", type); }

                    Key.Close();
                    return (int)ExitCode.Sussess;
                }
            }
            catch (Exception e)
            {
                // The exception is shown to the user in a message box, and the method falls
                // through to Failed.
                MessageBox.Show("Exception: " + e.Message);
            }

            return (int)ExitCode.Failed;
        }

        /// <summary>
        /// Refreshes the product code, clears the shared record and decodes it from the Uninstall
        /// entry. When the entry or value is missing, or anything throws, the returned record keeps
        /// InstallDate at DateTime.MinValue.
        /// </summary>
        public static ObbenixData GetData()
        {
            try
            {
                GetProductCode();

                data.Reset();

                RegistryKey obbenixKey = GetUninstallKey(false);

                if (obbenixKey != null)
                {
                    string strData = (string)obbenixKey.GetValue(obbenixDataName, string.Empty);
                    if (!string.IsNullOrEmpty(strData))    
                        data.Value = strData;
    
                    obbenixKey.Close();
                }     
            }
            catch (Exception) { }  

            return data;    
        }

        /// <summary>
        /// Stamps the current time and writes the encoded record only when the value is absent or
        /// empty. Returns true whenever the Uninstall entry opened for writing, even if nothing was
        /// written.
        /// </summary>
        public static bool SetData()
        {
            try
            {
                GetProductCode();

                RegistryKey obbenixKey = GetUninstallKey(true);

                if (obbenixKey != null)
                {
                    if (string.IsNullOrEmpty((string)obbenixKey.GetValue(obbenixDataName, string.Empty)))
                    {
                        data.InstallDate = DateTime.Now;
                        obbenixKey.SetValue(obbenixDataName, data.Value);
                    }

                    obbenixKey.Close();

                    return true;
                }
            }
            catch (Exception) { }

            return false;
        }

        #region Estensioni
    
        /// <summary>
        /// Extension method. Null, empty or whitespace-only input yields null rather than an empty
        /// SecureString; otherwise each character is appended in order, so "ab" gives a length of
        /// 2.
        /// </summary>
        public static SecureString ToSecureString(this string Source)
        {
            if (string.IsNullOrWhiteSpace(Source))
                return null;

            SecureString ss = new SecureString();
            foreach (char c in Source.ToCharArray())
                ss.AppendChar(c);

            return ss;
        }

        #endregion

        #endregion
        #endregion
    }

    /// <summary>
    /// Install record kept in the registry; it holds only the install date and round-trips through
    /// the Value property.
    /// </summary>
    [TzCustomConfigClass("Name")]
    public class ObbenixData
    {
        #region Variables

        private DateTime mInstallDate = DateTime.MinValue;

        #endregion

        #region Proprietà

        public string Name
        { get { return "Data"; } }

        [TzConfigItem]
        public DateTime InstallDate
        {
            set { mInstallDate = value; }
            get { return mInstallDate; }
        }

        #endregion

        /// <summary>
        /// Restores the unset state, DateTime.MinValue, which GetData and the Value setter rely on
        /// before loading.
        /// </summary>
        public void Reset()
        {
            mInstallDate = DateTime.MinValue;
        }

        /// <summary>
        /// Text form of the record. The getter saves this object through TzConfigManager into XML
        /// and encodes it with the install code; the setter decodes with the same code and loads
        /// the XML back into this object.
        /// </summary>
        public string Value
        {
            set
            {
                // Resetting first means that a missing install code, or any decode or load
                // failure, leaves InstallDate at MinValue rather than an older value.
                Reset();

                try
                {
                    TzConfigManager stl = new TzConfigManager();
                    string key = TzTypesSettings.GetInstallCode();
                    if (!string.IsNullOrEmpty(key))
                    {
                        stl.XmlString = TzUtils.DecodeString(value, key);
                        stl.LoadItem(this);
                    }

                    
                }
                catch (Exception)
                {

                }
                
            }
            get
            {
                string key = TzTypesSettings.GetInstallCode();
                TzConfigManager stl = new TzConfigManager();
                stl.SaveItem(this);
                return TzUtils.EncodeString(stl.XmlString, key);    
            }
        }
    }
}
