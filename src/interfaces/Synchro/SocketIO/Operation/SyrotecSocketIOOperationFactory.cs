using System.Collections.Generic;

using quaridex.interfaces.Synchro.SocketIO.Operation.Impl;

namespace quaridex.interfaces.Synchro.SocketIO.Operation
{
    /// <summary>
    /// Maps socket event names to handlers; the names must match what the server emits.
    /// </summary>
    public static class SyrotecSocketIOOperationFactory
    {
        private static readonly Dictionary<string, AbstractSyrotecSocketIOOperation> Map = new Dictionary<string, AbstractSyrotecSocketIOOperation>();

        public static Dictionary<string, AbstractSyrotecSocketIOOperation> GetAllOperations()
        {
            // The map is built once and then reused; the lock keeps two threads from filling it at
            // the same time (Dictionary.Add throws on a repeated key).
            lock (Map)
            {
                if (Map.Count != 0)
                {
                    return Map;
                }

                Map.Add("SetValue", new SyrotecSocketIOSetValueOperation());
                Map.Add("GetValues", new SyrotecSocketIOGetValuesOperation());
                Map.Add("GetConfig", new SyrotecSocketIOGetConfigOperation());
                Map.Add("SetConfig", new SyrotecSocketIOSetConfigOperation());
                Map.Add("StartStammdatenSynchro", new SyrotecSocketIOStartStammOperation());
                return Map;
            }
        }
    }
}
