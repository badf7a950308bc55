// Stand-in for Topshelf (the Windows service host, not served here): only what src/Program.cs calls.
// HostFactory.Run runs the service in the console: construct, start, wait for Ctrl+C (SIGINT),
// SIGTERM or end of standard input, stop; it returns the exit code.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Topshelf
{
    /// <summary>
    /// This stub defines only two exit codes. Topshelf's own enumeration has more, such as codes
    /// for a service that is already installed or not installed.
    /// </summary>
    public enum TopshelfExitCode
    {
        Ok = 0,
        AbnormalExit = 1067,
    }

    public static class HostFactory
    {
        /// <summary>
        /// Command-line arguments are never read here, so every call runs the service in the
        /// console. Topshelf itself parses verbs such as install or start, and runs under the
        /// Windows service manager when that launches it.
        /// </summary>
        public static TopshelfExitCode Run(Action<HostConfigurator> configure)
        {
            var host = new HostConfigurator();
            configure(host);
            return host.RunInConsole();
        }
    }

    public class HostConfigurator
    {
        public string ServiceName { get; private set; } = "service";
        public string DisplayName { get; private set; }
        public string Description { get; private set; }
        // Account, start mode and recovery are settings of an installed Windows service; kept, not used by a console run.
        public bool LocalSystem { get; private set; }
        public bool AutomaticStart { get; private set; }
        public ServiceRecoveryConfigurator Recovery { get; private set; }
        private Func<Action> service;

        public HostConfigurator Service<T>(Action<ServiceConfigurator<T>> configure) where T : class
        {
            var sc = new ServiceConfigurator<T>();
            configure(sc);
            // Returns the "start" step, which returns the "stop" step.
            service = () =>
            {
                var instance = sc.Factory(ServiceName);
                sc.Start?.Invoke(instance);
                return () => sc.Stop?.Invoke(instance);
            };
            return this;
        }

        public HostConfigurator RunAsLocalSystem() { LocalSystem = true; return this; }
        public HostConfigurator StartAutomatically() { AutomaticStart = true; return this; }
        public void SetDescription(string description) => Description = description;
        public void SetDisplayName(string name) => DisplayName = name;
        public void SetServiceName(string name) => ServiceName = name;

        public void EnableServiceRecovery(Action<ServiceRecoveryConfigurator> configure)
        {
            Recovery = new ServiceRecoveryConfigurator();
            configure(Recovery);
        }

        internal TopshelfExitCode RunInConsole()
        {
            if (service == null)
                return TopshelfExitCode.AbnormalExit;
            Action stop;
            try
            {
                Console.WriteLine("Starting " + (DisplayName ?? ServiceName) + "; Ctrl+C or end of input stops it.");
                stop = service();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("The service failed to start: " + ex);
                return TopshelfExitCode.AbnormalExit;
            }

            using var done = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
            using var term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; done.Set(); });
            new Thread(() => { while (Console.In.ReadLine() != null) { } done.Set(); }) { IsBackground = true }.Start();
            done.Wait();

            try
            {
                stop();
                return TopshelfExitCode.Ok;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("The service failed to stop: " + ex);
                return TopshelfExitCode.AbnormalExit;
            }
        }
    }

    public class ServiceConfigurator<T> where T : class
    {
        internal Func<string, T> Factory;
        internal Action<T> Start, Stop;
        public void ConstructUsing(Func<string, T> factory) => Factory = factory;
        public void WhenStarted(Action<T> start) => Start = start;
        public void WhenStopped(Action<T> stop) => Stop = stop;
    }

    public class ServiceRecoveryConfigurator
    {
        public bool CrashOnly { get; private set; }
        public int RestartDelayMinutes { get; private set; } = -1;
        public ServiceRecoveryConfigurator OnCrashOnly() { CrashOnly = true; return this; }
        public ServiceRecoveryConfigurator RestartService(int delayInMinutes) { RestartDelayMinutes = delayInMinutes; return this; }
    }
}
