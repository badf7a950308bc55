/*
 * Holds a table name, a row id and a dictionary of named values, all settable.
 */
using System;
using System.Collections.Generic;

namespace quaridex.json_models.stammdaten
{
    public class setValue_json
    {
        public String table { get; set; }
        public Int64 id { get; set; }
        public Dictionary<string, object> data { get; set; }

    }

}
