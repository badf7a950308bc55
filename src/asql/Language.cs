namespace quaridex.asql {
    /// <summary>
    /// Syrotec Terminal Languages, Keep at most lower case!
    /// </summary>
    public enum Language {
        /// <summary>
        /// NOTSET is value 0, so a missing language stays distinct from DE.
        /// </summary>
        NOTSET, DE, EN, IT, BAYRISCH, SCHWAEBISCH
    }
}
