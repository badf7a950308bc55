namespace quaridex.DatabaseUpdate {
    /// <summary>
    /// Interface for database update routines.
    /// Each Version of the database HAS to have exact one IDatabaseUpdateRoutine
    /// </summary>
    public interface IDatabaseUpdateRoutine {
        /// <summary>
        /// Contains the software version of the database. The orm type must be "MAJOR.MINOR.FIX_VERSION"
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Executes the code the update in
        /// </summary>
        /// <returns>returns true, if any (at all) changes where executed during the process</returns>
        bool ExecuteUpdate();
    }
}
