/*
 * Hosts quaridex as a Topshelf service named AmaIIIServer that runs as LocalSystem and starts
 * automatically. Topshelf builds one instance and calls its OnStart and OnStop, and the host's
 * result becomes the process exit code.
 */
using Topshelf;

namespace quaridex
{
    internal static class Program
    {
        static void Main(string[] args)
        {
            var exitCode = HostFactory.Run(x =>
            {
                x.Service<quaridex>(s =>
                {
                    s.ConstructUsing(name => new quaridex());
                    s.WhenStarted(tc => tc.OnStart());
                    s.WhenStopped(tc => tc.OnStop());
                });
                x.RunAsLocalSystem().StartAutomatically();

                x.SetDescription("AmaIIIServer");
                x.SetDisplayName("AmaIIIServer");
                x.SetServiceName("AmaIIIServer");
                x.EnableServiceRecovery(configurator =>
                {
                    configurator.OnCrashOnly();
                    // After a crash, the service restarts after one minute.
                    configurator.RestartService(1);
                });
            });
            System.Environment.ExitCode = (int)exitCode;
        }
    }
}
