/*
 * Serves the /asql REST route. The unescaped URL query must be ?asql= followed by a non-empty
 * statement, which goes to AsqlChecker, and the results come back as indented JSON. A malformed
 * query instead gets a JsonDocument named screen with one status section, whose single dataset
 * carries FAIL severity and the reason.
 */
using System;

using NLog;
using quaridex.DAL;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;

using Microsoft.EntityFrameworkCore;
using quaridex.DAL.daos;

using Grapevine.Interfaces.Server;
using Grapevine.Server.Attributes;
using Grapevine.Server;
using Grapevine.Shared;

using System.Web;
using Newtonsoft.Json;
using quaridex.AmadeusCode;
using static quaridex.AmadeusCode.CodeDefinition;
using quaridex.asql;

namespace quaridex.rest
{
    [RestResource]
    class asql
    {
        [RestRoute(PathInfo = @"/asql")]
        public IHttpContext getasql(IHttpContext context)
        {
            var output = "";
            var query = "";
            var checkstring = "";

            var inputQuery = context.Request.Url.Query;

            // The whole query, prefix included, is unescaped before checking, so an encoded equals
            // sign in the prefix still matches.
            inputQuery = System.Uri.UnescapeDataString(inputQuery);

            if (string.IsNullOrEmpty(inputQuery))
            {
                checkstring = "Query is null or empty";
            }
            else if (!inputQuery.StartsWith("?asql="))
            {
                checkstring = "Query '" + inputQuery + "' starts not with '?asql='";
            }
            else if (inputQuery.Length > 6)
            {
                query = inputQuery.Substring(6);
            }
            else
            {
                checkstring = "Query '" + inputQuery + "' has no value";
            }

            if (checkstring.Equals(""))
            {
                Results results = AsqlChecker.GetInstance().Checker(query, null);
                // Reference loops are ignored, so a cyclic result graph serializes instead of
                // throwing.
                output = JsonConvert.SerializeObject(results.GetJsonBase(), Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
            }
            else
            {
                obvidor.jsonmodels.JsonDocument mydoc = new obvidor.jsonmodels.JsonDocument();
                mydoc.name = "screen";
                mydoc.messageid = 4712;

                obvidor.jsonmodels.JsonSection section = new obvidor.jsonmodels.JsonSection();
                section.name = "status";

                obvidor.jsonmodels.JsonDataset dataset = new obvidor.jsonmodels.JsonDataset();
                dataset.ExecutionSeverity = Severity.FAIL.ToString();
                // The code comes from parsing the string form of ARTICLE_CANCEL_INVALID_TABLE.
                dataset.ExecutionCode = int.Parse(CodeDefinition.ARTICLE_CANCEL_INVALID_TABLE.ToString());
                dataset.ExecutionMessage = checkstring;
                section.dataset.Add(dataset);
                mydoc.section.Add(section);

                output = JsonConvert.SerializeObject(mydoc, Formatting.Indented, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
            }

            context.Response.SendResponse(output);
            return context;

        }
    }
}
