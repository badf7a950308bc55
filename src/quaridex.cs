/*
 * Runs the server's lifetime. OnStart opens the Grapevine REST server, loads the first business
 * organization into the static orga fields, updates the database, initializes the push task and
 * starts two self-rescheduling upload timers. OnStop stops the REST server. ConsoleStart runs the
 * same cycle interactively and stops when a line is entered.
 */
using System;
using NLog;
using NLog.Config;
using Grapevine.Server;
using Grapevine.Interfaces.Server;
using System.Threading;

namespace quaridex
{
    public class quaridex
    {
        static Logger logger = LogManager.GetCurrentClassLogger();

        private Timer _masterDataSyncTimer;
        private Timer _salesDataSyncTimer;
        private RestServer restServer;

        public quaridex()
        {
            logger.Log(LogLevel.Info, "Server Startup");
            logger.Log(LogLevel.Info, "Version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version?.ToString());
        }

        internal void ConsoleStart(string[] args)
        {
            OnStart();
            Console.ReadLine();
            OnStop();
        }

        public void OnStart()
        {
            //Grapevine starten
            restServer = new RestServer(new ServerSettings { Host = "+", Port = "1111" });
            restServer.LogToConsole(Grapevine.Interfaces.Shared.LogLevel.Fatal);
            restServer.Start();
            logger.Log(LogLevel.Info, "Grapevine gestartet");

            var org = DAL.daos.impl.OrganizationsDAO.GetInstance().ReadFirstBusinessOrg();
            // The id is stored negated: an organization with Id 5 gives an organization_number of
            // -5.
            orga.organization_number = org.Id * -1;
            orga.organization_name = org.Name;
            orga.businessdate = org.BusinessDate;
            orga.zcount = org.Zcount.GetValueOrDefault();
            logger.Log(LogLevel.Info, "Datenbank verbunden: " + orga.organization_number + " zcount: " + orga.zcount);

            DatabaseUpdate.Impl.DatabaseUpdater.Instance.UpdateDatabase();

            // The push task: printers from their configuration, then sessions for the active terminals.
            ServerProvider.ServerPushTaskThread.GetInstance().Initialize();

            // Each timer fires once and is rescheduled with Change at the end of its callback. The
            // next upload is therefore timed from when the previous one finished, and one timer's
            // uploads never overlap. Master data uploads at once, then hourly.
            _masterDataSyncTimer = new Timer((state) =>
            {
                var cloud = new global::quaridex.interfaces.Synchro.Cloud();
                cloud.UploadData(global::quaridex.interfaces.Synchro.Cloud.UploadTypes.STAMMDATEN);
                _masterDataSyncTimer.Change(3600 * 1000, Timeout.Infinite);
            }, null, 0, Timeout.Infinite);

            // Sales data first uploads after 500 ms, then 10 s after each upload finishes.
            _salesDataSyncTimer = new Timer((state) =>
            {
                var cloud = new global::quaridex.interfaces.Synchro.Cloud();
                cloud.UploadData(global::quaridex.interfaces.Synchro.Cloud.UploadTypes.UMSATZDATEN);
                _salesDataSyncTimer.Change(10 * 1000, Timeout.Infinite);
            }, null, 500, Timeout.Infinite);
        }

        public void OnStop()
        {
            logger.Log(LogLevel.Info, "Dienst wird gestoppt!");
            restServer.Stop();
        }
    }
}
