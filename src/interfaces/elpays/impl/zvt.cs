/*
 * Talks to card payment terminals over TCP using ZVT framing, in which each message is a class
 * byte, an instruction byte, a length byte and data, and every terminal message is acknowledged
 * with 80 00 00. A single shared instance keeps a static dictionary of Terminal records keyed by
 * account id. Initialize fills that dictionary from device parameters, and SetTerminals and
 * ShutDown empty it. Each operation first calls CheckSocket to keep or reopen the connection, then
 * Registration, and only then its own command: Authorization for BookAmount, EndOfDay for DayEnd,
 * StatusEnquiry for TestConnection. Read returns each reply as an uppercase hex string and can
 * also fill a byte list. Receipt text from print-line and receipt-data messages is appended into
 * the caller's dictionary under "admin", "dealer" or "client".
 */
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace quaridex.interfaces.elpays.impl
{
    /// <summary>
    /// Serves both provider interfaces from one object; the constructor is private, so GetInstance
    /// returning the static instance is the only way in.
    /// </summary>
    public class ZVT : IServiceProvider, IElpay
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Created once when the type is initialised, which is also when the constructor creates
        /// the shared terminal dictionary.
        /// </summary>
        private static readonly ZVT _instance = new ZVT();
        /// <summary>
        /// Milliseconds, shared by all terminals: SetTerminals changes it, SocketOpen applies it to
        /// new sockets and CheckSocket to sends; Registration, StatusEnquiry, Authorization and
        /// EndOfDay override the socket values afterwards.
        /// </summary>
        private static int SOCKETTIMEOUT = 30000;
        /// <summary>
        /// Read returns messages as concatenated uppercase hex, so the three acknowledgement bytes
        /// 80 00 00 arrive as exactly this string.
        /// </summary>
        private static String OK = "800000";
        /// <summary>
        /// Only CloseCardSession and SendAbort compare against this; elsewhere anything other than
        /// OK counts as a refusal.
        /// </summary>
        private static String NAK = "848300";
        /// <summary>
        /// Sent after every terminal message other than the first acknowledgement, to confirm
        /// receipt before the terminal sends its next one.
        /// </summary>
        private static byte[] OK_BYTE = new byte[] { 0x80, 0x00, 0x00 };
        /// <summary>
        /// IsAmountAvailable applies the same limit to the negated balance. Because the limit is
        /// 10000, every accepted amount is at most 999999 cents, which fits the six BCD digits
        /// TransformBalance produces.
        /// </summary>
        private const double MAX_AMOUNT = 10000; // Authorization refuses this amount and above
        /// <summary>
        /// Keyed by account id; static, so it is shared with every caller of the singleton, and it
        /// holds the only reference to each terminal's open socket.
        /// </summary>
        private static Dictionary<String, Terminal> _terminals;

        private ZVT()
        {
            if (_terminals == null)
                _terminals = new Dictionary<String, Terminal>();
        }

        public static ZVT GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Charges a card for a booking. The balance arrives negative and is negated, the terminal
        /// is looked up, the connection is checked, and the ECR is registered, with one status
        /// enquiry and second registration if the first attempt fails. Authorization then does the
        /// payment and its result is returned.
        /// </summary>
        public ServiceProviderResult BookAmount(String accountId, double balance, Dictionary<String, Object> param)
        {
            Terminal terminal = null;
            try
            {
                // A booking of -25.50 becomes a charge of 25.50; IsAmountAvailable uses the same
                // sign convention.
                balance = balance * -1;
                logger.Log(NLog.LogLevel.Info, "ElPay", " Start bookAmount ElPay");
                // The indexer throws for an unknown account id, which lands in the outer catch and
                // returns "Fehler bei Buchung".
                terminal = _terminals[accountId];
                if (terminal == null)
                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, accountId + " nicht gefunden!");
                ServiceProviderResult serviceProviderResult;
                // Reopens the connection when needed; its returned status is replaced on the next
                // line, so Registration's result decides whether to go on.
                serviceProviderResult = CheckSocket(terminal);

                serviceProviderResult = Registration(terminal);
                // A failed registration is followed by a status enquiry with the stored master pin
                // and a second registration; if either fails, that result is returned unchanged.
                if (!serviceProviderResult.isSuccess())
                {
                    serviceProviderResult = StatusEnquiry(terminal, terminal._masterpin);
                    if (!serviceProviderResult.isSuccess())
                        return serviceProviderResult;
                    serviceProviderResult = Registration(terminal);
                    if (!serviceProviderResult.isSuccess())
                        return serviceProviderResult;
                }
                // A separate catch so that an exception inside Authorization yields "Fehler"
                // rather than the outer "Fehler bei Buchung".
                try
                {
                    serviceProviderResult = Authorization(balance, terminal, param);
                }
                catch (Exception ex)
                {
                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Fehler");
                }
                return serviceProviderResult;
            }
            catch (Exception ex)
            {

            }
            // Reached only when the outer block threw, for example for an unknown account id.
            return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Fehler bei Buchung");
        }

        /// <summary>
        /// Fixed answer; bookings are never flagged as real-time.
        /// </summary>
        public bool CanProcessInRealTime()
        {
            return false;
        }

        /// <summary>
        /// Fixed answer: no booking on this provider can be undone through this interface.
        /// </summary>
        public bool CanUndo(String accountId, Dictionary<String, Object> param)
        {
            return false;
        }
        /// <summary>
        /// Every parameter set is accepted; the device parameters are checked later, in Initialize.
        /// </summary>
        public bool CheckParams(Dictionary<String, Object> param, bool isFunction)
        {
            return true;
        }

        /*
         * Reads the terminal from the device parameters ("ip=..,port=..,masterpin=..,print=Y,terminals=1;2,funcNr=..")
         * and registers the ECR at it (P.20), as bookAmount does before each payment.
         */
        public ServiceProviderResult Initialize(String accountId, PeripheralEquipmentDeviceDTO device)
        {
            // Splits on commas, then each part at its first '='. Parts without '=' are dropped,
            // keys and values are trimmed, and a repeated key keeps its last value: "a=1,b,a=2"
            // gives {a: "2"}.
            var p = (device?.Parameters ?? "").Split(',').Select(kv => kv.Split('=', 2)).Where(kv => kv.Length == 2)
                .GroupBy(kv => kv[0].Trim()).ToDictionary(g => g.Key, g => g.Last()[1].Trim());
            // Both ip and a numeric port are required; nothing is stored or opened without them.
            if (!p.TryGetValue("ip", out var ip) || !p.TryGetValue("port", out var port) || !int.TryParse(port, out var portNr))
                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, accountId + ": ip/port fehlen");
            byte[] pin = null;
            // A missing, short or non-hex masterpin makes GetMasterPin throw (a missing one throws
            // on the null string), leaving pin null; Registration and EndOfDay then use their
            // built-in pin instead.
            try { pin = GetMasterPin(p.GetValueOrDefault("masterpin")); } catch (Exception ex) { }
            // Keeps only numeric entries: "1;x;2" gives [1, 2], and an empty or missing value
            // gives an empty list.
            var terms = p.GetValueOrDefault("terminals", "").Split(';').Where(n => int.TryParse(n, out _)).Select(int.Parse).ToList();
            // A missing or non-numeric funcNr leaves 0.
            int.TryParse(p.GetValueOrDefault("funcNr"), out var funcNr);
            // A terminal already stored under this account id loses its connection first, without
            // the card-session close that ShutDown sends.
            if (_terminals.TryGetValue(accountId, out var old) && old != null)
                SocketClose(false, old);
            // Printing stays on unless print is "N" in any case, so a missing print key means
            // printing is on.
            var t = new Terminal(ip, accountId, portNr, terms, !"N".Equals(p.GetValueOrDefault("print"), StringComparison.OrdinalIgnoreCase), pin, funcNr);
            // Stored before connecting, so the terminal stays known even when the connection below
            // fails and BookAmount can retry later.
            _terminals[accountId] = t;
            try
            {
                var result = CheckSocket(t);
                // Registration is attempted only after a successful socket check; a failed check's
                // result is returned as it stands.
                return result.isSuccess() ? Registration(t) : result;
            }
            catch (Exception ex)
            {
                // Any exception from connecting or registering is reported as the terminal being
                // unreachable.
                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.SERVER_NOT_REACHABLE, "Socket " + ip + ":" + port + " kann nicht geöffnet werden");
            }
        }

        // A card terminal knows no balance; only a known terminal and the amount bookAmount accepts pass.
        public double? GetAvailableAmount(String accountId, Dictionary<String, Object> param)
        {
            return null;
        }

        public bool IsAmountAvailable(String accountId, double balance, Dictionary<String, Object> param)
        {
            // Requires a stored terminal and uses the booking sign convention: -50 gives 50, which
            // passes; -10000 gives 10000, which fails; any positive balance passes.
            return accountId != null && _terminals.ContainsKey(accountId) && balance * -1 < MAX_AMOUNT;
        }

        public bool StartUp(Dictionary<String, Object> param)
        {
            // The four keys are preset to null because SetTerminals reads them with the indexer,
            // which throws for a missing key; values from param replace them, extra keys are
            // carried along, and a null param leaves all four null.
            var p = new Dictionary<string, string> { { "count", null }, { "timeout", null }, { "masterpin", null }, { "funcNr", null } };
            foreach (var entry in param ?? new Dictionary<String, Object>())
                p[entry.Key] = entry.Value?.ToString();
            try
            {
                // SetTerminals empties the terminal dictionary, so Initialize has to run again
                // after StartUp before any booking can find a terminal.
                SetTerminals(p);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as false instead of being passed on.
                logger.Log(NLog.LogLevel.Error, "ElPay", " StartUp: " + ex.Message);
                return false;
            }
        }

        public void ShutDown()
        {
            // Each open connection gets a card-session close (06 02) before it is closed; null
            // entries are skipped.
            foreach (var term in _terminals.Values.Where(t => t != null))
                SocketClose(true, term);
            _terminals.Clear();
        }

        public List<String> GetTerminalsByNumber(int terminalNr)
        {
            // Returns the names (account ids) of stored terminals whose number list contains
            // terminalNr: a terminal configured with "1;2" matches 1 or 2; terminals with a null
            // list never match.
            return _terminals.Values.Where(t => t != null && t._terminals != null && t._terminals.Contains(terminalNr)).Select(t => t._name).ToList();
        }

        /*
         * End-of-Day (06 50) per terminal: the totals and the receipt lines the terminal sends
         * are returned per terminal name ("result", "amount", "admin"/"dealer"/"client").
         */
        public Dictionary<String, Dictionary<String, Object>> DayEnd()
        {
            // Keyed by terminal name; each entry's dictionary is added before any work, so a
            // terminal that fails still appears with its "result".
            var ret = new Dictionary<String, Dictionary<String, Object>>();
            foreach (var t in _terminals.Values.Where(t => t != null))
            {
                var param = new Dictionary<String, Object>();
                ret[t._name] = param;
                try
                {
                    // Each stage runs only if the one before succeeded, so "result" holds the
                    // first failure or the End-of-Day outcome.
                    var result = CheckSocket(t);
                    if (result.isSuccess())
                        result = Registration(t);
                    if (result.isSuccess())
                        result = EndOfDay(t, param);
                    param["result"] = result;
                }
                catch (Exception ex)
                {
                    // An exception from one terminal is recorded under its name and the loop goes
                    // on with the next terminal.
                    param["result"] = new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, ex.Message);
                }
            }
            return ret;
        }

        /// <summary>
        /// Sends End-of-Day and then acknowledges and dispatches every terminal message until
        /// completion, abort or silence, collecting receipt text and the total into param.
        /// </summary>
        private ServiceProviderResult EndOfDay(Terminal t, Dictionary<String, Object> param)
        {
            logger.Log(NLog.LogLevel.Info, "ElPay", " End-of-Day ElPay");
            // A missing pin or one not three bytes long falls back to the built-in pin, as in
            // Registration.
            var pin = t._masterpin == null || t._masterpin.Length != 3 ? new Byte[] { 0x00, 0x12, 0x34 } : t._masterpin;
            // Raised for the whole End-of-Day exchange and left in place afterwards; the next
            // Registration sets it back to 5000.
            t.GetSocket().ReceiveTimeout = 60000;
            // Class 06, instruction 50, length 3, followed by the three pin bytes.
            Write2Socket(t, new byte[] { 0x06, 0x50, 0x03, pin[0], pin[1], pin[2] });
            var readbytes = new List<byte>();
            String read = Read(t, readbytes);
            // The first reply has to be the plain acknowledgement; anything else means the
            // terminal did not accept the command.
            if (read == null || !read.Equals(OK))
                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Tagesabschluss nicht angenommen");
            // Read returns null on a timeout or closed connection, which ends the loop with a
            // timeout failure.
            while ((read = Read(t, readbytes)) != null)
            {
                Write2Socket(t, OK_BYTE);
                // Class and instruction as four hex characters, for example "060F" for completion.
                var instr = GetZvtClass(read) + GetZvtInstr(read);
                if ("060F".Equals(instr, StringComparison.InvariantCultureIgnoreCase))
                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.SUCCESS, "OK");
                // The error code is the first data byte at hex characters 6 and 7; a reply shorter
                // than eight characters gives an empty code.
                if ("061E".Equals(instr, StringComparison.InvariantCultureIgnoreCase))
                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Fehler " + (read.Length >= 8 ? read.Substring(6, 2) : ""));
                // Print lines and receipt-data records both go to "admin", each print line ending
                // with a newline.
                if ("06D1".Equals(instr, StringComparison.InvariantCultureIgnoreCase))
                    D1InParam(D1(readbytes) + Environment.NewLine, 0, param);
                else if ("06D3".Equals(instr, StringComparison.InvariantCultureIgnoreCase))
                    D1InParam(GetBelegdaten(read, readbytes), 0, param);
                else if ("040F".Equals(instr, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Takes the first 0x04 byte at index 3 or later and reads the six bytes after
                    // it as twelve BCD digits, as long as the message holds all six.
                    var tlv = readbytes.IndexOf(0x04, 3); // BMP 04: total, 6 BCD bytes
                    if (tlv > 0 && tlv + 6 < readbytes.Count)
                        param["amount"] = long.Parse(BitConverter.ToString(readbytes.ToArray(), tlv + 1, 6).Replace("-", "")) / 100.0;
                }
            }
            return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Zeitüberschreitung");
        }

        public void SetTerminals(Dictionary<string, string> param)
        {
            // All four keys must exist or the indexer throws; StartUp makes sure of that by
            // presetting them.
            var cnt = param["count"];
            var timeout = param["timeout"];
            var masterpin = param["masterpin"];
            var funcNr = param["funcNr"];
            try
            {
                var pinmaster = GetMasterPin(masterpin);
            }
            catch (Exception ex)
            {
            }

            // The timeout is given in seconds: "45" gives 45000 ms; null or non-numeric text gives
            // 30000 ms.
            if (timeout == null)
                SOCKETTIMEOUT = 30000;
            else
            {
                try
                {
                    SOCKETTIMEOUT = int.Parse(timeout) * 1000;
                }
                catch
                {//fall back to default timeout
                    SOCKETTIMEOUT = 30000;
                }
            }

            logger.Log(NLog.LogLevel.Info, "ElPay", " Timeout: " + SOCKETTIMEOUT);
            // Each connection is closed without the card-session close; if closing throws, the
            // socket reference is dropped anyway.
            foreach (var term in _terminals)
                if (term.Value != null)
                    try
                    {
                        SocketClose(false, term.Value);
                    }
                    catch (Exception ex)
                    {
                        term.Value.SetSocket(null);
                    }
            // The dictionary is emptied, so terminals must be set up again through Initialize.
            _terminals.Clear();
        }

        public ServiceProviderResult TestConnection(Dictionary<string, object> param)
        {
            // The casts throw if a key is missing or holds the wrong type; port has to be a boxed
            // int.
            var port = (int)param["port"];
            var ip = (String)param["ip"];
            var masterpin = (String)param["masterpin"];
            // Runs outside any try, so a masterpin that is null, shorter than six characters or
            // not hex makes this method throw to its caller.
            var pinmaster = GetMasterPin(masterpin);
            Terminal t = null;
            String accountid = null;
            // Looks for the first stored terminal with the same ip and port, remembering its
            // account id for the finally block.
            foreach (var entry in _terminals)
            {
                var t_k = entry.Value;
                if (t_k != null && t_k._ip.Equals(ip) && t_k._port == port)
                {
                    t = t_k;
                    accountid = entry.Key;
                    break;
                }
            }
            if (t != null)
            {
                try
                {
                    // A known terminal keeps its connection: it is checked, registered, and then
                    // queried with the pin from param, not the stored one.
                    if (CheckSocket(t).isSuccess())
                    {
                        var result = Registration(t);
                        if (result.isSuccess())
                            result = StatusEnquiry(t, pinmaster);
                        return result;
                    }
                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Unbekannter Fehler");
                }
                catch (Exception ex)
                {
                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, ex.Message);
                }
                finally
                {
                    // Writes the same Terminal object back under its key on every exit path from
                    // the try.
                    _terminals[accountid] = t;
                }
            }
            var pin_master = GetMasterPin(masterpin);
            // No stored terminal matched: a temporary one named "test" is used, with printing on,
            // no terminal numbers and a function number of 0.
            Terminal t1 = new Terminal(ip, "test", port, null, true, pin_master, 0);
            System.Net.Sockets.Socket s = null;

            try
            {
                // The temporary connection gets a status enquiry only, with no registration before
                // it.
                s = SocketOpen(t1);
                if (s == null)
                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.SERVER_NOT_REACHABLE, "Socket " + ip + ":" + port + " kann nicht geöffnet werden");
                else
                    return StatusEnquiry(t1, pinmaster);
            }
            catch (Exception ex)
            {
                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, ex.Message);
            }
            finally
            {
                // Only a socket that was actually opened is closed, with the card-session close
                // sent first.
                if (s != null)
                    SocketClose(true, t1);
            }
        }
        /*
		 * P.20 Registration Start-of-Day phase
		 * Sofern nicht bereits geschehen
		 */
        private ServiceProviderResult Registration(Terminal t)
        {

            logger.Log(NLog.LogLevel.Info, "ElPay", " Registration ElPay");
            // A missing pin or one not three bytes long becomes the built-in pin.
            byte[] pinmaster = t == null ? null : t._masterpin;
            if (pinmaster == null || pinmaster.Length != 3)
                pinmaster = new Byte[] { 0x00, 0x12, 0x34 };
            int timeOutSet;
            try
            {
                // Both timeouts end at 5000 ms whichever branch runs; timeOutSet keeps the earlier
                // receive timeout for the log, or 5000 if it was below 1000. CheckSocket can leave
                // the receive timeout at 10 ms, so this reset has to come after it.
                timeOutSet = t.GetSocket().ReceiveTimeout;
                if (timeOutSet < 1000)
                {//increase timeout if too low
                    timeOutSet = 5000;
                    t.GetSocket().ReceiveTimeout = 5000;
                    t.GetSocket().SendTimeout = 5000;
                }
                t.GetSocket().ReceiveTimeout = 5000;
                t.GetSocket().SendTimeout = 5000;

                logger.Log(NLog.LogLevel.Info, "ElPay", " Timeout: registration: " + timeOutSet);

            }
            catch (System.Net.Sockets.SocketException e) { }

            // 0x08 with printing on, 0x8E with printing off; this byte is sent as the last byte of
            // the registration.
            var configbyte = (byte)0x8;
            if (t._print == false)
            {
                configbyte = (byte)0x8E;
            }
            // Class 06, instruction 00, length 4: the three pin bytes and the config byte.
            byte[] bytes = { 0x06, 0x00, 0x04, pinmaster[0], pinmaster[1], pinmaster[2], configbyte };

            if (t.GetSocket() == null)
            {
                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.SERVER_NOT_REACHABLE, "Fehler");
            }
            Write2Socket(t, bytes);

            String read = Read(t, null);
            // The first reply must be the plain acknowledgement "800000".
            if (read == null || !read.Equals(OK))
            {
                logger.Log(NLog.LogLevel.Info, "ElPay", " Nothing read");
                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Fehler");
            }
            // The second message is the terminal's answer to the registration; it is acknowledged,
            // and if none arrives an abort is sent.
            read = Read(t, null);
            if (read != null)
            {
                Write2Socket(t, OK_BYTE);
            }
            else
            {
                SendAbort(t);
                logger.Log(NLog.LogLevel.Info, "ElPay", "  Nothing to read");
                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Fehler");
            }

            // Hex characters 8 and 9 are the second data byte, and "00" there means success. A
            // reply shorter than ten characters makes Substring throw to the caller.
            var result = read.Substring(8, 2);
            if ("00".Equals(result))
            {
                logger.Log(NLog.LogLevel.Info, "ElPay", "  Registration OK: " + read);
                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.SUCCESS, "OK");
            }
            return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Fehler");
        }

        /*
         * P.17 status-enquiry
         */
        private ServiceProviderResult StatusEnquiry(Terminal t, byte[] pinmaster)
        {
            if (t.GetSocket() == null)
            {
                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.SERVER_NOT_REACHABLE, "Fehler");
            }
            try
            {
                // A null pin throws here and ends in the generic "Fehler"; a pin of the wrong
                // length becomes the built-in pin.
                if (pinmaster.Length != 3)
                    pinmaster = new Byte[] { 0x00, 0x12, 0x34 };
                try
                {
                    int s = t.GetSocket().ReceiveTimeout;
                    // Only raises timeouts below 1000 ms, such as the 10 ms CheckSocket leaves
                    // behind; longer values stay as they are.
                    if (s < 1000)
                    {//increase timeout if too low
                        s = 5000;
                        t.GetSocket().ReceiveTimeout = 5000;
                        t.GetSocket().SendTimeout = 5000;
                    }
                    logger.Log(NLog.LogLevel.Info, "ElPay", " Timeout: StatusEnquiry ElPay: " + s);
                }
                catch (System.Net.Sockets.SocketException e) { }
                // Class 05, instruction 01, length 5: the three pin bytes followed by 03 02.
                byte[] bytes = { 0x05, 0x01, 0x05, pinmaster[0], pinmaster[1], pinmaster[2], 0x03, 0x02 };
                Write2Socket(t, bytes);
                String read = Read(t, null);
                if (read == null)
                {
                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Fehler nothing read");
                }
                else if (!read.Equals(OK))
                {
                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Fehler");
                }
                bool valid = false;
                // Each message is acknowledged; messages whose instruction isn't 0F are skipped.
                // When nothing more arrives, an abort is sent and the method falls through to
                // "Fehler".
                while (!valid)
                {
                    read = Read(t, null);//ResultData
                    if (read != null)
                    {
                        Write2Socket(t, OK_BYTE);
                    }
                    else
                    {
                        SendAbort(t);
                        valid = true;
                        break;
                    }
                    var zvtclass = GetZvtClass(read);
                    var zvtInstr = GetZvtInstr(read);

                    // Given the second test, the first never changes the outcome; this matches
                    // instruction 0F in any class.
                    if (!"ff".Equals(zvtInstr, StringComparison.InvariantCultureIgnoreCase) && "0f".Equals(zvtInstr, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // The status is the first data byte: 00 and F0 mean ready; 51, 62, 9C and
                        // C2 get an explanation added; any other value fails with just its hex
                        // code.
                        var terminalstatus = read.Substring(6, 2);                        
                        var retnmessage = " Terminal Status 0x" + terminalstatus + "";
                        switch (terminalstatus.ToUpper())
                        {
                            case "00": 
                            case "F0":
                                logger.Log(NLog.LogLevel.Info, "ElPay", " StatusEnquiry ElPay OK");
                                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.SUCCESS, "OK");
                            case "51":
                                retnmessage += " Initialsierung notwendig";
                                break;
                            case "62":
                                retnmessage += " Datum falsch";
                                break;
                            case "9C":
                                retnmessage += " SoftwareUPdate wird gerade durchgeführt";
                                break;
                            case "C2":
                                retnmessage += " Diagnose notwendig";
                                break;
                        }                        
                        return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, retnmessage);
                    }
                }
            }
            catch (Exception ex)
            {
                
            }
            return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Fehler");
        }

        /// <summary>
        /// Runs one payment or reversal. It sends the command, expects an acknowledgement, then
        /// reads and acknowledges terminal messages in a small state loop until completion, abort,
        /// error or silence, writing receipt text and card type into param.
        /// </summary>
        private ServiceProviderResult Authorization(double amount, Terminal t, Dictionary<String, Object> param)
        {
            logger.Log(NLog.LogLevel.Info, "ElPay", " Autorization for " + amount);
            if (t.GetSocket() == null)
            {
                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.SERVER_NOT_REACHABLE, "Fehler");
            }
            try
            {
                // Timeouts stay at 60 seconds for the whole exchange, so each Read may wait that
                // long for the next message.
                t.GetSocket().ReceiveTimeout = 60000;
                t.GetSocket().SendTimeout = 60000;
            }
            catch (System.Net.Sockets.SocketException e) { }
            // Checked after the timeouts are set, so even a refused amount leaves them at 60
            // seconds.
            if (amount >= MAX_AMOUNT)
            {
                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Betrag zu hoch");
            }
            bool storno = false;
            byte[] bytes = null;
            // With "cancelbeleg" present a reversal is sent instead and the amount is ignored:
            // class 06, instruction 30, length 6, the pin, then 87 and the two-byte receipt number
            // from TransformBelegnumber.
            if (param.ContainsKey("cancelbeleg"))
            {
                var pinmaster = t == null ? null : t._masterpin;
                if (pinmaster == null || pinmaster.Length != 3)
                    pinmaster = new Byte[] { 0x00, 0x12, 0x34 };
                storno = true;
                // The value must be a string or the cast throws to BookAmount's inner catch.
                var beleg = (String)param["cancelbeleg"];
                var data2 = TransformBelegnumber(beleg);
                bytes = new byte[] { 0x06, 0x30, 0x06, pinmaster[0], pinmaster[1], pinmaster[2], 0x87, data2[0], data2[1] };
            }
            else
            {
                var data = TransformBalance(amount);
                // Class 06, instruction 01, length 7, then 04 and six bytes of which the first
                // three are zero: 12.34 becomes 00 00 00 00 12 34.
                bytes = new byte[] { 0x06, 0x01, 0x07, 0x04, 0x00, 0x00, 0x00, data[0], data[1], data[2] };
            }
            // Counts messages of a class other than 04 or 06; after 61 of them the terminal gets
            // an abort.
            var invalidTelegrams = 0;
            var cardtype = CardTypeMethods.CardType.undefined;

            Write2Socket(t, bytes);
            var readbytes = new List<byte>();
            String read = Read(t, readbytes);
            bool paymentok = false;
            // Without the acknowledgement nothing was started, so the failure names whichever of
            // reversal or payment was requested.
            if (read == null || !read.Equals(OK))
                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, storno ? "Storno konnte nicht durchgeführt werden" : "Betrag konnte nicht gebucht werden");
            var valid = false;
            // k = 3 means read the next message; k = 0 means wait 100 ms and then read again.
            var k = 3;
            var zvtclass = "";
            var zvtinstr = "";
            var result = new ServiceProviderResult();
            // Kept across print lines, so once a line contains "KUNDENBELEG" every later line goes
            // to "client" until another header line changes it.
            var bankclienttype = 0;
            try
            {
                while (!valid)
                {
                    switch (k)
                    {
                        case 0:
                            Thread.Sleep(100);
                            k = 3;
                            break;
                        case 3:
                            read = Read(t, readbytes);//ResultData
                            if (read == null)
                            {
                                // Silence counts as success only after a result record with code
                                // 00 or 37 has been seen.
                                if (paymentok)
                                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.SUCCESS, "OK");
                                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Vorgang abgebrochen... (Kundeneingabe notwendig) ");
                            }
                            else
                            {
                                Write2Socket(t, OK_BYTE);
                                // Searched for anywhere in the message, before the class check.
                                if (read.Contains("061E016C"))//1efe6c Abbruch aktuelle phase
                                {
                                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Vorgang wurde abgebrochen");
                                }
                            }

                            zvtclass = GetZvtClass(read);
                            zvtinstr = GetZvtInstr(read);

                            // Null only when the message is shorter than four hex characters.
                            if (zvtclass == null || zvtinstr == null)
                            {
                                valid = true;
                                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Zeitüberschreitung");
                            }

                            else if ("06".Equals(zvtclass, StringComparison.InvariantCultureIgnoreCase))
                            {
                                // Completion ends the payment as successful, even without an
                                // earlier result record.
                                if ("0F".Equals(zvtinstr, StringComparison.InvariantCultureIgnoreCase))
                                { //end of transmission
                                    logger.Log(NLog.LogLevel.Info, "ElPay", " Transaktion erfolgreich");
                                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.SUCCESS, "OK");
                                }
                                else if ("1E".Equals(zvtinstr, StringComparison.InvariantCultureIgnoreCase))
                                { //Error
                                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Fehler");
                                }
                                else if ("d3".Equals(zvtinstr, StringComparison.InvariantCultureIgnoreCase))
                                {//Belegdaten
                                    logger.Log(NLog.LogLevel.Info, "ElPay", " Belegdaten erhalten");
                                    // "DLERBELEG" or "KUNDENBELEG", matched after removing hyphens
                                    // and uppercasing, sends the text to "dealer" or "client";
                                    // anything else goes to "admin".
                                    var beleg = GetBelegdaten(read, readbytes);
                                    if (beleg != null)
                                    {
                                        if (beleg.Replace("-", "").ToUpper().Contains("DLERBELEG"))
                                            D1InParam(beleg, 1, param);
                                        else if (beleg.Replace("-", "").ToUpper().Contains("KUNDENBELEG"))
                                            D1InParam(beleg, 2, param);
                                        else
                                            D1InParam(beleg, 0, param);
                                    }
                                }
                                else if ("d1".Equals(zvtinstr, StringComparison.InvariantCultureIgnoreCase))
                                {//printline
                                    var bankclientCheck = D1(readbytes);
                                    // D1 returns null or an empty string for attribute bytes it
                                    // rejects, and such lines are skipped.
                                    if (bankclientCheck != null && bankclientCheck.Length > 0)
                                    {
                                        bankclientCheck = bankclientCheck + Environment.NewLine;
                                        if (bankclientCheck.Replace("-", "").ToUpper().Contains("DLERBELEG"))
                                            bankclienttype = 1;
                                        else if (bankclientCheck.Replace("-", "").ToUpper().Contains("KUNDENBELEG"))
                                            bankclienttype = 2;
                                        D1InParam(bankclientCheck, bankclienttype, param);
                                    }
                                }
                            }
                            else if ("04".Equals(zvtclass, StringComparison.InvariantCultureIgnoreCase))
                            {
                                if ("ff".Equals(zvtinstr, StringComparison.InvariantCultureIgnoreCase))
                                { //status-information
                                    // The first data byte is logged; the loop then waits and reads
                                    // again.
                                    var bankStatus = read.Substring(6, 2);
                                    if (bankStatus != null)
                                        logger.Log(NLog.LogLevel.Info, "ElPay", " Statusinformation: " + bankStatus);
                                    k = 0;//Bebuchung in Warteschleife
                                    break;
                                }
                                else if ("0f".Equals(zvtinstr, StringComparison.InvariantCultureIgnoreCase))
                                { // tracklength or cardtype
                                    // The first card type found is added to param; the
                                    // status-information record may also carry the result.
                                    var typ = AnalyseStatusInfo(readbytes);
                                    logger.Log(NLog.LogLevel.Info, "ElPay", " Kartentype: " + typ.ToString().Replace("_", " "));
                                    if (typ != CardTypeMethods.CardType.undefined)
                                    {
                                        cardtype = typ;
                                        param.Add("cardtype", cardtype);
                                    }
                                    // When the first data byte is 27, the next byte is the result
                                    // code: 00 or 37 marks the payment as done and keeps reading,
                                    // 6C keeps reading, and any other code ends the loop with
                                    // "Fehler".
                                    if (read.Substring(6, 2).Equals("27", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        var resultCode = read.Substring(8, 2);
                                        if (resultCode.Equals("00", StringComparison.InvariantCultureIgnoreCase) || resultCode.Equals("37", StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            paymentok = true;
                                            logger.Log(NLog.LogLevel.Info, "ElPay", " Result bei Buchung OK");
                                            k = 0;//Bebuchung in Warteschleife
                                            break;
                                        }
                                        else if ("6C".Equals(resultCode.ToUpper()))
                                        {
                                            logger.Log(NLog.LogLevel.Info, "ElPay", " Vorgang wurde abgebrochen");
                                            k = 3;
                                            break;
                                        }
                                        logger.Log(NLog.LogLevel.Info, "ElPay", " Fehlercode " + resultCode + " erhalten ");
                                        valid = true;
                                    }
                                }
                                // Every 04 message not handled above waits and reads again.
                                k = 0;
                            }
                            else
                            {
                                logger.Log(NLog.LogLevel.Info, "ElPay", " Ungültiges Telegramm erhalten :" + zvtclass + " " + zvtinstr);
                                invalidTelegrams++;
                                // With more than 60 such messages an abort is sent and the loop
                                // ends with "Fehler".
                                if (invalidTelegrams > 60)
                                {
                                    SendAbort(t);
                                    valid = true;
                                }
                                k = 0;
                                break;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the loop sends an abort before the generic failure is returned.
                SendAbort(t);
            }
            return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Fehler");
        }

        /// <summary>
        /// Returns the first two hex characters, or null when the text is null or too short.
        /// </summary>
        private String GetZvtClass(String read)
        {
            try
            {
                return read.Substring(0, 2);
            }
            catch (Exception ex)
            {

            }
            return null;
        }
        /// <summary>
        /// Returns hex characters 2 and 3, or null when the text is null or too short.
        /// </summary>
        private String GetZvtInstr(String read)
        {
            try
            {
                return read.Substring(2, 2);
            }
            catch (Exception ex)
            {

            }
            return null;
        }
        /// <summary>
        /// Turns the first six hex characters into three bytes: "A1B2C3" gives A1 B2 C3, and
        /// further characters are ignored. Null, shorter or non-hex input throws.
        /// </summary>
        private byte[] GetMasterPin(String s)
        {
            var t = new byte[3];
            for (var i = 0; i < 3; i++)
            {
                var hex = s.Substring(i * 2, 2);
                t[i] = byte.Parse(hex, System.Globalization.NumberStyles.HexNumber);
            }
            return t;
        }

        private ServiceProviderResult CheckSocket(Terminal t)
        {
            // Tries to keep the current socket: it is kept only when a one-byte receive with a 10
            // ms timeout times out, which shows an idle live connection. A received byte or a
            // closed connection leads to a reopen; other socket errors leave the method.
            bool newsocket = t.GetSocket() == null;
            logger.Log(NLog.LogLevel.Info, "ElPay", " Check Socket " + t._ip + " " + t._port);
            if (t.GetSocket() != null)
            {
                if (!t.GetSocket().Connected)
                {
                    newsocket = true;
                }
                else
                {
                    try
                    {
                        newsocket = true;
                        t.GetSocket().ReceiveTimeout = 10;
                        t.GetSocket().SendTimeout = SOCKETTIMEOUT;
                        var probeBuffer = new byte[1];
                        t.GetSocket().Receive(probeBuffer);
                        // The receive timeout stays at 10 ms on a kept socket, which is why
                        // Registration and StatusEnquiry reset it before reading.
                        t.GetSocket().ReceiveTimeout = 10;
                    }
                    catch (System.Net.Sockets.SocketException te) when (te.SocketErrorCode == System.Net.Sockets.SocketError.TimedOut)
                    {
                        //no Problem
                        newsocket = false;
                    }
                    catch (System.IO.IOException ioe)
                    {
                        newsocket = true;
                    }
                }
            }
            if (newsocket)
            {
                // The old socket is closed without the card-session close before a new one is
                // opened.
                if (t.GetSocket() != null)
                    SocketClose(false, t);
                var s = SocketOpen(t);
                if (s == null)
                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Socket konnte nicht geöffnet werden");
                t.SetSocket(s);
            }
            return new ServiceProviderResult(ServiceProviderResult.TransactionResult.SUCCESS, "OK");
        }

        private System.Net.Sockets.Socket SocketOpen(Terminal t)
        {
            try
            {
                logger.Log(NLog.LogLevel.Info, "ElPay", " Open Socket " + t._ip + " " + t._port);
                // Opens a TCP connection to the stored host and port, stores it on the terminal
                // and applies SOCKETTIMEOUT to both directions. Connection errors other than
                // IOException leave the method.
                var newsocket = new System.Net.Sockets.Socket(System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                newsocket.Connect(t._ip, t._port);
                t.SetSocket(newsocket);
                t.GetSocket().ReceiveTimeout = SOCKETTIMEOUT;
                t.GetSocket().SendTimeout = SOCKETTIMEOUT;
            }
            catch (System.IO.IOException e) { }
            // Returns whatever socket the terminal holds, which after a caught IOException is the
            // earlier one or null.
            return t.GetSocket();
        }
        private void SocketClose(Boolean closeCard, Terminal t)
        {
            logger.Log(NLog.LogLevel.Info, "ElPay", " Close Socket");
            // With closeCard the card-session close is sent first; errors are swallowed, and the
            // socket reference is cleared either way.
            if (t.GetSocket() != null)
                try
                {
                    if (closeCard)
                        CloseCardSession(t);
                    t.GetSocket().Close();
                    t.SetSocket(null);
                }
                catch (Exception ex)
                {
                }
            if (t != null)
                t.SetSocket(null);
        }

        private ServiceProviderResult CloseCardSession(Terminal t)
        {

            logger.Log(NLog.LogLevel.Info, "ElPay", " Close Registration ElPay");
            // Class 06, instruction 02, no data. A reply that is neither acknowledgement nor NAK
            // is itself a terminal message and gets acknowledged.
            byte[] bytes = { 0x06, 0x02, 0x00 };
            try
            {
                Write2Socket(t, bytes);
                String read = Read(t, null);
                if (read == null)
                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Fehler");
                else if (!read.Equals(OK) && !read.Equals(NAK))
                {
                    Write2Socket(t, OK_BYTE);
                }
            }
            catch (Exception ex)
            {
                return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Fehler");
            }
            return new ServiceProviderResult(ServiceProviderResult.TransactionResult.SUCCESS, "OK");
        }
        private Boolean Write2Socket(Terminal t, byte[] bytes)
        {
            // Logs the bytes as hyphen-separated hex, for example "06-00-04", before sending.
            StringBuilder hex = new StringBuilder();
            hex.Append(BitConverter.ToString(bytes));
            logger.Log(NLog.LogLevel.Info, "ElPay", "--> " + hex);

            try
            {
                // A terminal without a socket makes this throw to the caller; the result is true
                // in every case where it returns.
                t.GetSocket().Send(bytes);
            }
            catch (System.IO.IOException sioe)
            {
            }
            return true;
        }
        private String Read(Terminal t, List<byte> readbytes)
        {
            return Read(t, true, readbytes);
        }
        /// <summary>
        /// Reads one message and returns it as uppercase hex without separators, or null on a
        /// timeout, closed connection or any other error. readbytes is cleared first, so it holds
        /// only this message.
        /// </summary>
        private String Read(Terminal t, Boolean sendabort, List<byte> readbytes)
        {
            String answer = "";
            if (readbytes != null)
                readbytes.Clear();
            try
            {
                byte[] header = new byte[3];
                ReceiveFully(t, header);
                answer = answer + BitConverter.ToString(header).Replace("-", string.Empty);
                if (readbytes != null)
                    readbytes.AddRange(header);
                // A length byte of FF means two more bytes follow with the length, low byte first:
                // FF, 2C, 01 gives 0x012C = 300 data bytes. The two extra bytes are not added to
                // the string or to readbytes.
                int length = header[2] & 0xFF;
                if (length == 255)
                {
                    byte[] header2 = new byte[2];
                    ReceiveFully(t, header2);
                    int low = header2[0] & 0xFF;
                    int high = header2[1] & 0xFF;
                    length = low | (high << 8);
                }
                if (length > 0)
                {
                    byte[] data = new byte[length];
                    ReceiveFully(t, data);
                    if (readbytes != null)
                        readbytes.AddRange(data);
                    answer = answer + BitConverter.ToString(data).Replace("-", string.Empty);
                }

            }
            catch (System.TimeoutException te)
            {
                // With sendabort the terminal is told to abort; SendAbort passes false so that its
                // own reads don't start another abort.
                if (sendabort)
                    SendAbort(t);
                return null;
            }
            catch (System.IO.EndOfStreamException eose)
            {
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
            finally
            {
                // Logs whatever was read, including a header received before a failure.
                if (answer != null)
                    LogReadMessage(answer);
            }
            return answer;
        }
        private void ReceiveFully(Terminal t, byte[] buffer)
        {// a message may arrive in several TCP segments; 0 bytes means the terminal closed the connection
            for (int got = 0, n; got < buffer.Length; got += n)
                if ((n = t.GetSocket().Receive(buffer, got, buffer.Length - got, System.Net.Sockets.SocketFlags.None)) == 0)
                    throw new System.IO.EndOfStreamException();
        }
        /// <summary>
        /// Sends abort (06 B0 00) and acknowledges every message until the terminal answers with
        /// acknowledgement, giving success, or NAK, giving failure. A null first answer throws and
        /// ends in "Fehler".
        /// </summary>
        private ServiceProviderResult SendAbort(Terminal t)
        {
            logger.Log(NLog.LogLevel.Info, "ElPay", "Send Abbort");
            byte[] bytes = { 0x06, 0xB0, 0x00 };
            try
            {
                Write2Socket(t, bytes);
                var answer = Read(t, false, null);
                var valid = false;
                while (!valid)
                {
                    if (!answer.Equals(OK) && !answer.Equals(NAK))
                    {
                        Write2Socket(t, OK_BYTE);
                        answer = Read(t, false, null);
                        if (answer == null)
                            return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Fehler");
                    }
                    else
                    {
                        valid = true;
                    }
                }
                if (!answer.Equals(OK))
                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Fehler");
                else
                    return new ServiceProviderResult(ServiceProviderResult.TransactionResult.SUCCESS, "OK");
            }
            catch (Exception ex)
            {

            }
            return new ServiceProviderResult(ServiceProviderResult.TransactionResult.FAILURE, "Fehler");

        }



        /// <summary>
        /// Holds one terminal's address, name (the account id, or "test"), pin, terminal numbers
        /// and print setting, all fixed at construction; only the socket changes.
        /// </summary>
        private class Terminal
        {
            public String _ip { get; }
            public String _name { get; }
            public int _port { get; }
            public byte[] _masterpin { get; }
            public List<int> _terminals { get; }
            public Boolean _print { get; }
            private int _funcNr { get; }

            private System.Net.Sockets.Socket _socket;

            public Terminal(String ip, String name, int port, List<int> terminals, Boolean print, byte[] masterpin, int funcNbr)
            {
                _ip = ip;
                _name = name;
                _port = port;
                _masterpin = masterpin;
                _terminals = terminals;
                _print = print;
                _funcNr = funcNbr;
            }
            public System.Net.Sockets.Socket GetSocket()
            {
                return _socket;
            }
            public void SetSocket(System.Net.Sockets.Socket socket)
            {
                _socket = socket;
            }
        }

        private byte[] TransformBelegnumber(String belegnumber)
        {
            // Pads to four characters with zeros and reads the digits as two hex pairs, so "123"
            // becomes "0123" and the bytes 01 23. Longer numbers use only their first four
            // characters, and non-hex characters throw.
            String s = belegnumber.PadLeft(4).Replace(' ', '0');
            String d0 = s.Substring(0, 2);
            String d1 = s.Substring(2, 2);

            return new byte[] { Convert.ToByte(d0, 16), Convert.ToByte(d1, 16) };
        }
        private byte[] TransformBalance(double amount)
        {
            // Rounds to cents and writes the decimal digits as three BCD bytes: 12.34 gives 1234,
            // then "001234", then 00 12 34; 9999.99 gives 99 99 99.
            var cents = Convert.ToInt64(Math.Round(amount * 100));
            String s = cents.ToString("D6");
            String d0 = s.Substring(0, 2);
            String d1 = s.Substring(2, 2);
            String d2 = s.Substring(4, 2);

            return new byte[] { Convert.ToByte(d0, 16), Convert.ToByte(d1, 16), Convert.ToByte(d2, 16) };
        }
        public CardTypeMethods.CardType AnalyseStatusInfo(List<byte> readbytes)
        {
            // Needs a 04 0F header and more than four bytes; scans the data, bounded by the
            // one-byte length, for the first 0x8A and maps the byte after it. An unknown number or
            // a missing next byte gives undefined.
            if (readbytes != null && readbytes.Count > 4)
            {
                if (readbytes[0] == 0x04 && readbytes[1] == 0x0F)
                {
                    var length = readbytes[2] & 0xFF;
                    for (var i = 3; i < length + 3; i++)
                        if (readbytes[i] == 0x8A)
                        {
                            try
                            {
                                return CardTypeMethods.FromNumber(readbytes[i + 1]);
                            }
                            catch (Exception ex)
                            {
                                return CardTypeMethods.CardType.undefined;
                            }
                        }
                }
            }
            return CardTypeMethods.CardType.undefined;
        }
        private String GetBelegdaten(String read, List<byte> readbytes)
        {
            logger.Log(NLog.LogLevel.Info, "ElPay", " Analysiere Belegdaten ");
            byte lengthhigh;
            byte lengthlow;
            // The data normally starts at index 3 with tag 06; if the byte at start isn't 06,
            // index 3 is tried, and otherwise null is returned.
            int length = readbytes[2] & 0xFF;
            int start = 3;
            if (length == 255)
            {
                lengthhigh = readbytes[3];
                lengthlow = readbytes[4];
                int lhv = lengthhigh & 0xFF;
                int llv = lengthlow & 0xFF;
                start = 5;
            }

            if (readbytes[start] != 0x06)
            {
                if (readbytes[3] == 0x06)
                    start = 3; // workaround for bad installed devices 
                else
                    return null;
            }
            var decodedCode = new StringBuilder();
            // Every top-level record with a value is decoded again, and each child with tag 07 is
            // copied from readbytes at its value index, one character per byte, and ends with a
            // newline. With no tag 07 children the result is empty.
            foreach (SimpleTlv tlv in SimpleTlv.DecodeMany(readbytes, start))
            {
                var raw = tlv._mRawValue;

                if (raw != null && raw.Count > 0)
                {
                    foreach (SimpleTlv childTlv in SimpleTlv.DecodeMany(raw, tlv._mValueIndex))
                    {
                        if (childTlv._mTag == 0x07)
                        {
                            StringBuilder printLine = new StringBuilder();
                            for (int i = 0; i < childTlv._mLength; i++)
                            {
                                var value = Convert.ToUInt32(readbytes[childTlv._mValueIndex + i]);
                                printLine.Append((char)value);
                            }

                            decodedCode.Append(printLine + Environment.NewLine);
                        }

                    }
                }
            }
            return decodedCode.ToString();
        }

        /// <summary>
        /// Builds one print line from a message: the three header bytes are skipped and the first
        /// data byte is an attribute. Values 0x51 to 0xFE give null, and 0xFF starts the text with
        /// a newline followed by one fewer newline than the next byte's value.
        /// </summary>
        private String D1(List<byte> bytes) {
            String s = "";
            var lineskip = false;
            var b = 0;
            foreach (var by in bytes)
            {
                if (b < 3)
                {
                    b++; continue;
                }
                if (b == 3)
                {
                    b++;
                    if (by > 0x50 && by < 0xff)
                    {
                        return null;//no valid D1 Command
                    }
                    if (by == 0xff)
                    {
                        lineskip = true;
                        s += Environment.NewLine;
                    }
                }
                else
                {
                    if (lineskip && b == 4)
                    {
                        var skipnr = (int)by;
                        for (var ln = 1; ln < skipnr; ln++)
                            s += Environment.NewLine;
                    }
                    // Each byte after the attribute is appended as the character with the same
                    // code; a zero byte goes through code page 437 and is dropped if that encoding
                    // isn't available.
                    if ((char)by > 0)
                    {
                        s += (char)by;
                    }
                    else
                    {
                        try
                        {
                            s += Encoding.GetEncoding(437).GetString(new byte[] { by })[0];
                        }
                        catch (NotSupportedException nse) { }
                    }
                }
            }
            return s;
        }

        private void D1InParam(String s, int sb, Dictionary<String, Object> param)
        {
            // 1 appends to "dealer", 2 to "client", any other value to "admin"; the first text for
            // a key creates it, and a null value already stored counts as empty.
            switch (sb)
            {
                case 1:
                    if (!param.ContainsKey("dealer"))
                        param.Add("dealer", s);
                    else param["dealer"] = param["dealer"]?.ToString() + s;
                    break;
                case 2:
                    if (!param.ContainsKey("client"))
                        param.Add("client", s);
                    else param["client"] = param["client"]?.ToString() + s;
                    break;
                default:
                    if (!param.ContainsKey("admin"))
                        param.Add("admin", s);
                    else param["admin"] = param["admin"]?.ToString() + s;
                    break;
            }
        }

        private void LogReadMessage(String message)
        {
            StringBuilder sb = new StringBuilder();
            // The hex string is logged in two-character groups separated by spaces, for example
            // "80 00 00".
            for (int i = 0; i < message.Length; i=i+2)
            {
                String x = message.Substring(i, 2);
                sb.Append(x + " ");
            }
            logger.Log(NLog.LogLevel.Info, "ElPay", " <-- " + sb);
        }
    }
}
