using System;

namespace quaridex
{
    /// <summary>
    /// Raised for an expected failure whose message is the answer to the caller
    /// (src/rest/DeviceOptions.cs sends it back as the error text).
    /// </summary>
    public class SyrotecRuntimeException : Exception
    {
        public SyrotecRuntimeException(string message) : base(message) { }
    }
}
