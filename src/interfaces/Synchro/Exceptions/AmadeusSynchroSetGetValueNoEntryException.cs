/*
 * Defines an exception type with no members of its own, only the three usual constructors
 * forwarding to Exception.
 */
using System;

namespace quaridex.interfaces.Synchro.Exceptions {
    public class AmadeusSynchroSetGetValueNoEntryException : Exception {
        public AmadeusSynchroSetGetValueNoEntryException() { }

        public AmadeusSynchroSetGetValueNoEntryException(string message)
            : base(message) { }

        /// <summary>
        /// Keeps the causing exception as InnerException so its details travel with the wrapping
        /// exception.
        /// </summary>
        public AmadeusSynchroSetGetValueNoEntryException(string message, Exception inner)
            : base(message, inner) { }
    }
}
