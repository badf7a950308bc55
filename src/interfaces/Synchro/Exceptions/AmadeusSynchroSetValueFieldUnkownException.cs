using System;

namespace quaridex.interfaces.Synchro.Exceptions {
    /// <summary>
    /// Separate from the Get variant so callers can tell a failed write from a failed read.
    /// </summary>
    public class AmadeusSynchroSetValueFieldUnkownException : Exception {
        public AmadeusSynchroSetValueFieldUnkownException() { }

        public AmadeusSynchroSetValueFieldUnkownException(string message)
            : base(message) { }

        public AmadeusSynchroSetValueFieldUnkownException(string message, Exception inner)
            : base(message, inner) { }
    }
}
