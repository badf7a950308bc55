/*
 * Routes push messages to slip printers that are set up at start-up. Initialize first fills the
 * static _printers table from the XML device configuration of each printer row, keyed by printer
 * Number, and then creates sessions for active terminals that have none. AddPushMessage prints
 * messages with subject BON on the printer whose Number equals the message Id, and stores through
 * PushMessageDAO every other message and any BON that finds no usable printer. PrintBon prints the
 * same way on a new background thread and stores nothing. Initialize has to run before any
 * printing, because until then FindPrinter4Print returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using NLog;
using MineNex.Printer;
using MineNex.Printer.Device;
using MineNex.Support.Constants;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.daos.impl;
using quaridex.asql;

namespace quaridex.ServerProvider
{
    public class ServerPushTaskThread : IPushTask
    {
        static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Names are matched case-sensitively against the type attribute, and NONE is the zero
        /// value that a failed parse leaves.
        /// </summary>
        enum Typedevice { NONE, IP, SERIAL, USB}

        private static readonly IPushTask _instance = new ServerPushTaskThread();
        /// <summary>
        /// Shared by the single instance and every printing thread; it stays null when no printer
        /// row with a nonzero Id is read.
        /// </summary>
        private static System.Collections.Generic.Dictionary<int, ConfiguredPrinter> _printers;

        private readonly object _sharedMonitor = new object();

        /// <summary>
        /// Pairs a printer row with its driver; PrinterDevice stays null for NONE and USB, and
        /// callers treat that as not printable.
        /// </summary>
        private class ConfiguredPrinter
        {
            public IAmadeusPrinter PrinterDevice = null;
            public PrinterDeviceDTO amaprinter = null;
        }

        private ServerPushTaskThread()
        {

        }

        public static IPushTask GetInstance()
        {
            return _instance;
        }

        public void Initialize()
        {
            InitPrinter();
            InitTerminals();
        }

        private void InitTerminals()
        {
            var amasessions = new List<AmadeusSessionDTO>();
            var terminals = TerminalDAO.GetInstance().ReadAllWithoutZero("Operationsprofile");
            var allsessions = AmadeusSessionDAO.GetInstance().ReadAllWithoutZero();
            var sessionIDs = new List<long>();

            // Terminals that already own a session are skipped, so a repeated start-up adds no
            // second session for a terminal.
            foreach (var session in allsessions)
            {
                sessionIDs.Add(session.TerminalId);
            }

            foreach (var terminal in terminals)
            {
                if (sessionIDs.Contains(terminal.Id))
                {
                    continue;
                }

                if ("Y".Equals(terminal.IsActive))
                {
                    var session = AmadeusSessionManager.GetInstance().CreateNewSession(terminal, null);
                    // Terminals with AUTO login get their session opened at once; the others keep
                    // whatever IsOpen CreateNewSession set.
                    if("AUTO".Equals(terminal.TerminalloginMode))
                    {
                        session.IsOpen = "Y";
                    }

                    amasessions.Add(session);
                }
            }

            AmadeusSessionDAO.GetInstance().CreateUpdateAll(amasessions);
        }

        private void InitPrinter()
        {
            var amaprinters = PrinterDeviceDAO.GetInstance().ReadAllWithoutZero();
            foreach (var amaprinter in amaprinters)
            {
                if (amaprinter.Id == 0)
                {
                    continue;
                }

                var myprinter = new ConfiguredPrinter() { amaprinter = amaprinter };

                if (_printers == null)
                {
                    _printers = new Dictionary<int, ConfiguredPrinter>();
                }

                // A printer without its connection (infrastructure config) cannot be reached; it is skipped like an inactive one.
                if ("Y".Equals(amaprinter.IsActive) && !String.IsNullOrEmpty(amaprinter.InfrastructureConfig))
                {
                    // Parse throws on malformed XML, and nothing here catches it, so Initialize
                    // stops before InitTerminals.
                    var xml = XDocument.Parse(amaprinter.InfrastructureConfig);
                    var elements = from el in xml.Root.Elements("device") select el;
                    var attributes = elements.Attributes()?.ToList();

                    if (attributes != null)
                    {
                        //look for port type
                        var printertype = Typedevice.NONE;
                        foreach (var attribute in attributes)
                        {
                            // Only the first attribute is examined: if it is not named type (in
                            // any case), the loop ends and the type stays NONE. A first attribute
                            // type with value IP gives IP, and the value ip gives NONE.
                            if (String.Compare(attribute.Name.ToString(), "type", true) != 0)
                            {
                                break;
                            }

                            try
                            {
                                Enum.TryParse<Typedevice>(attribute.Value, out printertype);

                            }
                            catch (Exception)
                            {
                                printertype = Typedevice.NONE;
                            }

                            break;
                        }

                        switch (printertype)
                        {
                            case Typedevice.IP:
                                // The text of every name element under the device elements, joined
                                // together, so two name elements a and b would give the host ab.
                                string dname = elements.Descendants("name").Select(seg => (string)seg).Aggregate(new StringBuilder(), (sb, i) => sb.Append(i), sp => sp.ToString());
                                string dport = elements.Descendants("port").Select(seg => (string)seg).Aggregate(new StringBuilder(), (sb, i) => sb.Append(i), sp => sp.ToString());
                                // A port written as null leaves the printer out of _printers
                                // entirely, and so does a failed parse or constructor below.
                                if ("null".Equals(dport))
                                {
                                    continue;
                                }
                                try
                                {
                                    var dev = new IPDevice(PeripheralDeviceType.PRINTER, dname, Int32.Parse(dport));
                                    myprinter.PrinterDevice = new EpsonTM88(dev);
                                }
                                catch (Exception e)
                                {
                                    _logger.Error("Error by Printer: " + e.ToString());
                                    continue;
                                }

                                break;
                            case Typedevice.SERIAL:
                                // The name element holds only the port number, so 3 becomes COM3.
                                string sport = elements.Descendants("name").Select(seg => (string)seg).Aggregate(new StringBuilder(), (sb, i) => sb.Append(i), sp => sp.ToString());
                                string baud = elements.Descendants("baud").Select(seg => (string)seg).Aggregate(new StringBuilder(), (sb, i) => sb.Append(i), sp => sp.ToString());
                                string dtr = elements.Descendants("dtr").Select(seg => (string)seg).Aggregate(new StringBuilder(), (sb, i) => sb.Append(i), sp => sp.ToString());

                                var dev2 = new SerialDevice(PeripheralDeviceType.PRINTER, "COM" + sport);

                                // Any dtr text other than true (in any case) turns DTR off, and so
                                // does an empty or missing element.
                                dev2.Dtr = String.Compare("true", dtr, true) == 0 ? true : false;
                                // A missing or non-integer baud throws here, outside any catch,
                                // and ends Initialize.
                                dev2.Baudrate = Int32.Parse(baud);

                                myprinter.PrinterDevice = new EpsonTM88(dev2);

                                break;
                            case Typedevice.NONE:
                                break;
                            case Typedevice.USB:
                                break;
                        }

                        // NONE and USB printers are registered too, without a driver; a second row
                        // with the same Number makes Add throw.
                        _printers.Add(amaprinter.Number, myprinter);
                    }
                }
            }
        }

        public void AddPushMessage(PushMessageDTO pm)
        {
            // Subject is compared ignoring case under the current culture.
            if (pm.Subject.Equals("BON", StringComparison.CurrentCultureIgnoreCase))
            {
                int printernumber = pm.Id;
                //Zur Zeit drucken wir über die Id
                var myprinter = FindPrinter4Print(printernumber);
                if (myprinter == null || myprinter.amaprinter == null || myprinter.PrinterDevice == null)
                {
                    // A BON that no printer can take is stored like any other message.
                    PushMessageDAO.GetInstance().CreateUpdate(pm);
                }
                else
                {
                    // Printing runs on the caller's thread, and EpsonTM88 locks its device, so
                    // concurrent slips to one printer wait for each other.
                    myprinter.PrinterDevice.PrintSlip(pm.Params);
                }


            }
            else
            {
                PushMessageDAO.GetInstance().CreateUpdate(pm);
            }

        }

        public void DeletePushMessage(PushMessageDTO pm)
        {
            //nothing todo
        }

        public void PrintBon(PushMessageDTO pm)
        {
            // Each call starts its own thread, and a message with no usable printer is neither
            // printed nor stored.
            new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                System.Threading.Thread.CurrentThread.IsBackground = true;
                Console.WriteLine("Hello, world");
                var myprinter =  FindPrinter4Print(pm.Id);
                if (myprinter != null && myprinter.amaprinter != null && myprinter.PrinterDevice != null)
                {
                    myprinter.PrinterDevice.PrintSlip(pm.Params);
                }
            })).Start();

        }

        private ConfiguredPrinter FindPrinter4Print(int printernumber)
        {
            if (_printers == null)
            {
                return null;
            }

            //wir suchen einen bliebigen Drucker
            if (printernumber == 0)
            {
                // Number 0 means any printer: the first entry in dictionary order whose device
                // opens is returned, with that device left open, so PrintSlip skips opening it and
                // closes it after sending.
                foreach (var item in _printers)
                {
                    if (item.Value.PrinterDevice != null)
                    {
                        if (item.Value.PrinterDevice.GetDevice().OpenDevice())
                        {
                            return item.Value;
                        }
                    }
                }
            }

            // Reached for a nonzero number, or for 0 when no device opened; in that case only a
            // printer whose Number is 0 is found, and a miss gives null.
            ConfiguredPrinter myPrinter;
            _printers.TryGetValue(printernumber, out myPrinter);

            return myPrinter;
        }

        private void StartServerPush()
        {
        }
    }
}
