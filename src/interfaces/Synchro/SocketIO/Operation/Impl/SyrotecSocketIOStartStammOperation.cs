/*
 * Answers StartStammdatenSynchro by starting Cloud.Upload_Stammdaten on a thread-pool task when
 * Cloud.syncLock is free within 100 ms. The reply only says the upload was started; its outcome is
 * not reported back, and a busy lock yields the error reply that a synchro is running.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using NLog;
using quaridex.interfaces.Synchro.SocketIO.Operation.Impl.Response;
using SocketIOClient;

namespace quaridex.interfaces.Synchro.SocketIO.Operation.Impl
{
    public class SyrotecSocketIOStartStammOperation : AbstractSyrotecSocketIOOperation
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public override async Task DoRequest(SocketIOResponse callback)
        {
            try
            {
                await ProcessRequest(callback);
            }
            catch (Exception e)
            {
                Logger.Log(LogLevel.Error, e.Message);
            }
        }

        private async Task ProcessRequest(SocketIOResponse callback)
        {
            Logger.Log(LogLevel.Trace, "SocketIO-StartStammdatenSynchro");
            SyrotecSocketIOGenericResponse response;
            try
            {
                if (StartSynchro())
                {
                    response = new SyrotecSocketIOGenericResponse
                    {
                        Status = Success,
                        Message = "StammdatenSynchro gestartet!"
                    };
                }
                else
                {
                    response = new SyrotecSocketIOGenericResponse
                    {
                        Status = Failure,
                        Message = "Eine Synchro läuft gerade!"
                    };
                }
            }
            catch (Exception e)
            {
                response = new SyrotecSocketIOGenericResponse
                {
                    Status = Failure,
                    Message = e.Message
                };
            }

            await callback.CallbackAsync(response);
            Logger.Log(LogLevel.Trace, "SocketIO-StartStammdatenSynchro bearbeitet");
        }
        
        /// <summary>
        /// Returns true when the upload was queued and false when the lock was busy.
        /// </summary>
        private bool StartSynchro()
        {
            var acquireLock = false;
            try
            {
                // Uses the same 100 ms try-lock as SetConfig, so both requests are refused while
                // another holder keeps Cloud.syncLock.
                Monitor.TryEnter(Cloud.syncLock, TimeSpan.FromMilliseconds(100), ref acquireLock);
                if (acquireLock)
                {
                    // A new Cloud instance is made per start; Task.Run returns at once and the
                    // task is not awaited, so exceptions inside the upload do not reach this
                    // reply.
                    Cloud cl = new Cloud();
                    Task.Run(() => cl.Upload_Stammdaten());
                    return true;
                }

                return false;
            }
            finally
            {
                // The lock is released when this method returns, right after the task is queued,
                // not when the upload ends.
                if (acquireLock)
                {
                    Monitor.Exit(Cloud.syncLock);
                }
            }
        }
    }
}
