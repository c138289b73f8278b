/*
 * Starts, pauses, resumes or stops a Windows service on the local machine or a named one, and
 * blocks until the service reaches the target state. It also checks whether a service name exists
 * locally. Each control method first checks whether the service is already in, or moving toward,
 * the target state, and sends a command only when it is not. It then waits for that state and
 * returns the status read afterwards. A wait that exceeds the timeout throws
 * System.ServiceProcess.TimeoutException, and a missing service or a refused command surfaces as
 * an exception from ServiceController.
 */
using System;
using System.ServiceProcess;

namespace CustomAct1
{
    public class ServiceUtil
    {
        /// <summary>
        /// Start service
        /// </summary>
        /// <param name="serviceName">
        /// Service Name.
        /// </param>
        /// <param name="machineName">
        /// Remote machine name. If null, use local machine.
        /// </param>
        public static ServiceControllerStatus StartService(string serviceName, string machineName, string[] arguments, TimeSpan timeout)
        {
            // Null selects the local machine, which ServiceController addresses as ".".
            if (machineName == null)
            {
                machineName = ".";
            }

            ServiceController s = new ServiceController(serviceName, machineName);

            // A service that is already running or moving toward running gets no Start call, so a
            // second call sends nothing and only waits.
            if (s.Status != ServiceControllerStatus.Running &&
                s.Status != ServiceControllerStatus.StartPending &&
                s.Status != ServiceControllerStatus.ContinuePending)
            {
                // Arguments are passed to the service only when provided; null starts it without
                // any.
                if (arguments != null)
                    s.Start(arguments);
                else
                    s.Start();
            }

            // WaitForStatus refreshes the status, so the return value reflects the state after
            // waiting. If the timeout passes first, it throws instead of returning.
            s.WaitForStatus(ServiceControllerStatus.Running, timeout);
            return s.Status;
        }

        /// <summary>
        /// Pause service
        /// </summary>
        /// <param name="serviceName">
        /// Service Name.
        /// </param>
        /// <param name="machineName">
        /// Remote machine name. If null, use local machine.
        /// </param>
        public static ServiceControllerStatus PauseService(string serviceName, string machineName, TimeSpan timeout)
        {
            if (machineName == null)
            {
                machineName = ".";
            }


            ServiceController s = new ServiceController(serviceName, machineName);
            // A service that does not accept pause and continue fails at once with a plain
            // Exception, before any status check.
            if (!s.CanPauseAndContinue)
            {
                throw new System.Exception(@"Službu '" + serviceName + @"' nelze pozastavit");
            }

            // A stopping service receives no Pause, yet the wait below still waits for Paused and
            // so runs until the timeout throws.
            if (s.Status != ServiceControllerStatus.Paused &&
               s.Status != ServiceControllerStatus.PausePending &&
               s.Status != ServiceControllerStatus.StopPending)
            {
                s.Pause();
            }

            s.WaitForStatus(ServiceControllerStatus.Paused, timeout);
            return s.Status;
        }

        /// <summary>
        /// Continue service
        /// </summary>
        /// <param name="serviceName">
        /// Service Name.
        /// </param>
        /// <param name="machineName">
        /// Remote machine name. If null, use local machine.
        /// </param>
        public static ServiceControllerStatus ContinueService(string serviceName, string machineName, TimeSpan timeout)
        {
            if (machineName == null)
            {
                machineName = ".";
            }

            ServiceController s = new ServiceController(serviceName, machineName);
            if (!s.CanPauseAndContinue)
            {
                throw new System.Exception(@"Službu '" + serviceName + @"' nelze znovu spustit");
            }

            // A paused service gets Continue; one already running or about to run only waits.
            if (s.Status != ServiceControllerStatus.Running &&
                s.Status != ServiceControllerStatus.StartPending &&
                s.Status != ServiceControllerStatus.ContinuePending)
            {
                s.Continue();
            }

            s.WaitForStatus(ServiceControllerStatus.Running, timeout);
            return s.Status;
        }

        /// <summary>
        /// Stop service
        /// </summary>
        /// <param name="serviceName">
        /// Service Name.
        /// </param>
        /// <param name="machineName">
        /// Remote machine name. If null, use local machine.
        /// </param>

        public static ServiceControllerStatus StopService(string serviceName, string machineName, TimeSpan timeout)
        {
            if (machineName == null)
            {
                machineName = ".";
            }


            ServiceController s = new ServiceController(serviceName, machineName);
            // The CanStop check comes before the status check, so its exception takes precedence
            // over an already stopped or stopping state.
            if (!s.CanStop)
            {
                throw new System.Exception(@"Službu '" + serviceName + @"' nelze zastavit");
            }

            // Stop is skipped when the service is already stopped or stopping; the wait then only
            // confirms Stopped.
            if (s.Status != ServiceControllerStatus.Stopped && s.Status != ServiceControllerStatus.StopPending)
            {
                s.Stop();
            }

            s.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
            return s.Status;
        }


        /// <summary>
        /// Zjistí, jestli v systému je instalována služba se zadaným jménem.
        /// </summary>
        /// <param name="serviceName">Jméno služby (NE Display name)</param>
        /// <returns></returns>
        public static bool IsServiceInstalled(string serviceName)
        {
            // Lists services on the local machine only and compares the internal service name with
            // case-sensitive equality. A display name or a name in different letter case returns
            // false.
            foreach (ServiceController ctrl in ServiceController.GetServices())
            {
                if (ctrl.ServiceName == serviceName) { return true; }
            }
            return false;
        }



    }
}
