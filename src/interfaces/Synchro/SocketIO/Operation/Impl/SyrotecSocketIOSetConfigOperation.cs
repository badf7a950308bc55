/*
 * Answers a SetConfig request by overwriting the config file with the received text, but only if
 * Cloud.syncLock can be taken within 100 ms. The StartStammdatenSynchro handler tries the same
 * lock. A busy lock or a write error becomes an error reply, and DoRequest only logs failures of
 * sending that reply.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using NLog;

using quaridex.interfaces.Synchro.SocketIO.Operation.Impl.Response;

using SocketIOClient;

namespace quaridex.interfaces.Synchro.SocketIO.Operation.Impl
{
    public class SyrotecSocketIOSetConfigOperation : AbstractSyrotecSocketIOOperation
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
            Logger.Log(LogLevel.Trace, "SocketIO-SetConfigInfoRequest");
            SyrotecSocketIOGenericResponse response;
            try
            {
                // SetConfig returns false when the lock is busy (a synchro is running); the file is
                // then left unchanged and the reply says so with status error.
                if (SetConfig(callback.GetValue<String>()))
                {
                    response = new SyrotecSocketIOGenericResponse
                    {
                        Status = Success,
                        Message = "Config erfolgreich neu gesetzt!"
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
            Logger.Log(LogLevel.Trace, "SocketIO-SetConfigInfoRequest bearbeitet");
        }

        /// <summary>
        /// Returns true after a write and false when the lock was busy; exceptions from the write
        /// propagate to ProcessRequest's error reply, with the lock still released by the finally
        /// block.
        /// </summary>
        private bool SetConfig(String data)
        {
            var acquireLock = false;
            try
            {
                // Waits at most 100 ms; acquireLock is set by reference so the finally block knows
                // whether Exit is owed even if TryEnter itself throws.
                Monitor.TryEnter(Cloud.syncLock, TimeSpan.FromMilliseconds(100), ref acquireLock);
                if (acquireLock)
                {
                    // The payload is written as UTF-8 and replaces the file completely without
                    // being parsed, so a later GetConfig returns exactly these bytes.
                    File.WriteAllBytes(Cloud.GetConfig().FilePath, Encoding.UTF8.GetBytes(data));
                    return true;
                }

                return false;
            }
            finally
            {
                // Exit only when the lock was taken; calling Monitor.Exit without owning it throws
                // SynchronizationLockException.
                if (acquireLock)
                {
                    Monitor.Exit(Cloud.syncLock);
                }
            }
        }
    }
}
