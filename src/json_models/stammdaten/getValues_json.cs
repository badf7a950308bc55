/*
 * Holds a table name plus lists of ids and column names, filled by JSON deserialization through
 * the parameterless constructor.
 */
using Grapevine;
using quaridex.DAL.DTOs.Impl;
using NLog;
using System.Collections.Generic;

namespace quaridex.json_models.stammdaten
{
    public class getValues_json
    {
        public string table { get; set; }
        public List<long> ids { get; set; }
        public List<string> cols { get; set; }
        public getValues_json() { }
    }
}
