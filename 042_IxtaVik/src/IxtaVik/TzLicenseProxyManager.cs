/*
 * Implements ILicenseServiceContract so callers can use one object whether the license service
 * runs in this process or in a separate executable. In a 64-bit process, InitManager finds or
 * starts the "OBBENIX License" process tagged with TzTypesSettings.ID and connects to it through
 * WCF over a named pipe. In a 32-bit process it creates LicenseService directly. Each contract
 * method takes the static syncObj, forwards to _proxy, disposes the manager on failure and records
 * the call time. A static timer reads that time and kills the helper process after a minute
 * without calls.
 */
using System;
using System.Collections.Generic;
using DalsaRa;
using System.ServiceModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.ServiceModel.Channels;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ObbenixWindows;

namespace IxtaVik
{
  public class TzLicenseProxyManager: IDisposable, ILicenseServiceContract
  {
    /// <summary>
    /// Time of the most recent forwarded call, successful or not, shared by all instances;
    /// OnExitTimer measures idle time from it.
    /// </summary>
    private static DateTime _lastCall = DateTime.Now;
    private static object syncManagers = new object();

    /// <summary>
    /// Live instances: each adds itself in the constructor and removes itself in Dispose.
    /// </summary>
    private static List<TzLicenseProxyManager> managers = new List<TzLicenseProxyManager>();
    /// <summary>
    /// Static, so calls through every instance are serialized, and OnExitTimer uses it to avoid
    /// killing the helper during a call.
    /// </summary>
    private static object syncObj = new object();
    /// <summary>
    /// Last exception caught in InitManager by any instance, exposed through Exception.
    /// </summary>
    private static Exception _exception = null;
    private Process _licProcess = null;
    private ILicenseServiceContract _proxy = null;
    private ChannelFactory<ILicenseServiceContract> _factory = null;
    /// <summary>
    /// 60000 ms, used both as the idle limit and as the initial timer interval.
    /// </summary>
    private static int ms = 1000 * 60;
    private static TimerEx exitTimer = null;

    public static Exception Exception
    {
      get { return _exception; }
    }

    private Uri channelUri
    {
      get
      {
        return new Uri(String.Format(@"net.pipe://localhost/DalsaRa/{0}",
          TzTypesSettings.ID.ToString()));
      }
    }

    private bool inited = false;
    public bool Inited
    {
      get { return inited; }
    }

    /// <summary>
    /// Registration happens before InitManager. InitManager can block for about a minute while
    /// retrying, or throw.
    /// </summary>
    public TzLicenseProxyManager()
    {
      lock (syncManagers)
      {
        managers.Add(this);
      }

      InitManager();
    }

    private static void LastCall()
    {
      _lastCall = DateTime.Now;
    }

    /// <summary>
    /// Stopping the timer first keeps callbacks from overlapping. If a call holds syncObj, the
    /// callback does not wait: it reschedules with a 1000 ms value and returns.
    /// </summary>
    private void OnExitTimer(object sender)
    {
      exitTimer.Change(Timeout.Infinite, Timeout.Infinite);
      if (!Monitor.TryEnter(syncObj, 0))
      {
        exitTimer.Change(Timeout.Infinite, 1000);
        return;
      }

      try
      {
        if (_licProcess == null) return;
        // If the last call was 20 s ago, deltaMs is 20000, which is under 60000, so the timer is
        // rescheduled with 40001 ms: just past the end of the idle minute.
        int deltaMs = (int)(DateTime.Now.Subtract(_lastCall).TotalMilliseconds);
        if (deltaMs < ms)
        {
          exitTimer.Change(Timeout.Infinite, ms - deltaMs + 1);
          return;
        }

        // Kill failures, such as a process that has already exited, are swallowed. The reference
        // is cleared either way, so the next InitManager searches for or starts a helper again.
        try
        {
          if (_licProcess != null && !_licProcess.HasExited)
          {
            _licProcess.Kill();
          }
        }
        catch {}
        finally
        {
          _licProcess = null;
        }
      }
      finally
      {
        // The timer is disposed only once no helper process is referenced. InitManager creates it
        // again on its next 64-bit run.
        if (exitTimer != null && _licProcess == null)
        {
          exitTimer.Dispose();
          exitTimer = null;
        }

        Monitor.Exit(syncObj);
        Thread.Sleep(1);
      }
    }

    /// <summary>
    /// StackFrame(1) is the calling method, so the log names the contract method that caught the
    /// exception. For example, "SOURCE [IxtaVik.TzLicenseProxyManager.Init]" is left-aligned and
    /// padded to 64 characters.
    /// </summary>
    private void LogException(Exception ex)
    {
      System.Reflection.MethodBase site = new System.Diagnostics.StackFrame(1).GetMethod();
      TzTypesSettings.LogException(
        String.Format("{0,-64}", "SOURCE [" + site.DeclaringType.FullName + "." + site.Name + "]"), ex);
    }

    /// <summary>
    /// The inited check runs before the lock, and inited turns true only at the end of a successful
    /// run. If an exception escapes, inited stays false.
    /// </summary>
    private void InitManager()
    {
      TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", "...");
      if (inited)
      {
        TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", "Proxy allready inited");
        return;
      }

      lock (syncObj)
      {
        TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", "Init proxy...");
        // A 64-bit process talks to the separate helper process. Otherwise, at the else branch,
        // LicenseService runs in this process.
        if (Environment.Is64BitProcess)
        {
          if (exitTimer == null)
          {
            exitTimer = new TimerEx(new TimerCallback(OnExitTimer), ms, ms);
          }

          TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", "Is64BitProcess");
          bool again = false;
          Stopwatch sw = new Stopwatch();
          sw.Start();

          // Drops a reference to a helper that has exited, so the loop starts a fresh one.
          if (_licProcess != null && _licProcess.HasExited)
          {
            _licProcess = null;
          }

          // Find returns null when no running helper's command line carries this ID, and in that
          // case the loop starts one. When processes are found, the search result replaces any
          // existing _licProcess.
          Process[] processes = Process.GetProcessesByName("OBBENIX License");
          if (processes.Length > 0)
          {
            TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", String.Format("{0} processes found", processes.Length));
            //Select License process with right command line
            List<Process> pList = new List<Process>(processes);
            _licProcess = pList.Find(x => TzIxtaVikHelper.GetCommandLine(x).Contains(TzTypesSettings.ID.ToString()));
          }

          int waitTime = 0;
          bool firstException = false;
          string path = TzTypesSettings.ObbenixLicenseExePath;
          // Each pass sleeps for waitTime (0 on the first pass, 1000 after a failure) and pumps
          // Windows messages. It then ensures the process, factory and channel, in that order, and
          // calls Init. A failure clears the proxy and factory and repeats the pass.
          do
          {
            try
            {
              Thread.Sleep(waitTime);
              Application.DoEvents();

              // The clock started before the process search, so roughly sixty one-second retries
              // end here. firstException makes the general catch rethrow instead of retrying.
              if (sw.Elapsed.TotalSeconds > 60)
              {
                string mess = String.Format("Init license proxy manager failed: {0} sec expired", sw.Elapsed.TotalSeconds);
                TzTypesSettings.LogMessage("TzLicenseProxyManager.InitManager", mess);
                firstException = true;
                throw (new Exception("License error: " + mess));
              }

              if (_licProcess == null)
              {
                // A missing executable is not retried; it uses the same firstException rethrow.
                if (!File.Exists(path))
                {
                  firstException = true;
                  string mess = String.Format("{0}: '{1}'", TzLocalization.CreateText(501617, "File not found"), path);
                  throw (new Exception("License error: " + mess));
                }

                TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", String.Format("Start process: '{0}'", path));
                // For example "<ID> PID=1234": the ID is what the command-line search above
                // matches on.
                string args = String.Format("{0} PID={1}", TzTypesSettings.ID.ToString(), Process.GetCurrentProcess().Id);
                _licProcess = Process.Start(path, args);
                if (_licProcess != null)
                {
                  // Waits up to 1 s for the helper to become idle. The result is only traced,
                  // because a helper that has not opened its pipe yet is handled by the
                  // EndpointNotFoundException retry.
                  if (_licProcess.WaitForInputIdle(1000))
                  {
                    TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", "WaitForInputIdle OK");
                  }
                  else
                  {
                    TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", "WaitForInputIdle failed");
                  }
                }
              }

              if (_factory == null)
              {
                TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", "Create channel factory...");
                // The Faulted handler disposes this manager, so a fault forces a rebuild on the
                // next InitManager.
                _factory = new ChannelFactory<ILicenseServiceContract>(
                  new NetNamedPipeBinding(NetNamedPipeSecurityMode.Transport),
                  new EndpointAddress(channelUri));
                TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", "Channel factory created");
                _factory.Faulted += new EventHandler(factory_Faulted);
              }

              if (_proxy == null)
              {
                TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", "Create channel");
                _proxy = _factory.CreateChannel();
                TzTypesSettings.Trace("TzLicenseProxyManager.InitManager",
                  String.Format("Channel created. State: {0}", _factory.State));
                // The 10-minute operation timeout is set only if the factory already reports
                // Opened at this point.
                if (_factory.State == CommunicationState.Opened)
                {
                  TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", "Set OperationTimeout...");
                  ((IContextChannel)_proxy).OperationTimeout = TimeSpan.FromMinutes(10);
                  TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", "OperationTimeout is set");
                }
              }

              TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", "Init proxy");
              // This is the first call over the pipe. It raises EndpointNotFoundException while
              // the helper is still starting.
              _proxy.Init();
            }
            catch (EndpointNotFoundException ex)
            {
              _exception = ex;
              TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", "EndpointNotFoundException");
              TzTypesSettings.LogMessage("TzLicenseProxyManager.InitManager",
                String.Format("EndpointNotFoundException: {0}", ex.Message));

              waitTime = 1000;
              again = true;
              _proxy = null;
              _factory = null;
              continue;
            }
            catch (Exception ex)
            {
              _exception = ex;
              TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", "Exception");
              TzTypesSettings.LogMessage("TzLicenseProxyManager.InitManager",
                String.Format("Exception: {0}", ex.Message));
              if (firstException)
              {
                throw;
              }

              waitTime = 1000;
              again = true;
              _proxy = null;
              _factory = null;
              continue;
            }

            // Reached only when Init succeeded, which ends the loop.
            again = false;
          }
          while (again);
        }
        else
        {
          TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", "Is32BitProcess");
          _proxy = new LicenseService();
        }

        TzTypesSettings.Trace("TzLicenseProxyManager.InitManager", "Proxy inited");
        inited = true;
      }
    }

    #region IDisposable Members

    /// <summary>
    /// Removes the instance from managers, tells the service Done and closes the factory. Failures
    /// of Done or Close are swallowed. Clearing inited, _proxy and _factory lets a later
    /// InitManager rebuild the connection. The helper process and the timer are not touched; the
    /// idle timer handles them.
    /// </summary>
    public void Dispose()
    {
      TzTypesSettings.Trace("TzLicenseProxyManager.Dispose", "");
      lock (syncManagers)
      {
        if (managers.Contains(this))
        {
          managers.Remove(this);
        }
      }

      TzTypesSettings.Trace("TzLicenseProxyManager.Dispose", "Disposing...");
      try
      {
        inited = false;
        if (_proxy != null)
        {
          try
          {
            _proxy.Done();
          }
          catch
          {
          }
          finally
          {
            _proxy = null;
          }
        }

        if (_factory != null)
        {
          try
          {
            _factory.Close();
          }
          catch {}
          finally
          {
            _factory = null; 
          }
        }
      }
      catch (Exception ex)
      {
        TzTypesSettings.Trace("TzLicenseProxyManager.Dispose", "Exception");
        LogException(ex);
      }
      finally
      {
        TzTypesSettings.Trace("TzLicenseProxyManager.Dispose", "Disposed");
      }
    }

    #endregion

    #region ILicenseServiceContract Members

    /// <summary>
    /// Any failure is logged, disposes the manager and is rethrown. LastCall runs in finally, so
    /// even failed calls reset the idle clock. The other forwarding methods follow the same
    /// pattern, except openSession.
    /// </summary>
    public void Init()
    {
      lock (syncObj)
      {
        try
        {
          _proxy.Init();
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }

    public void Done()
    {
      lock (syncObj)
      {
        try
        {
          _proxy.Done();
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }

    /// <summary>
    /// The only method that retries. A first failure is logged and disposes the manager, then
    /// InitManager reconnects because Dispose cleared inited. The call is made once more, and a
    /// second failure disposes the manager and rethrows.
    /// </summary>
    public int openSession(ref string ASession, ref string ALicenseFilename)
    {
      lock (syncObj)
      {
        try
        {
          return _proxy.openSession(ref ASession, ref ALicenseFilename);
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
        }
        finally
        {
          LastCall();
        }

        // Reached only when the first attempt threw. InitManager locks syncObj again, and Monitor
        // allows re-entry on the same thread.
        InitManager();
        try
        {
          return _proxy.openSession(ref ASession, ref ALicenseFilename);
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }

    public int closeSession()
    {
      lock (syncObj)
      {
        try
        {
          return _proxy.closeSession();
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }

    public int getLastException(ref string Msg, ref int HelpCtx)
    {
      lock (syncObj)
      {
        try
        {
          return _proxy.getLastException(ref Msg, ref HelpCtx);
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }
    
    public int importData(ref string AData)
    {
      lock (syncObj)
      {
        try
        {
          return _proxy.importData(ref AData);
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }
    
    public int importEmergencyCode(ref string AEmergencyCode)
    {
      lock (syncObj)
      {
        try
        {
          return _proxy.importEmergencyCode(ref AEmergencyCode);
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }
    
    public int queryProperty(ref string AQuery, ref string AResult)
    {
      lock (syncObj)
      {
        try
        {
          return _proxy.queryProperty(ref AQuery, ref AResult);
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }
    
    public int registerMobileAccess(ref string AComputername, ref string AInstallationCode)
    {
      lock (syncObj)
      {
        try
        {
          return _proxy.registerMobileAccess(ref AComputername, ref AInstallationCode);
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }
    
    public int unregisterMobileAccess(ref string AComputername, ref string AInstallationCode)
    {
      lock (syncObj)
      {
        try
        {
          return _proxy.unregisterMobileAccess(ref AComputername, ref AInstallationCode);
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }
    
    public int getLicenseDataByDialog(int AWnd, ref string AConnection, ref string ALicense, ref string ANewLicense)
    {
      lock (syncObj)
      {
        try
        {
          return _proxy.getLicenseDataByDialog(AWnd, ref AConnection, ref ALicense, ref ANewLicense);
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }
    
    public int getLocLicenseDataByDialog(int AWnd, string ALocalizationXML, ref string AConnection, ref string ALicense, ref string ANewLicense)
    {
      lock (syncObj)
      {
        try
        {
          return _proxy.getLocLicenseDataByDialog(AWnd, ALocalizationXML, ref AConnection, ref ALicense, ref ANewLicense);
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }
    
    public int getLastGUIException(ref string message, ref int helpContext)
    {
      lock (syncObj)
      {
        try
        {
          return _proxy.getLastGUIException(ref message, ref helpContext);
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }
    
    public int getLicenseDataFromWeb(int AWnd, ref string AConnection, ref string ALicense, ref string ANewLicense)
    {
      lock (syncObj)
      {
        try
        {
          return _proxy.getLicenseDataFromWeb(AWnd, ref AConnection, ref ALicense, ref ANewLicense);
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }
    
    public int getLozalizedError(int AWnd, string ALocalizationXML, int AErorCode, ref string AErrorContent)
    {
      lock (syncObj)
      {
        try
        {
          return _proxy.getLozalizedError(AWnd, ALocalizationXML, AErorCode, ref AErrorContent);
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }
    
    public int showEmergencyDialog(int AWnd, ref string AInstallationCode, ref string AEmergencyCode)
    {
      lock (syncObj)
      {
        try
        {
          return _proxy.showEmergencyDialog(AWnd, ref AInstallationCode, ref AEmergencyCode);
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }
    
    public int showLocEmergencyDialog(int AWnd, string ALocalizationXML, ref string AInstallationCode, ref string AEmergencyCode)
    {
      lock (syncObj)
      {
        try
        {
          return _proxy.showLocEmergencyDialog(AWnd, ALocalizationXML, ref AInstallationCode, ref AEmergencyCode);
        }
        catch (Exception ex)
        {
          LogException(ex);
          Dispose();
          throw;
        }
        finally
        {
          TzLicenseProxyManager.LastCall();
        }
      }
    }
    
    #endregion
    
    /// <summary>
    /// Runs on whichever thread raises the event and disposes without taking syncObj.
    /// </summary>
    private void factory_Faulted(object sender, EventArgs e)
    {
      TzTypesSettings.LogMessage("TzLicenseProxyManager.factory_Faulted", "");
      Dispose();
    }

  }
}
