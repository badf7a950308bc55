/*
 * Checks the ASQL lexer and parser on their own, with no database or handlers. Each command is
 * lexed and run through the start rule asql, and the public fields that the grammar's actions fill
 * in (action, subject, id, myparams, deviceId, xmldata) are compared with the expected values.
 * Malformed commands only have to raise the parser's syntax error count. Parse gives every case a
 * fresh lexer, token stream and parser, so no state passes from one case to the next.
 */
using System.Linq;
using Antlr.Runtime;
using quaridex.asql;
using Xunit;

namespace quaridex.Tests
{
    public class AsqlParserTests
    {
        // Lexes and parses one piece the way AsqlChecker does (the piece already ends in ';').
        private static ASQLParser Parse(string asql)
        {
            // The stream is built empty and gets the lexer through TokenSource. It then pulls
            // tokens from the lexer as the parser asks for them, so lexing happens inside asql().
            CommonTokenStream tokens = new CommonTokenStream();
            tokens.TokenSource = new ASQLLexer(new ANTLRStringStream(asql));
            ASQLParser parser = new ASQLParser(tokens);
            // asql is the start rule. A syntax error is counted in NumberOfSyntaxErrors while the
            // parser recovers, and the tests rely on this by reading that count rather than
            // catching an exception.
            parser.asql();
            return parser;
        }

        // One command per top-level rule of asql and per device-specific command, with what its actions set:
        // action, subject, id, the parameters ("key=value" joined by '|'), deviceId and xmldata.
        [Theory]
        [InlineData("CIAO;", Actions.CIAO, Subjects.UNKNOWN, "", "", null, null)]
        [InlineData("joke;", Actions.JOKE, Subjects.UNKNOWN, "", "", null, null)]
        [InlineData("VERSION;", Actions.VERSION, Subjects.UNKNOWN, "", "", null, null)]
        [InlineData("SHUTDOWN TERMINAL 7;", Actions.SHUTDOWN, Subjects.TERMINAL, "7", "", null, null)]
        [InlineData("USE WAITER 12;", Actions.USE, Subjects.WAITER, "12", "", null, null)]
        [InlineData("USE WAITER 12 ON TERMINAL 3 AT ORGANIZATION 4711;", Actions.USE, Subjects.ORGANIZATION, "4711", "", null, null)]
        [InlineData("LOGIN USER anna IDENTIFIED BY geheim;", Actions.LOGIN, Subjects.USER, "anna", "password=geheim", null, null)]
        [InlineData("LOGOUT WAITER 12;", Actions.LOGOUT, Subjects.WAITER, "12", "", null, null)]
        [InlineData("SHOW STATUS FOR PRINTER 2;", Actions.SHOW, Subjects.PRINTER, "2", "detail=status", null, null)]
        [InlineData("GET CXR FROM EUR TO USD;", Actions.GET, Subjects.CURRENCY, "", "from=EUR|to=USD", null, null)]
        [InlineData("SET PRINTER 2 ONLINE;", Actions.SET, Subjects.PRINTER, "2", "mode=online", null, null)]
        [InlineData("REGISTER ACF box FOR ORGANIZATION 4711 WITH 1234 AS kasse;", Actions.REGISTER, Subjects.ACF, "box", "org=4711|tan=1234|name=kasse", null, null)]
        [InlineData("CONFIRM TAN;", Actions.CONFIRM, Subjects.ACF, "", "", null, null)]
        [InlineData("PING;", Actions.PING, Subjects.UNKNOWN, "", "", null, null)]
        [InlineData("RMI velox XML data;", Actions.INVOKE, Subjects.INTERFACE, "velox", "", null, "data")]
        [InlineData("SIP velox TYPE a FILE b XML data;", Actions.SET, Subjects.INTERFACE, "velox", "type=a|file=b", null, "data")]
        [InlineData("DEVICE 3: TABLE 12;", Actions.OPEN, Subjects.TABLE, "12", "", "3", null)]
        [InlineData("REPLICATION orders XML data;", Actions.OPEN, Subjects.REPLICATION, "orders", "xml=data", null, null)]
        [InlineData("INIT TERMINAL 3;", Actions.INITIALIZE, Subjects.TERMINAL, "3", "", null, null)]
        [InlineData("PLU ARTICLE 4711 PRICE 2,50 FOR 8 ONHOLD XML data;", Actions.OPEN, Subjects.ARTICLE, "4711", "article=Y|price=2,50|for id=8|onhold=Y", null, "data")]
        [InlineData("PLU MENU 7;", Actions.OPEN, Subjects.ARTICLE, "7", "menu=Y", null, null)]
        [InlineData("PLU TENDER 5 FOR 2;", Actions.OPEN, Subjects.ARTICLE, "5", "tender=Y|for id=2", null, null)]
        [InlineData("CANCEL PLU 4711 PRICE 3;", Actions.CANCEL, Subjects.ARTICLE, "4711", "plu=|price=3", null, null)]
        [InlineData("ABORT FINANCE 3;", Actions.CANCEL, Subjects.FINANCE, "3", "", null, null)]
        [InlineData("UPDATE ID 4711 SITUATION 2;", Actions.SET, Subjects.ARTICLE, "4711", "situationoptions=|situation=2", null, null)]
        [InlineData("SEARCH MEC MECGROUP TEXT cola;", Actions.OPEN, Subjects.ARTICLE, "cola", "search=Y|mec=Y|mec mecgroup=Y|text=Y", null, null)]
        [InlineData("TABLE 12 99;", Actions.OPEN, Subjects.TABLE, "12", "vnr=99", null, null)]
        [InlineData("NEXTTABLE;", Actions.NEXT, Subjects.TABLE, "", "", null, null)]
        [InlineData("TABLEINFO nowaiter;", Actions.SHOW, Subjects.TABLE, "nowaiter", "", null, null)]
        [InlineData("TAKEAWAY OFF;", Actions.TAKEAWAY, Subjects.TABLE, "off", "", null, null)]
        [InlineData("SPLIT TABLE 12 TABLE 13 ALL;", Actions.SPLIT, Subjects.TABLE, "12", "table=13|all=Y", null, null)]
        [InlineData("SPLIT TABLE 12 SEPARATE 13;", Actions.SPLIT, Subjects.TABLE, "12", "separate=Y|table=13", null, null)]
        [InlineData("SEARCH MONITOR;", Actions.SHOW, Subjects.MONITOR, "", "search=Y", null, null)]
        [InlineData("MONITOR PREZONE TABLE 5;", Actions.MONITOR, Subjects.MONITOR, "", "zone=prezone|table=5", null, null)]
        [InlineData("MONITOR PRINT EVENT 5;", Actions.PRINT, Subjects.MONITOR, "", "event=5", null, null)]
        [InlineData("MONITOR STATUS INZONE WAITER 4;", Actions.STATUS, Subjects.MONITOR, "", "zone=inzone|waiter=4", null, null)]
        [InlineData("CANCELLATION 3;", Actions.OPEN, Subjects.FUNCTION, "", "", null, null)]
        [InlineData("FUNCTION 12;", Actions.OPEN, Subjects.FUNCTION, "12", "", null, null)]
        [InlineData("START kasse;", Actions.START, Subjects.TERMINAL, "kasse", "", null, null)]
        [InlineData("OPEN kasse;", Actions.OPEN, Subjects.TERMINAL, "kasse", "", null, null)]
        [InlineData("CLOSE kasse;", Actions.CLOSE, Subjects.TERMINAL, "kasse", "", null, null)]
        [InlineData("STOP;", Actions.STOP, Subjects.TERMINAL, "", "", null, null)]
        [InlineData("FINANCE 1 AMOUNT 10 XML data;", Actions.OPEN, Subjects.FINANCE, "1", "amount=10", null, "data")]
        [InlineData("TOTAL XML data;", Actions.CLOSE, Subjects.FINANCE, "", "", null, "data")]
        [InlineData("SUBTOTAL XML data;", Actions.CLOSE, Subjects.FINANCE, "", "subtotal=", null, "data")]
        [InlineData("DDDEBIT 1 2 3 4 5;", Actions.DEBIT, Subjects.DRINKDISPENSER, "", "waiter=1|article=2|table=3|count=4|customer=5", null, null)]
        [InlineData("DDBOOK 1 2 3 4 5;", Actions.DEBIT, Subjects.DRINKDISPENSER, "", "waiter=1|article=2|table=3|count=4|customer=5", null, null)]
        [InlineData("DDORDEREDCREDIT 1 2 3 4 5;", Actions.DEBIT, Subjects.DRINKDISPENSER, "", "waiter=1|article=2|table=3|count=4|customer=5", null, null)]
        [InlineData("DDCREDITINFO 1 2 3 4 5;", Actions.DEBIT, Subjects.DRINKDISPENSER, "", "waiter=1|article=2|table=3|count=4|customer=5", null, null)]
        [InlineData("PRINT 5 TABLE 7;", Actions.PRINT, Subjects.BILL, "5", "table=7", null, null)]
        [InlineData("ADDRESS anna;", Actions.ADDRESS, Subjects.TABLE, "anna", "", null, null)]
        [InlineData("CLOSE BUSINESS DATE 2026-12-13 CLOSETABLES;", Actions.CLOSE, Subjects.BUSINESS, "", "date=2026-12-13|closetables=Y", null, null)]
        [InlineData("CLOSETABLES TABLE 12 PRINT 1;", Actions.CLOSE, Subjects.TABLE, "table", "tablename=12|printer=1", null, null)]
        [InlineData("ROOM HOTEL velox 12 anna;", Actions.GET, Subjects.ROOM, "velox", "room=12|guest=anna", null, null)]
        [InlineData("REFRESH SLIP ALL;", Actions.GET, Subjects.SLIP, "", "all=Y", null, null)]
        [InlineData("STATUS;", Actions.STATUS, Subjects.UNKNOWN, "", "", null, null)]
        public void EachCommandParsesAndSetsWhatItsRuleSets(string asql, Actions action, Subjects subject, string id, string parameters, string deviceId, string xml)
        {
            ASQLParser parser = Parse(asql);
            // Zero errors is required as well as the right fields, so a command the parser only
            // got through by recovery fails the case.
            Assert.Equal(0, parser.NumberOfSyntaxErrors);
            // Several spellings share one action: ABORT FINANCE gives CANCEL, RMI gives INVOKE,
            // SIP gives SET, and DDDEBIT, DDBOOK, DDORDEREDCREDIT and DDCREDITINFO all give DEBIT.
            Assert.Equal(action, parser.action);
            // When a command names several subjects, the last one stays: USE WAITER 12 ON TERMINAL
            // 3 AT ORGANIZATION 4711 ends with subject ORGANIZATION and id 4711, not WAITER 12.
            Assert.Equal(subject, parser.subject);
            // id is compared as a string and is empty, not null, when the command names none
            // (CIAO; gives ""). CLOSETABLES sets the literal "table" as id and moves the table
            // number into tablename.
            Assert.Equal(id, parser.id);
            // The parameters are flattened in the order myparams yields them, so the expected
            // strings also fix that order: REGISTER gives org, tan, name as its clauses come. Keys
            // may hold spaces ("for id", "mec mecgroup"), values may be empty ("plu=",
            // "subtotal="), and flags are stored as "Y".
            Assert.Equal(parameters, string.Join("|", parser.myparams.Select(p => p.Key + "=" + p.Value)));
            // deviceId stays null unless the command begins with the DEVICE n: prefix. DEVICE 3:
            // TABLE 12 gives "3" here, with OPEN, TABLE and 12 as action, subject and id.
            Assert.Equal(deviceId, parser.deviceId);
            // Only some rules keep the XML text here: RMI, SIP, PLU ARTICLE, FINANCE, TOTAL and
            // SUBTOTAL do. REPLICATION puts it into the parameters as xml=data and leaves xmldata
            // null.
            Assert.Equal(xml, parser.xmldata);
        }

        /// <summary>
        /// Each case breaks the grammar differently: PLU 5 ARTICLE puts the number before its
        /// keyword, CIAO now adds a token after a command that takes none, and nonsense starts with
        /// no known keyword.
        /// </summary>
        [Theory]
        [InlineData("PLU 5 ARTICLE;")]
        [InlineData("CIAO now;")]
        [InlineData("nonsense;")]
        public void MalformedCommandCountsASyntaxError(string asql)
        {
            // The exact count is left open, since recovery may report one mistake as more than one
            // error.
            Assert.True(Parse(asql).NumberOfSyntaxErrors > 0);
        }
    }
}
