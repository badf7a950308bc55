/*
 * Defines an exception type that adds nothing to Exception; its three constructors forward to the
 * matching base constructors, so the message and inner exception behave as usual.
 */
using System;

namespace quaridex.json_models
{
    public class AmadeusIIBackOfficeNotAmusedException : Exception
    {
        public AmadeusIIBackOfficeNotAmusedException()
            : base()
        {
        }

        public AmadeusIIBackOfficeNotAmusedException(String message)
            : base(message)
        {
        }

        public AmadeusIIBackOfficeNotAmusedException(String message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
