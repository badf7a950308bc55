namespace quaridex.asql {
    /// <summary>
    /// This are not used
    /// </summary>
    public enum Currency {
        /// <summary>
        /// The summary says these values are not used.
        /// </summary>
        EUR, USD, GBP
    }
}
