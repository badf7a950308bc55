namespace quaridex.DatabaseUpdate {
    /// <summary>
    /// Interface for "that components, that updates the database on startup".
    /// The component checks the current database version in the database and
    /// the latest database version. 
    /// </summary>
    public interface IDatabaseUpdater {
        /// <summary>
        /// Brings the database from its stored version up to the latest one; called on startup.
        /// </summary>
        void UpdateDatabase();
    }
}
