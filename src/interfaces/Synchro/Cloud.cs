/*
 * Synchronises a point-of-sale database with a cloud service over HTTP in two flows, master data
 * and turnover data, both entered through UploadData under one static lock. Each flow pings the
 * service, derives a daily SHA-1 key from stored credentials and the IP the ping reports, reads
 * the service's options and then branches. For master data, the local data is either gathered and
 * uploaded, or a gzip/base64 payload is downloaded, imported table by table, and an error report
 * is sent back. For turnover data, per-zcount row counts from the service are compared with local
 * archive tables, and new, missing or mismatching rows are uploaded together with TSE device and
 * transaction data. Static state shared across calls is the socket connection, the turnover
 * timestamp synchroStamp and the last seen zcount; settings come from stammdaten.config, which is
 * created with defaults when absent.
 */
using quaridex.DAL;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using quaridex.interfaces.Synchro.SocketIO;
using quaridex.json_models;
using CS2PHPCryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using quaridex.json_models.stammdaten;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Serialization;

namespace quaridex.interfaces.Synchro
{
    /// <summary>
    /// Instances hold no state of their own; everything kept between rounds lives in static fields,
    /// so separate instances share it, and the syncLock taken in UploadData keeps rounds started
    /// there from overlapping.
    /// </summary>
    class Cloud
    {
        /// <summary>
        /// Socket.IO client kept across calls; UploadData rebuilds it whenever it is null or
        /// reports a disconnect, and leaves it null when connecting fails.
        /// </summary>
        private static SocketIO.SyrotecSocketIO AmaSocket;
        /// <summary>
        /// Selects the flow in UploadData; any other value makes UploadData return null.
        /// </summary>
        internal enum UploadTypes { STAMMDATEN, UMSATZDATEN };

        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Receives each outgoing payload verbatim before it is compressed and sent.
        /// </summary>
        private static readonly Logger LoggerSend = LogManager.GetLogger("StammDatenSynchroSendLogger");
        /// <summary>
        /// Receives every HTTP response body read by ReadTillEnd and the decompressed master-data
        /// payload in SyncAma3.
        /// </summary>
        private static readonly Logger LoggerReceive = LogManager.GetLogger("StammDatenSynchroRecieveLogger");
        /// <summary>
        /// Only written when the debug setting is exactly 1; it then holds a ready-to-run curl
        /// command containing the full compressed payload.
        /// </summary>
        private static readonly Logger LoggerCurl = LogManager.GetLogger("StammDatenSynchroCurlLogger");
        /// <summary>
        /// Public so other code can serialise its work with these uploads; UploadData holds it for
        /// the whole socket check and the chosen flow.
        /// </summary>
        public static readonly object syncLock = new object();

        /// <summary>
        /// Lower bound for reading new table rows. It is null until FirstStep runs, then set to the
        /// moment FirstStep started, and cleared whenever a turnover round fails, so that the next
        /// round does not take the early no-change exit.
        /// </summary>
        private static DateTime? synchroStamp = null;
        // The z-count of the last round: the day-end close moves orga.zcount on at once.
        private static int syncedZcount;

        /// <summary>
        /// Checked between characters in ReadTillEnd; once reading a response has taken longer than
        /// five minutes, a TimeoutException ends the call.
        /// </summary>
        private static readonly TimeSpan ReadTimeout = TimeSpan.FromMinutes(5);

        /// <summary>
        /// Entry point for both flows. Holding syncLock across the socket check and the flow means
        /// two callers never run a round at the same time; the second waits. Exceptions from the
        /// flows end in the outer catch and come back as text starting with Error:, so callers
        /// always get a string (or null for an unknown type) rather than an exception.
        /// </summary>
        public string UploadData(UploadTypes type)
        {
            try
            {
                lock (syncLock)
                {
                    // Reconnects lazily: a live socket is reused, otherwise a new one is built
                    // from the socketio setting and the stored credentials.
                    if(AmaSocket == null || AmaSocket.IsDisconnected())
                    {
                        try
                        {
                            var config = GetConfig();
                            // Config may be null here; GetSocketIOUri then returns an empty
                            // string, which is passed on as the host.
                            var hostIp = GetSocketIOUri(config);

                            AmaSocket = new SyrotecSocketIO(GetSocketKey(), hostIp);
                            AmaSocket.Connect();
                            Logger.Log(LogLevel.Error, "Verbindung zum SocketIO wurde aufgebaut!");
                        }
                        catch (Exception socketEx)
                        {
                            // A failed connect leaves the field null so the next call tries again;
                            // the upload below still runs without a socket.
                            AmaSocket = null;
                            Logger.Log(LogLevel.Error, "Es konnte keine Verbindung zum SocketIO aufgebaut werden! " + socketEx.Message);
                        }
                        
                    }
                    switch (type)
                    {
                        case UploadTypes.STAMMDATEN:
                            return Upload_Stammdaten();
                        case UploadTypes.UMSATZDATEN:
                            return Upload_UmsatzDaten();
                        default:
                            return null;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);

                return "Error: " + ex.Message;
            }
        }

        /// <summary>
        /// Marks every property of every object type as Required.Always, so deserialisation throws
        /// when any property is absent from the JSON or null. SyncAma3 pairs it with
        /// MissingMemberHandling.Error, which also makes unknown properties throw, so the
        /// master-data payload must match the models exactly.
        /// </summary>
        public class RequireObjectPropertiesContractResolver : DefaultContractResolver
        {
            protected override JsonObjectContract CreateObjectContract(Type objectType)
            {
                JsonObjectContract contract = base.CreateObjectContract(objectType);
                contract.ItemRequired = Required.Always;
                return contract;
            }
        }

        /// <summary>
        /// Opens stammdaten.config next to the executable. OpenMappedExeConfiguration also succeeds
        /// for a file that does not exist yet, so the defaults can be added and Save then writes
        /// the file. Returns null when anything throws; each Get... helper below treats a null
        /// config as a reason to use its fallback.
        /// </summary>
        public static System.Configuration.Configuration GetConfig()
        {
            try
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stammdaten.config");
                ExeConfigurationFileMap configFileMap = new ExeConfigurationFileMap { ExeConfigFilename = path };
                System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(configFileMap, ConfigurationUserLevel.None);

                // Existence is checked after opening because the configuration object is needed
                // either way: to save defaults into or to read from.
                if (!File.Exists(path))
                {
                    // Defaults for a fresh file; for an existing file the Get... helpers add the
                    // same values one by one when a key is missing.
                    config.AppSettings.Settings.Add("base_url", "https://login.possync.example");
                    config.AppSettings.Settings.Add("ama360Master", "false");
                    config.AppSettings.Settings.Add("debug", "");
                    config.AppSettings.Settings.Add("socketio", "https://socket.possync.example/synchro");
                    config.Save(ConfigurationSaveMode.Minimal);
                    Logger.Log(LogLevel.Trace, "stammdaten.config exisiterte noch nicht und wurde neu erstellt.");
                }
                else
                {
                    Logger.Log(LogLevel.Trace, "stammdaten.config existiert und wurde erfolgreich gelesen.");
                }

                return config;
            }
            catch (Exception)
            {
                Logger.Log(LogLevel.Trace, "stammdaten.config konnte weder erstellt noch gelesen werden.");
                return null;
            }
        }

        /// <summary>
        /// Master-data flow. The order ping, key, option is required: the key hashes the IP the
        /// ping returns, and every later URL carries the key. Master mode needs both the service
        /// option a360_is_master and the local ama360Master setting; with either false the local
        /// data is pushed instead. Any exception, including one from a missing option key, is
        /// logged and the method still returns the success text.
        /// </summary>
        public string Upload_Stammdaten()
        {
            var config = GetConfig();

            Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten aufgerufen!");
            var base_url = GetBaseUrl(config);
            var debug = GetDebug(config);
            var ama360Allowed = IsAma360Allowed(config);
            try
            {
                // ping()
                var ping_res = PingCloud(base_url);
                // The key is valid for the current local date only, since the date is part of its
                // hashed input.
                var shakey = GetKey(ping_res);
                // option()
                var option = GetOption(base_url, shakey);
                // Exact, case-sensitive match on SUCCESS; any other status ends the round before
                // anything is uploaded.
                if (!option["status"].Value<string>().Equals("SUCCESS"))
                {
                    Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten Optionen nicht erfolgreich: " + option);
                    return "Failure-Options doesnt return SUCCESS";
                }
                Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten Optionen gelesen");
                // Example: the service says true but the local config says false, giving false, so
                // the slave path runs.
                var isMaster = option["options"]["a360_is_master"].Value<bool>() && ama360Allowed;

                var sendGrosscat = option["options"]["send_grosscats"].Value<bool>();

                if (!isMaster)
                {
                    Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten slave-Routine");
                    var data = SyncQuaridex();
                    Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten Daten zusammengestellt");
                    // Upload()
                    Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten Upload: ");
                    // Slave path: the whole local master-data set is serialised in SyncQuaridex
                    // and sent as one compressed upload.
                    var upload_stammdaten_response = Upload(data, base_url, shakey, "QUARIDEX-SLAVE-LOGS", debug);
                    Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten Upload durchgeführt.");
                    Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten Antwort: " + upload_stammdaten_response);
                }
                else
                {
                    Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten Master-Routine");

                    // When send_grosscats is set, the local grosscategories are uploaded before
                    // the download is requested.
                    if (sendGrosscat)
                    {
                        Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten Upload grosscat zu quaridex gestarted");
                        var grossCat = new Dictionary<string, object>();
                        grossCat["grosscategories"] = JSONModelManager.GetInstance().List_grosscategories();
                        var dataGrossCat = JsonConvert.SerializeObject(grossCat, Formatting.None, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });

                        string upload_grosscat_response = Upload(dataGrossCat, base_url, shakey, "GROSS_UPLOAD", debug);
                        Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten Upload grosscat zu quaridex beendet.");
                        Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten Antwort: " + upload_grosscat_response);
                    }

                    // An empty upload of type QUARIDEX-MASTER_EMPTY serves as the download
                    // request; its response is either the base64 gzip payload parsed by SyncAma3
                    // or the fixed message compared below.
                    string data_s3 = Upload("", base_url, shakey, "QUARIDEX-MASTER_EMPTY", debug);
                    // The comparison is exact; any other response is treated as payload, and one
                    // that cannot be decoded ends in the jsonParse error report.
                    if (data_s3.Equals("360-Sync-Stammdaten POS Daten ist leer"))
                    {
                        Logger.Log(LogLevel.Trace, data_s3);
                        return data_s3;
                    }

                    // SyncAma3 returns a JSON report instead of throwing for parse failures and
                    // per-record import errors; that report is posted back through UploadLog.
                    var errors = SyncAma3(data_s3);
                    Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten Daten synchronisiert");
                    Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten Log-Upload");
                    // send Log
                    var upload_stammdaten_response = UploadLog(errors, base_url, shakey);
                    if (!option["status"].Value<string>().Equals("SUCCESS"))
                    {
                        Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten Logs wurden nicht gespeichert");
                    }
                    else
                    {
                        Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten Logs wurden gespeichert");
                    }

                    Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten Antwort: " + upload_stammdaten_response);
                }
            }
            catch (Exception e)
            {
                Exception_error(e, "Inner 2");
            }
            Logger.Log(LogLevel.Trace, "360-Sync-Stammdaten-Sync beendet!");
            return "360-Sync-Stammdaten-Sync Erfolgreich!";
        }

        /// <summary>
        /// Turnover flow. Before any network call it decides from local data whether a round is
        /// needed; then it pings, builds the key, reads options and uploads whichever of turnover
        /// rows and TSE data the options ask for. On any exception, or on an error status in the
        /// upload response, synchroStamp is cleared.
        /// </summary>
        private string Upload_UmsatzDaten()
        {
            // Snapshot of the previous round's zcount, taken before the field is overwritten; on
            // the first round it is 0, the default of a static int.
            int zcount = syncedZcount;
            OrganizationsDTO business = OrganizationsDAO.GetInstance().ReadFirstBusinessOrg();
            // Publishes the current business zcount to orga.zcount, which AddPingData, FourthStep,
            // AddTSEData and FillUmsatzDaten read as the open day's zcount; a missing value
            // becomes 0.
            orga.zcount = syncedZcount = business.Zcount.GetValueOrDefault();
            // The shortcut applies only once a stamp exists; at start-up or after a failure every
            // call goes on to the network.
            if (synchroStamp.HasValue)
            {
                Logger.Log(LogLevel.Trace, "360-Sync-Umsatzdaten Checke ob es Umsatzdaten nach dem Timestamp: " + synchroStamp.Value.ToString(CultureInfo.CurrentCulture) + " gibt.");

                List<TableHeaderDTO> listOftables = TableHeaderDAO.GetInstance().ReadAllAfter(synchroStamp);
                List<TableDataDTO> listOfTableData = TableDataDAO.GetInstance().ReadAllAfter(synchroStamp, "Salesarticle", "Terminal10", "Financetype", "Vat", "Waiterteam", "Sortorder", "SiteNavigation", "Tableheader");
                // Example: no rows after the stamp and zcount 57 both last round and now gives an
                // early return; if a day-end close moved zcount to 58, the round still runs so
                // that archived data of 57 can be sent.
                if (listOftables.Count == 0 && listOfTableData.Count == 0)
                {
                    if (zcount == business.Zcount.GetValueOrDefault())
                    {
                        Logger.Log(LogLevel.Trace, "360-Sync-Umsatzdaten Keine neue Daten vorhanden. Fertig mit Umsatzdatensynchro");
                        return "360-Sync-Umsatzdaten nicht benötigt!";
                    }
                    else
                    {
                        Logger.Log(LogLevel.Trace, "360-Sync-Umsatzdaten neuer Zcount! Führe UmsatzdatenSynchro durch");
                    }
                }
            }

            var config = GetConfig();

            Logger.Log(LogLevel.Trace, "360-Sync-Umsatzdaten aufgerufen!");
            var base_url = GetBaseUrl(config);
            var debug = GetDebug(config);
            try
            {
                // ping()
                var ping_res = PingCloud(base_url);
                var shakey = GetKey(ping_res);
                // option()
                var option = GetOption(base_url, shakey);
                if (!option["status"].Value<string>().Equals("SUCCESS"))
                {
                    Logger.Log(LogLevel.Trace, "360-Sync-Umsatzdaten Optionen nicht erfolgreich: " + option);
                    return "Failure-Options doesnt return SUCCESS";
                }

                var readTurnOver = option["options"]["read_turnover"].Value<bool>();
                // A missing send_tseinfo counts as false, whereas a missing read_turnover throws
                // and ends in the catch.
                var sendTseInfos = option["options"].Value<bool?>("send_tseinfo") ?? false;

                Logger.Log(LogLevel.Trace, "360-Sync-Umsatzdaten Optionen gelesen");

                global::quaridex.json_models.stammdaten.ping ping_res_sync = null;

                if (readTurnOver)
                {
                    Logger.Log(LogLevel.Trace, "360-Sync-Umsatzdaten readTurnOver-Routine");

                    // The synctabledata response carries the service's per-zcount counts and the
                    // limits that AddPingData compares against local archives.
                    ping_res_sync = GetDataAma360Slave(base_url, shakey);
                }

                tseInfos tseInfos = null;

                if (sendTseInfos)
                {
                    Logger.Log(LogLevel.Trace, "360-Sync-Umsatzdaten sendTse-Routine");

                    tseInfos = GetDataAma360TSEInfos(base_url, shakey);
                }

                // The service fetches above have already happened at this point; with both options
                // off nothing is built or uploaded.
                if (!readTurnOver && !sendTseInfos)
                {
                    Logger.Log(LogLevel.Trace, "360-Sync-Umsatzdatenwerden nicht benötigt");
                    return "Es werden keine Umsatzdaten benötigt!";
                }

                Logger.Log(LogLevel.Trace, "360-Sync-Umsatzdaten Umsatzdaten-Routine");
                // With readTurnOver off, ping_res_sync stays null and SyncUmsatzDaten skips
                // AddPingData, so the payload holds only TSE keys.
                string data_s3 = SyncUmsatzDaten(ping_res_sync, tseInfos, readTurnOver, sendTseInfos);
                Logger.Log(LogLevel.Trace, "360-Sync-Umsatzdaten Daten zusammengestellt");

                Logger.Log(LogLevel.Trace, "360-Sync-Umsatzdaten Zeit vor Upload");

                // upload()
                string upload_umsatzdaten_response = Upload(data_s3, base_url, shakey, "POS-UPLOAD", debug);
                Logger.Log(LogLevel.Trace, "360-Sync-Umsatzdaten Zeit nach Upload durchgeführt");
                Logger.Log(LogLevel.Trace, "Antwort: " + upload_umsatzdaten_response);

                // A response that is not JSON throws here and is handled by the catch, which also
                // clears the stamp.
                var response_obj = JObject.Parse(upload_umsatzdaten_response);

                // Status error is matched case-insensitively; any other status leaves the stamp in
                // place.
                if (response_obj["status"].Value<string>().Equals("error", StringComparison.InvariantCultureIgnoreCase))
                {
                    Logger.Log(LogLevel.Trace, "360-Sync-Umsatzdaten AntwortStatus enthält error. Zeitstempel für Bewegunsdaten wird resettet!");

                    // Clearing the stamp disables the early no-change exit, so the next call
                    // contacts the service again and FirstStep reads with a null bound.
                    synchroStamp = null;
                }
            }
            catch (Exception e)
            {
                Exception_error(e, "Inner 2");
                synchroStamp = null;
            }
            Logger.Log(LogLevel.Trace, "360-Sync-Umsatzdaten beendet!");
            return "360-Sync-Umsatzdaten Erfolgreich!";
        }

        /// <summary>
        /// Reads base_url, adding the key with its default and saving when it is absent. A null
        /// config or any read error yields the built-in default, so a URL is always returned.
        /// </summary>
        private string GetBaseUrl(System.Configuration.Configuration config)
        {
            if (config == null)
            {
                Logger.Log(LogLevel.Trace, "stammdaten.config konnte weder erstellt noch gelesen werden. Daher ist base_url: https://login.possync.example");
                return "https://login.possync.example";
            }
            string baseUrl = "https://login.possync.example";
            try
            {
                KeyValueConfigurationElement setting = config.AppSettings.Settings["base_url"];
                if (setting == null)
                {
                    Logger.Log(LogLevel.Trace, "Feld base_url existiert nicht in der config. Wird erstellt.");
                    config.AppSettings.Settings.Add("base_url", "https://login.possync.example");
                    config.Save(ConfigurationSaveMode.Minimal);
                    setting = config.AppSettings.Settings["base_url"];
                }
                baseUrl = setting.Value;
                Logger.Log(LogLevel.Trace, "Nutze " + baseUrl + " as base_url");
            }
            catch (Exception)
            {
                Logger.Log(LogLevel.Warn, "Fehler beim Lesen. Nutze :" + baseUrl + " als base_url.");
            }
            return baseUrl;
        }

        /// <summary>
        /// Only the exact lower-case string true allows master mode; True, TRUE or any other value,
        /// a null config and read errors all yield false.
        /// </summary>
        private bool IsAma360Allowed(System.Configuration.Configuration config)
        {
            if (config == null)
            {
                Logger.Log(LogLevel.Trace, "stammdaten.config konnte weder erstellt noch gelesen werden. Daher ist ama360Master nicht erlaubt.");
                return false;
            }
            bool isAllowed = false;
            try
            {
                KeyValueConfigurationElement setting = config.AppSettings.Settings["ama360Master"];
                if (setting == null)
                {
                    Logger.Log(LogLevel.Trace, "Feld ama360Master existiert nicht in der config. Wird erstellt.");
                    config.AppSettings.Settings.Add("ama360Master", "false");
                    config.Save(ConfigurationSaveMode.Minimal);
                    setting = config.AppSettings.Settings["ama360Master"];
                }
                if (setting.Value.Equals("true"))
                {
                    isAllowed = true;
                    Logger.Log(LogLevel.Trace, "ama360Master ist erlaubt");
                }
                else
                {
                    Logger.Log(LogLevel.Trace, "ama360Master ist nicht erlaubt");
                }
            }
            catch (Exception)
            {
                Logger.Log(LogLevel.Trace, "Fehler beim Lesen. ama360Master ist nicht erlaubt");
            }
            return isAllowed;
        }

        /// <summary>
        /// Returns the trimmed debug setting or an empty string. Upload appends a non-empty value
        /// as /debug/&lt;value&gt;, and the value 1 also turns on curl logging.
        /// </summary>
        private string GetDebug(System.Configuration.Configuration config)
        {
            if (config == null)
            {
                Logger.Log(LogLevel.Trace, "stammdaten.config konnte weder erstellt noch gelesen werden. Daher gibt es keinen Debug-Modus.");
                return string.Empty;
            }
            string debug = string.Empty;
            try
            {
                KeyValueConfigurationElement setting = config.AppSettings.Settings["debug"];
                if (setting == null)
                {
                    Logger.Log(LogLevel.Trace, "Feld debug existiert nicht in der config. Wird erstellt.");
                    config.AppSettings.Settings.Add("debug", "");
                    config.Save(ConfigurationSaveMode.Minimal);
                    setting = config.AppSettings.Settings["debug"];
                }
                debug = setting.Value.Trim();
                if (String.IsNullOrEmpty(debug)) { Logger.Log(LogLevel.Trace, "Debug wird nicht durchgeführt"); }
                else { Logger.Log(LogLevel.Trace, "Debug wird durchgeführt mit Modus: " + debug); }
            }
            catch (Exception)
            {
                Logger.Log(LogLevel.Trace, "Fehler beim Lesen. Debug wird nicht durchgeführt");
            }
            return debug;
        }

        /// <summary>
        /// Returns the trimmed socketio setting, or an empty string for a null config or a read
        /// error; UploadData passes the result straight to the socket constructor.
        /// </summary>
        private string GetSocketIOUri(System.Configuration.Configuration config)
        {
            if (config == null)
            {
                Logger.Log(LogLevel.Trace, "stammdaten.config konnte weder erstellt noch gelesen werden. Daher gibt es keine SocketIO-Uri");
                return string.Empty;
            }
            string socketIoUri = string.Empty;
            try
            {
                KeyValueConfigurationElement setting = config.AppSettings.Settings["socketio"];
                if (setting == null)
                {
                    Logger.Log(LogLevel.Trace, "Feld socketio existiert nicht in der config. Wird erstellt.");
                    config.AppSettings.Settings.Add("socketio", "https://socket.possync.example/synchro");
                    config.Save(ConfigurationSaveMode.Minimal);
                    setting = config.AppSettings.Settings["socketio"];
                }
                socketIoUri = setting.Value.Trim();
                if (String.IsNullOrEmpty(socketIoUri)) { Logger.Log(LogLevel.Trace, "SocketIO nichts angegeben"); }
                else { Logger.Log(LogLevel.Trace, "SocketIO verbindet sich zu: " + socketIoUri); }
            }
            catch (Exception)
            {
                Logger.Log(LogLevel.Trace, "Fehler beim Lesen des SocketIO.");
            }
            return socketIoUri;
        }

        /// <summary>
        /// Unkeyed GET on the ping endpoint; its myip is an input to GetKey, so this call must come
        /// before any keyed request.
        /// </summary>
        private json_models.stammdaten.ping PingCloud(string base_url)
        {
            var reqString = base_url + "/extern/posinterface/ping";
            Logger.Log(LogLevel.Trace, "360-Sync ping: " + reqString);

            json_models.stammdaten.ping resObj;
            // Response and stream are both disposed after reading; for HTTP error codes
            // GetResponse throws a WebException, which propagates to the flow's catch.
            using (WebResponse webRes = WebRequest.Create(reqString).GetResponse())
            using (Stream stream = webRes.GetResponseStream())
            {
                resObj = JsonConvert.DeserializeObject<json_models.stammdaten.ping>(ReadTillEnd(stream));
            }
            return resObj;
        }

        /// <summary>
        /// Keyed GET for the service's view of turnover data, deserialised into the same ping
        /// model; AddPingData uses its data_count, min_zcount, max_sync and closebusinesslogid
        /// fields.
        /// </summary>
        private json_models.stammdaten.ping GetDataAma360Slave(string base_url, string shakey)
        {
            var reqString = base_url + "/extern/posinterface/synctabledata/key/" + shakey;
            Logger.Log(LogLevel.Trace, "360-Sync synctabledata: " + reqString);

            json_models.stammdaten.ping resObj;
            using (WebResponse webRes = WebRequest.Create(reqString).GetResponse())
            using (Stream stream = webRes.GetResponseStream())
            {
                resObj = JsonConvert.DeserializeObject<json_models.stammdaten.ping>(ReadTillEnd(stream));
            }
            return resObj;
        }

        /// <summary>
        /// Keyed GET for TSE counts; AddTSEData reads its deviceData and transactionData.
        /// </summary>
        private json_models.stammdaten.tseInfos GetDataAma360TSEInfos(string base_url, string shakey)
        {
            var reqString = base_url + "/extern/posinterface/synctse/key/" + shakey;
            Logger.Log(LogLevel.Trace, "360-Sync synctse: " + reqString);

            json_models.stammdaten.tseInfos resObj;
            using (WebResponse webRes = WebRequest.Create(reqString).GetResponse())
            using (Stream stream = webRes.GetResponseStream())
            {
                resObj = JsonConvert.DeserializeObject<json_models.stammdaten.tseInfos>(ReadTillEnd(stream));
            }
            return resObj;
        }

        /// <summary>
        /// Parsed loosely as a JObject so callers can index option names directly; a missing name
        /// gives null, and the Value call that follows then throws.
        /// </summary>
        private JObject GetOption(string base_url, string shakey)
        {
            var reqString = base_url + "/extern/posinterface/option/key/" + shakey;
            Logger.Log(LogLevel.Trace, "360-Sync getOption: " + reqString);

            JObject resObj;
            using (WebResponse webRes = WebRequest.Create(reqString).GetResponse())
            using (Stream stream = webRes.GetResponseStream())
            {
                resObj = JObject.Parse(ReadTillEnd(stream));
            }
            return resObj;
        }

        /// <summary>
        /// Reads the whole stream as UTF-8 one character at a time so that elapsed time can be
        /// checked before each character. The timeout is measured from the start of reading, not
        /// per character, so a body still arriving after five minutes throws a TimeoutException.
        /// The text is logged to the receive logger before it is returned.
        /// </summary>
        private string ReadTillEnd(Stream stream)
        {
            var data = new StringBuilder();

            Logger.Log(LogLevel.Trace, "Http-Get Starte mit Lesen...");
            Stopwatch responseTimeout = new Stopwatch();
            responseTimeout.Start();
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                while (!reader.EndOfStream)
                {
                    if (responseTimeout.Elapsed.CompareTo(ReadTimeout) > 0)
                    {
                        throw new TimeoutException("Read Timeout reached!");
                    }
                    // EndOfStream was false just before, so Read yields a character here rather
                    // than -1.
                    data.Append((char)reader.Read());
                }
            }
            Logger.Log(LogLevel.Trace, "Http-Get Antwort Gelesen");

            string dataString = data.ToString();
            LoggerReceive.Log(LogLevel.Trace, dataString);
            return dataString;
        }

        /// <summary>
        /// Builds the request key as SHA-1 over the UTF-8 text of today's date as yyyyMMdd, the
        /// stored user name, the stored password and the IP reported by the ping, joined without
        /// separators. The output is 40 lower-case hex characters, two for each of the 20 bytes.
        /// Because DateTime.Now is local time, the key changes at local midnight.
        /// </summary>
        private string GetKey(json_models.stammdaten.ping ping_res)
        {
            var username = GeneralParamDAO.GetInstance().ReadByFlag("cockpit_ftp_user").Paramwert;
            var password = GeneralParamDAO.GetInstance().ReadByFlag("cockpit_ftp_pass").Paramwert;
            Logger.Log(LogLevel.Trace, "360-Sync Benutzername: " + username);
            var todayString = DateTime.Now.ToString("yyyyMMdd");
            var clearTextKey = todayString + username + password + ping_res.myip;
            Logger.Log(LogLevel.Trace, "360-Sync myIP: " + ping_res.myip);

            using (var sha1 = new SHA1Managed())
            {
                var hashKey = sha1.ComputeHash(Encoding.UTF8.GetBytes(clearTextKey));
                // x2 gives two lower-case hex digits per byte, e.g. byte 10 becomes 0a, which
                // keeps every key exactly 40 characters long.
                return String.Join("", hashKey.Select(b => b.ToString("x2")).ToArray());
            }
        }

        /// <summary>
        /// Joins the same two stored values with one space for the Socket.IO client; unlike GetKey,
        /// nothing is hashed.
        /// </summary>
        private string GetSocketKey()
        {
            var username = GeneralParamDAO.GetInstance().ReadByFlag("cockpit_ftp_user").Paramwert;
            var password = GeneralParamDAO.GetInstance().ReadByFlag("cockpit_ftp_pass").Paramwert;

            return username + ' ' + password;
        }

        /// <summary>
        /// Sends one payload. The POST body is the text gzip-compressed and base64-encoded. The URL
        /// path carries the key, an MD5 checksum of the uncompressed UTF-8 text, the assembly
        /// version, the type, the board-derived serial number and the organisation number. The
        /// response body is returned as text; for the master download that text is the payload
        /// itself.
        /// </summary>
        private string Upload(string data, string base_url, string shakey, string type, string debug)
        {
            LoggerSend.Log(LogLevel.Trace, data);
            // generate hash, add it das data, and send data
            // generate hash
            byte[] hash;
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(data);
                hash = md5.ComputeHash(inputBytes);
            }

            // BitConverter gives upper-case pairs separated by dashes, e.g. 0A-1B; removing the
            // dashes and lowering the case yields 0a1b, the same hex format as GetKey.
            string checksum = BitConverter.ToString(hash).Replace("-", "").ToLower();
            HttpControl hc = new HttpControl();
            string dataStream;
            using (var memoryStreamInput = new MemoryStream(Encoding.UTF8.GetBytes(data)))
            using (var memoryStreamOutput = new MemoryStream())
            {
                // The GZipStream must be disposed before ToArray so that its final block and
                // footer are written; reading the output inside this using would give a truncated
                // stream.
                using (var gZipStream = new GZipStream(memoryStreamOutput, CompressionMode.Compress))
                {
                    memoryStreamInput.CopyTo(gZipStream);
                }
                // Base64 turns the binary gzip output into text for the POST body and makes it
                // about a third larger.
                dataStream = Convert.ToBase64String(memoryStreamOutput.ToArray());
            }

            var urlDebug = string.Empty;
            // Example: debug setting 1 adds /debug/1 to the URL and also logs a curl line below;
            // debug setting 2 only adds /debug/2.
            if (!String.IsNullOrEmpty(debug)) { urlDebug = "/debug/" + debug; }
            var req_string = base_url + "/extern/posinterface/posupload"
                + "/key/" + shakey
                + "/checksum/" + checksum
                + "/version/" + Assembly.GetExecutingAssembly().GetName().Version?.ToString()
                + "/type/" + type
                + "/sn/" + GetSerialNumber()
                + "/org/" + orga.organization_number + urlDebug;
            // Encoding.Unicode counts two bytes per character, so the logged figure is twice the
            // base64 length divided by a million: 500,000 characters log as 1 MB.
            var sizeInMB = Encoding.Unicode.GetByteCount(dataStream) / 1000000.0;
            Logger.Log(LogLevel.Trace, "360-Sync upload: " + req_string + ": " + sizeInMB + " MB");
            if (urlDebug.Equals("/debug/1")) { LoggerCurl.Log(LogLevel.Trace, "curl --data \"" + dataStream + "\" " + req_string); }
            return hc.Post(req_string, dataStream);
        }

        /// <summary>
        /// Posts the import report as form field text to addlog and parses the reply as JSON; a
        /// reply that is not JSON throws.
        /// </summary>
        private JObject UploadLog(string data, string base_url, string shakey)
        {
            LoggerSend.Log(LogLevel.Trace, data);
            HttpControl hc = new HttpControl();
            PostPackageBuilder pPB = new PostPackageBuilder();
            pPB.AddVariable("text", data);

            var req_string = base_url + "/extern/posinterface/addlog" + "/key/" + shakey;
            return JObject.Parse(hc.Post(req_string, pPB));
        }

        /// <summary>
        /// Master import. The payload is base64, then gzip, then JSON; decoding and strict
        /// deserialisation share one try, and any failure returns a report with status error and
        /// the exception message under jsonParse instead of throwing. On success each table is
        /// imported in a fixed order, parents before the rows that reference them. Each import's
        /// id-to-message map is logged and kept for the final report.
        /// </summary>
        private string SyncAma3(string data)
        {
            Logger.Log(LogLevel.Trace, "============================================");
            Logger.Log(LogLevel.Trace, "360-Sync: Daten geholt! Syrotec360 ist Master");
            Logger.Log(LogLevel.Trace, "============================================");

            string amaData;
            json_models.stammdaten.article_response amaArticleData = null;

            // throws exception if invalid json
            try
            {
                // The steps of Upload in reverse: base64 decode, then gzip decompress; invalid
                // base64 or gzip data throws into the catch below.
                using (MemoryStream compMemoryStream = new MemoryStream(Convert.FromBase64String(data)))
                using (GZipStream gZipStream = new GZipStream(compMemoryStream, CompressionMode.Decompress))
                {
                    byte[] buffer = new byte[4096];
                    using (MemoryStream resultMemoryStream = new MemoryStream())
                    {
                        int read;
                        // Copies in 4096-byte chunks until Read returns 0, which marks the end of
                        // the decompressed data.
                        do
                        {
                            read = gZipStream.Read(buffer, 0, 4096);
                            if (read > 0)
                            {
                                resultMemoryStream.Write(buffer, 0, read);
                            }
                        } while (read > 0);
                        amaData = Encoding.UTF8.GetString(resultMemoryStream.ToArray());
                    }
                }

                // Syrotec360 ist Master
                LoggerReceive.Log(LogLevel.Trace, amaData);

                // Together with RequireObjectPropertiesContractResolver this makes unknown, absent
                // or null properties an exception.
                JsonSerializerSettings settings = new JsonSerializerSettings
                {
                    MissingMemberHandling = MissingMemberHandling.Error,
                    
                    ContractResolver = new RequireObjectPropertiesContractResolver()
                };

                // Succeeds only when the JSON has exactly the model's properties, each present and
                // non-null; a JSON literal null yields a null result, which is handled below.
                amaArticleData = JsonConvert.DeserializeObject<article_response>(amaData, settings);
            }
            catch (Exception e)
            {
                Exception_error(e, "quaridex-master");
                Dictionary<string, List<string>> errors_json_parse = new Dictionary<string, List<string>>
                {
                    { "jsonParse", new List<string> { e.Message } }
                };

                return JsonConvert.SerializeObject(new Dictionary<string, object> {
                            { "status", "error" },
                            { "type", "a360 master" },
                            { "errors", errors_json_parse },
                            { "warnings", new List<string>() }}, Formatting.None, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
            }

            Dictionary<string, Dictionary<long, string>> errors = new Dictionary<string, Dictionary<long, string>>();

            // A null result imports nothing, and the report then ends with status success and no
            // errors.
            if (amaArticleData == null)
            {
                Logger.Log(LogLevel.Debug, "360-Sync: No Data from Syrotec360 (data = null)");
            }
            else
            {
                Logger.Log(LogLevel.Debug, "360-Sync: Start mit Import");
                // Each import returns a map from row id, or a negative code, to an error message;
                // an empty map means the table imported without errors.
                errors.Add("cancellationreasons", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.cancellationreasons));
                LogErrorsImport(errors["cancellationreasons"], "cancellationreasons");

                errors.Add("peripheralequipmentdevices", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.peripheralequipmentdevices));
                LogErrorsImport(errors["peripheralequipmentdevices"], "peripheralequipmentdevices");

                errors.Add("floatingguestchecknumbers", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.floatingguestchecknumbers));
                LogErrorsImport(errors["floatingguestchecknumbers"], "floatingguestchecknumbers");

                errors.Add("financialserviceproviders", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.financialserviceproviders));
                LogErrorsImport(errors["financialserviceproviders"], "financialserviceproviders");

                errors.Add("meccodegroups", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.meccodegroups));
                LogErrorsImport(errors["meccodegroups"], "meccodegroups");

                errors.Add("meccodes", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.meccodes));
                LogErrorsImport(errors["meccodes"], "meccodes");

                errors.Add("grosscats", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.grosscategories));
                LogErrorsImport(errors["grosscats"], "grosscats");

                errors.Add("vats", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.vats));
                LogErrorsImport(errors["vats"], "vats");

                errors.Add("sortorders", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.sortorders));
                LogErrorsImport(errors["sortorders"], "sortorders");

                errors.Add("operationprofiles", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.operationsprofiles));
                LogErrorsImport(errors["operationprofiles"], "operationprofiles");

                errors.Add("printerdevices", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.printerdevices));
                LogErrorsImport(errors["printerdevices"], "printerdevices");

                errors.Add("waiterroles", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.waiterroles));
                LogErrorsImport(errors["waiterroles"], "waiterroles");

                // The cloud's natural persons are not imported; a single placeholder person is
                // imported instead.
                var naturalpersonsPos = new List<naturalpersons_json>();
                NaturalPersonDTO noResponsablePerson = new NaturalPersonDTO
                {
                    Name = "Keine Zuordnung",
                    LastName = "Keine Zuordnung"
                };
                naturalpersonsPos.Add(new naturalpersons_json(noResponsablePerson));
                errors.Add("naturalpersons", ImportJsonData.GetInstance().ImportJSONObject(naturalpersonsPos));
                LogErrorsImport(errors["naturalpersons"], "naturalpersons");

                errors.Add("waiters", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.waiters));
                LogErrorsImport(errors["waiters"], "waiters");
                // Terminals are imported twice. Their parent_id and alias_id links are saved by
                // position and cleared, and the terminals are imported without them; then the
                // links are restored and the same objects are imported again. terminalReset holds
                // the same objects as amaArticleData.terminals, because Select(item => item)
                // copies references, so the restored links are seen by the second import.
                var terminalLinks = amaArticleData.terminals.Select(item => new { item.parent_id, item.alias_id }).ToList();
                List<terminal_json> terminalReset =
                    amaArticleData.terminals.Select(item => item).ToList();
                terminalReset.ForEach(delegate (terminal_json item)
                {
                    item.parent_id = null;
                    item.alias_id = null;
                });
                errors.Add("terminals", ImportJsonData.GetInstance().ImportJSONObject(terminalReset));
                LogErrorsImport(errors["terminals"], "terminals");
                // Restoring by index depends on both lists having the same order and length, which
                // holds because both were built from amaArticleData.terminals without filtering.
                for (int i = 0; i < terminalReset.Count; i++)
                {
                    terminalReset[i].parent_id = terminalLinks[i].parent_id;
                    terminalReset[i].alias_id = terminalLinks[i].alias_id;
                }
                errors.Add("terminalsUpdate", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.terminals));
                LogErrorsImport(errors["terminalsUpdate"], "terminalsUpdate");

                errors.Add("virtualdocuments", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.virtualdocuments));
                LogErrorsImport(errors["virtualdocuments"], "virtualdocuments");

                errors.Add("financecat", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.financecategories));
                LogErrorsImport(errors["financecat"], "financecat");

                errors.Add("menucards", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.menucards));
                LogErrorsImport(errors["menucards"], "menucards");

                errors.Add("cats", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.categories));
                LogErrorsImport(errors["cats"], "cats");

                errors.Add("detailcats", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.detailcategories));
                LogErrorsImport(errors["detailcats"], "detailcats");

                errors.Add("financetype", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.financetypes));
                LogErrorsImport(errors["financetype"], "financetype");

                // Price levels use the same two-pass scheme: formula_id is cleared for the first
                // import and then restored. The price formulas are imported next, and only then
                // are the levels imported again with their formula links.
                var pricelevelFormulas = amaArticleData.pricelevels.Select(item => new { item.formula_id }).ToList();
                List<pricelevel_json> pricelevelsReset =
                    amaArticleData.pricelevels.Select(item => item).ToList();
                pricelevelsReset.ForEach(delegate (pricelevel_json item)
                {
                    item.formula_id = null;
                });
                errors.Add("pricelevel", ImportJsonData.GetInstance().ImportJSONObject(pricelevelsReset));
                LogErrorsImport(errors["pricelevel"], "pricelevel");
                for (int i = 0; i < pricelevelsReset.Count; i++)
                {
                    pricelevelsReset[i].formula_id = pricelevelFormulas[i].formula_id;
                }
                errors.Add("priceformula", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.priceformulas));
                LogErrorsImport(errors["priceformula"], "priceformula");
                errors.Add("pricelevelUpdate", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.pricelevels));
                LogErrorsImport(errors["pricelevelUpdate"], "pricelevelUpdate");

                errors.Add("inhousecardgroups", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.inhousecardgroups));
                LogErrorsImport(errors["inhousecardgroups"], "inhousecardgroups");

                errors.Add("inhousecardroles", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.inhousecardroles));
                LogErrorsImport(errors["inhousecardroles"], "inhousecardroles");

                errors.Add("inhousecards", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.inhousecards));
                LogErrorsImport(errors["inhousecards"], "inhousecards");

                // The extra list holds the ids of the groups in this payload, with a null list
                // replaced by an empty one; the other two-argument imports below follow the same
                // pattern with their parent ids.
                errors.Add("inhousecardroles_inhousecardgroups", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.inhousecardroles_inhousecardgroups, amaArticleData.inhousecardgroups?.Select(a => a.id).ToList() ?? new List<int>()));
                LogErrorsImport(errors["inhousecardroles_inhousecardgroups"], "inhousecardroles_inhousecardgroups");

                errors.Add("sites", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.sites));
                LogErrorsImport(errors["sites"], "sites");
                errors.Add("menucards_sites", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.menucards_sites, amaArticleData.menucards?.Select(a => a.id).ToList() ?? new List<int>()));
                LogErrorsImport(errors["menucards_sites"], "menucards_sites");
                errors.Add("documenttemplates", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.documenttemplates));
                LogErrorsImport(errors["documenttemplates"], "documenttemplates");
                // Documents follow the same two-pass scheme, here for their three copy references.
                var documentCopies = amaArticleData.documents.Select(item => new { item.copy1_id, item.copy2_id, item.copy3_id }).ToList();
                List<document_json> documentReset =
                    amaArticleData.documents.Select(item => item).ToList();
                documentReset.ForEach(delegate (document_json item)
                {
                    item.copy1_id = null;
                    item.copy2_id = null;
                    item.copy3_id = null;
                });
                errors.Add("documents", ImportJsonData.GetInstance().ImportJSONObject(documentReset));
                LogErrorsImport(errors["documents"], "documents");
                for (int i = 0; i < documentReset.Count; i++)
                {
                    documentReset[i].copy1_id = documentCopies[i].copy1_id;
                    documentReset[i].copy2_id = documentCopies[i].copy2_id;
                    documentReset[i].copy3_id = documentCopies[i].copy3_id;
                }
                errors.Add("documentsUpdate", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.documents));
                LogErrorsImport(errors["documentsUpdate"], "documentsUpdate");

                Logger.Log(LogLevel.Debug, "360-Sync: Artikel: Anzahl erhalten von Syrotec360: " + amaArticleData.articles.Count);
                errors.Add("articles", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.articles));
                LogErrorsImport(errors["articles"], "articles");

                errors.Add("prices", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.prices));
                LogErrorsImport(errors["prices"], "prices");

                errors.Add("courses", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.courses));
                LogErrorsImport(errors["courses"], "courses");

                errors.Add("courseentries", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.courseentries));
                LogErrorsImport(errors["courseentries"], "courseentries");

                // Ids of the prices in this payload, computed once and passed to every association
                // import that refers to prices.
                List<int> articlePriceIds = amaArticleData.prices?.Select(a => a.id).ToList() ?? new List<int>();

                errors.Add("chainassociations", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.chainassociations, articlePriceIds));
                LogErrorsImport(errors["chainassociations"], "chainassociations");

                errors.Add("autotenderassociations", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.autotenderassociations, articlePriceIds));
                LogErrorsImport(errors["autotenderassociations"], "autotenderassociations");

                errors.Add("ddmodes", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.ddmodes));
                LogErrorsImport(errors["ddmodes"], "ddmodes");

                errors.Add("meccodessalesarticles", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.meccodessalesarticles, amaArticleData.articles?.Select(a => a.ID).ToList() ?? new List<int>()));
                LogErrorsImport(errors["meccodessalesarticles"], "meccodessalesarticles");

                errors.Add("tenderassociations", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.tenderassociations, articlePriceIds));
                LogErrorsImport(errors["tenderassociations"], "tenderassociations");

                errors.Add("tenderexclusiveassociations", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.tenderexclusiveassociations, articlePriceIds));
                LogErrorsImport(errors["tenderexclusiveassociations"], "tenderexclusiveassociations");

                errors.Add("tendermecassociations", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.tendermecassociations, articlePriceIds));
                LogErrorsImport(errors["tendermecassociations"], "tendermecassociations");

                errors.Add("debitors", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.debitors));
                LogErrorsImport(errors["debitors"], "debitors");

                errors.Add("aktions", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.aktions));
                LogErrorsImport(errors["aktions"], "aktions");

                errors.Add("generalparams", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.generalparams));
                LogErrorsImport(errors["generalparams"], "generalparams");

                errors.Add("monitormonitors", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.monitormonitors));
                LogErrorsImport(errors["monitormonitors"], "monitormonitors");

                errors.Add("monitorstates", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.monitorstates));
                LogErrorsImport(errors["monitorstates"], "monitorstates");

                errors.Add("reportjournalfavs", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.reportjournalfavs));
                LogErrorsImport(errors["reportjournalfavs"], "reportjournalfavs");

                errors.Add("tableprofileassociation", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.tableprofileassociation));
                LogErrorsImport(errors["tableprofileassociation"], "tableprofileassociation");

                errors.Add("masterdataparameters", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.masterdataparameters));
                LogErrorsImport(errors["masterdataparameters"], "masterdataparameters");

                errors.Add("financialserviceproviderassociation", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.financialserviceproviderassociations, amaArticleData.financetypes?.Select(a => a.id).ToList() ?? new List<int>()));
                LogErrorsImport(errors["financialserviceproviderassociation"], "financialserviceproviderassociation");

                errors.Add("globalacfs", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.globalacfs));
                LogErrorsImport(errors["globalacfs"], "globalacfs");

                errors.Add("acfinstances", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.acfinstances));
                LogErrorsImport(errors["acfinstances"], "acfinstances");

                errors.Add("persistencemaps", ImportJsonData.GetInstance().ImportJSONObject(amaArticleData.persistencemaps));
                LogErrorsImport(errors["persistencemaps"], "persistencemaps");
            }
            // Status becomes error as soon as any table has at least one entry; warnings is always
            // an empty list.
            Dictionary<string, object> resultDict = new Dictionary<string, object>();
            Dictionary<string, List<string>> errorList = GetErrorStringsListFromDic(errors, out var hasErrors);
            resultDict.Add("status", hasErrors ? "error" : "success");
            resultDict.Add("type", "a360 master");
            resultDict.Add("errors", errorList);
            resultDict.Add("warnings", new List<string>());

            return JsonConvert.SerializeObject(resultDict, Formatting.None, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
        }

        /// <summary>
        /// Flattens the per-table error maps into readable strings and reports whether any table
        /// had entries. Tables without errors get no key. Keys of -100 or lower carry no row id, so
        /// only the message is kept: {-100: "x"} gives Message: x, while {42: "y"} gives Id: 42
        /// Message: y.
        /// </summary>
        private Dictionary<string, List<string>> GetErrorStringsListFromDic(Dictionary<string, Dictionary<long, string>> dic, out bool hasErrors)
        {
            var errorStrings = new Dictionary<string, List<string>>();
            hasErrors = false;
            foreach (var entry in dic)
            {
                if (entry.Value.Count > 0)
                {
                    hasErrors = true;
                    errorStrings.Add(entry.Key, new List<string>());
                    foreach (var errorEntry in entry.Value)
                    {
                        if (errorEntry.Key <= -100)
                        {
                            errorStrings[entry.Key].Add("Message: " + errorEntry.Value);
                        }
                        else
                        {
                            errorStrings[entry.Key].Add($"Id: {errorEntry.Key} Message: {errorEntry.Value}");
                        }
                    }
                }
            }

            return errorStrings;
        }

        /// <summary>
        /// Writes one error log line per entry and keeps the raw key, even when it is a negative
        /// code.
        /// </summary>
        private void LogErrorsImport(Dictionary<long, string> errors, string kind)
        {
            foreach (KeyValuePair<long, string> kv in errors)
            {
                Logger.Log(LogLevel.Error, "Syrotec 3 " + kind + "-Import-Fehler: ID:" + kv.Key + " Fehler:" + kv.Value);
            }
        }

        /// <summary>
        /// Builds the turnover JSON: AddPingData fills the turnover keys when read_turnover is on,
        /// and AddTSEData the TSE keys when send_tseinfo is on. TSE failures are logged and
        /// swallowed so that turnover rows still go out, although any keys AddTSEData set before
        /// failing remain. AddPingData failures propagate and abort the round.
        /// </summary>
        private string SyncUmsatzDaten(json_models.stammdaten.ping ping_res_sync, tseInfos tseInfos, bool isReadTurnOver, bool sendTseInfos)
        {
            var pos_dict = new Dictionary<string, object>();

            if (isReadTurnOver)
            {
                AddPingData(ping_res_sync, pos_dict);
            }

            if (sendTseInfos)
            {
                try
                {
                    AddTSEData(tseInfos, pos_dict);
                }
                catch (Exception ex)
                {
                    Exception_error(ex, "tseInfo");
                }
            }

            return JsonConvert.SerializeObject(pos_dict, Formatting.None, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
        }

        /// <summary>
        /// Slave payload: every master-data list from JSONModelManager under its key. The keys are
        /// the names the service reads, so they must stay exactly as written, spelling included.
        /// </summary>
        private string SyncQuaridex()
        {
            var pos_dict = new Dictionary<string, object>();
            pos_dict["articles"] = JSONModelManager.GetInstance().List_articles();
            pos_dict["prices"] = JSONModelManager.GetInstance().List_prices();
            pos_dict["cancellationreasons"] = JSONModelManager.GetInstance().List_cancellationreasons();
            pos_dict["categories"] = JSONModelManager.GetInstance().List_categories();
            pos_dict["floatingguestchecknumbers"] = JSONModelManager.GetInstance().List_floatingguestchecknumbers();
            pos_dict["courses"] = JSONModelManager.GetInstance().List_coursedefinitions();
            pos_dict["courseentries"] = JSONModelManager.GetInstance().List_coursedefinitionsentries();


            pos_dict["chainassociations"] = JSONModelManager.GetInstance().List_chainassociations();
            pos_dict["autotenderassociations"] = JSONModelManager.GetInstance().List_autotenderassociations();
            pos_dict["ddmodes"] = JSONModelManager.GetInstance().List_ddmodes();
            pos_dict["detailcategories"] = JSONModelManager.GetInstance().List_detailcategories();
            pos_dict["documents"] = JSONModelManager.GetInstance().List_documents();
            pos_dict["financetypes"] = JSONModelManager.GetInstance().List_financetypes();
            pos_dict["financecategories"] = JSONModelManager.GetInstance().List_financecategories();
            pos_dict["grosscategories"] = JSONModelManager.GetInstance().List_grosscategories();
            pos_dict["meccodes"] = JSONModelManager.GetInstance().List_meccodes();
            pos_dict["meccodegroups"] = JSONModelManager.GetInstance().List_mecgroups();
            pos_dict["menucards"] = JSONModelManager.GetInstance().List_menucards();
            pos_dict["operationsprofiles"] = JSONModelManager.GetInstance().List_operationsprofiles();
            pos_dict["peripheralequipmentdevices"] = JSONModelManager.GetInstance().List_peripheralequipmentdevices();
            pos_dict["pricelevels"] = JSONModelManager.GetInstance().List_pricelevels();
            pos_dict["printerdevices"] = JSONModelManager.GetInstance().List_printerdevices();
            pos_dict["meccodessalesarticles"] = JSONModelManager.GetInstance().List_meccodessalesarticles();
            pos_dict["sites"] = JSONModelManager.GetInstance().List_sites();
            pos_dict["tenderassociations"] = JSONModelManager.GetInstance().List_tenderassociations();
            pos_dict["tenderexclusiveassociations"] = JSONModelManager.GetInstance().List_tenderexclusiveassociations();
            pos_dict["tendermecassociations"] = JSONModelManager.GetInstance().List_tendermecassociations();
            pos_dict["terminals"] = JSONModelManager.GetInstance().List_terminals();
            pos_dict["vats"] = JSONModelManager.GetInstance().List_vats();
            pos_dict["virtualdocuments"] = JSONModelManager.GetInstance().List_virtualdocuments();
            pos_dict["waiterroles"] = JSONModelManager.GetInstance().List_waiterroles();
            pos_dict["waiters"] = JSONModelManager.GetInstance().List_waiters();
            pos_dict["debitors"] = JSONModelManager.GetInstance().List_debitors();
            pos_dict["naturalpersons"] = JSONModelManager.GetInstance().List_naturalpersons();
            pos_dict["jusriticpersons"] = JSONModelManager.GetInstance().List_juristicpersons();
            pos_dict["postaladdresses"] = JSONModelManager.GetInstance().List_postaladdresses();
            pos_dict["financialserviceproviders"] = JSONModelManager.GetInstance().List_financialserviceproviders();
            pos_dict["sortorders"] = JSONModelManager.GetInstance().List_sortorders();
            pos_dict["priceformulas"] = JSONModelManager.GetInstance().List_priceformulas();
            pos_dict["documenttemplates"] = JSONModelManager.GetInstance().List_documenttemplates();
            pos_dict["inhousecardgroups"] = JSONModelManager.GetInstance().List_inhousecardgroups();
            pos_dict["inhousecardroles"] = JSONModelManager.GetInstance().List_inhousecardroles();
            pos_dict["inhousecards"] = JSONModelManager.GetInstance().List_inhousecards();
            pos_dict["inhousecardroles_inhousecardgroups"] = JSONModelManager.GetInstance().List_inhousecardroles_inhousecardgroups();
            pos_dict["aktions"] = JSONModelManager.GetInstance().List_aktions();
            pos_dict["gerneralparams"] = JSONModelManager.GetInstance().List_generalParams();
            pos_dict["monitormonitors"] = JSONModelManager.GetInstance().List_monitorMonitors();
            pos_dict["monitorstates"] = JSONModelManager.GetInstance().List_monitorStates();
            pos_dict["reportjournalfavs"] = JSONModelManager.GetInstance().List_reportJournalFavs();
            pos_dict["tableprofileassociation"] = JSONModelManager.GetInstance().List_tableprofileassociations();
            pos_dict["masterdataparameters"] = JSONModelManager.GetInstance().List_masterdataparameter_json();

            pos_dict["menucards_sites"] = JSONModelManager.GetInstance().List_menucard_sites_json();
            pos_dict["financialserviceproviderassociations"] = JSONModelManager.GetInstance().List_financialserviceproviderassociation();
            pos_dict["globalacfs"] = JSONModelManager.GetInstance().List_global_acfs();
            pos_dict["acfinstances"] = JSONModelManager.GetInstance().List_acf_instances();
            pos_dict["persistencemaps"] = JSONModelManager.GetInstance().List_persistencemaps();

            return JsonConvert.SerializeObject(pos_dict, Formatting.None, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
        }

        /// <summary>
        /// Decides which turnover rows to send by comparing the service's per-zcount report with
        /// local data. Archived zcounts go into headerArchive and dataArchive with their count and
        /// id range; non-archive zcounts other than the open one count as missing. New rows since
        /// synchroStamp are always collected. Then exactly one branch adds archive rows, tried in
        /// this order: whole missing zcounts, a count mismatch, or a limited scan of older zcounts.
        /// </summary>
        private void AddPingData(json_models.stammdaten.ping ping_res_sync, Dictionary<string, object> pos_dict)
        {
            List<revenue_json> listofrevs = new List<revenue_json>();
            List<revenue_table_json> listoftisch = new List<revenue_table_json>();

            Dictionary<int, Dictionary<string, long>> headerArchive = new Dictionary<int, Dictionary<string, long>>();
            Dictionary<int, Dictionary<string, long>> dataArchive = new Dictionary<int, Dictionary<string, long>>();


            List<int> missingZcounts = new List<int>();
            List<int> archiveZcounts = new List<int>();
            // data_count holds one entry per zcount the service reports, each flagged as archive
            // or not.
            foreach (datacount count in ping_res_sync.data_count)
            {
                if (count.is_archive)
                {
                    archiveZcounts.Add(count.zcount);
                    Dictionary<string, long> tempHeader = new Dictionary<string, long>();
                    tempHeader.Add("count", count.header.count);
                    tempHeader.Add("min_id", count.header.min_id);
                    tempHeader.Add("max_id", count.header.max_id);
                    headerArchive.Add(count.zcount, tempHeader);
                    Dictionary<string, long> tempData = new Dictionary<string, long>();
                    // A zcount with headers but no data report is treated as having zero rows with
                    // an id range of 0 to 0.
                    if (count.data != null)
                    {
                        tempData.Add("count", count.data.count);
                        tempData.Add("min_id", count.data.min_id);
                        tempData.Add("max_id", count.data.max_id);
                    }
                    else
                    {
                        tempData.Add("count", 0);
                        tempData.Add("min_id", 0);
                        tempData.Add("max_id", 0);
                    }
                    dataArchive.Add(count.zcount, tempData);
                }
                else
                {
                    // Example: the open zcount is 58 and the service lists 57 as not archived, so
                    // 57 is sent whole through SecondStep; an entry for 58 itself is skipped.
                    if (orga.zcount != count.zcount)
                    {
                        missingZcounts.Add(count.zcount);
                    }
                }
            }

            Logger.Log(LogLevel.Trace, "TD-Synchro Start erster Schritt");
            // Runs before every branch, so new rows are sent on every path and synchroStamp always
            // moves forward.
            FirstStep(listofrevs, listoftisch);
            Logger.Log(LogLevel.Trace, "TD-Synchro Fertig erster Schritt");
            Logger.Log(LogLevel.Trace, "TD-Synchro Start zweiter Schritt");
            if (missingZcounts.Count > 0)
            {
                Logger.Log(LogLevel.Trace, "TD-Synchro Daten wurden ins Archive übernommen");
                // Every missing zcount is read whole; no limit applies on this path.
                missingZcounts.ForEach(toArchive => SecondStep(listofrevs, listoftisch, toArchive));
                Logger.Log(LogLevel.Trace, "TD-Synchro Fertig zweiter Schritt");
                // resync is false here because only whole zcounts were added.
                FillUmsatzDaten(pos_dict, listofrevs, listoftisch, ping_res_sync.closebusinesslogid, ping_res_sync.max_sync.closebusinesslog, false);
                return;
            }
            Logger.Log(LogLevel.Trace, "TD-Synchro Fertig zweiter Schritt");
            Logger.Log(LogLevel.Trace, "TD-Synchro Start dritter Schritt");
            // ThirdStep returns false when it has found a zcount whose local count exceeds the
            // service's and has added that zcount again; only this path sends resync as true, the
            // default.
            if (!ThirdStep(listofrevs, listoftisch, headerArchive, dataArchive))
            {
                Logger.Log(LogLevel.Trace, "TD-Synchro Fertig dritter Schritt");
                FillUmsatzDaten(pos_dict, listofrevs, listoftisch, ping_res_sync.closebusinesslogid, ping_res_sync.max_sync.closebusinesslog);
                return;
            }
            Logger.Log(LogLevel.Trace, "TD-Synchro Fertig dritter Schritt");

            Logger.Log(LogLevel.Trace, "TD-Synchro Start vierter Schritt");

            // min_zcount is where FourthStep starts, and the two limits cap how many header and
            // data rows it adds.
            int min_zcount = ping_res_sync.min_zcount;
            int headerArchiveLimit = ping_res_sync.max_sync.headerarchive;
            int dataArchiveLimit = ping_res_sync.max_sync.dataarchive;

            // Reached only when no count mismatch was found; fills up with older archive zcounts
            // the service has not reported, within the header and data limits from max_sync.
            FourthStep(listofrevs, listoftisch, archiveZcounts, min_zcount, headerArchiveLimit, dataArchiveLimit);
            Logger.Log(LogLevel.Trace, "TD-Synchro Fertig vierter Schritt");

            FillUmsatzDaten(pos_dict, listofrevs, listoftisch, ping_res_sync.closebusinesslogid, ping_res_sync.max_sync.closebusinesslog, false);
        }

        /// <summary>
        /// Writes the keys common to every turnover payload. timetrack covers the zcount before the
        /// open one, and closebusinesslog takes the service's last known id and a row limit.
        /// </summary>
        private void FillUmsatzDaten(Dictionary<string, object> pos_dict, List<revenue_json> listofrevs, List<revenue_table_json> listoftisch, int closeBusinessMax, int closeBusinessLimit, bool resync = true)
        {
            pos_dict["curr_zcount"] = orga.zcount;
            pos_dict["pos"] = listofrevs;
            pos_dict["resync"] = resync;
            pos_dict["pos_table"] = listoftisch;
            pos_dict["timetrack"] = JSONModelManager.GetInstance().List_timetracker(orga.zcount - 1);
            pos_dict["closebusinesslog"] = JSONModelManager.GetInstance().List_closeBusinesslog(closeBusinessMax, closeBusinessLimit);
        }

        /// <summary>
        /// Collects header and data rows newer than synchroStamp and moves the stamp forward. The
        /// new stamp is taken before the reads, so it is never later than the moment reading began.
        /// </summary>
        private void FirstStep(List<revenue_json> listofrevs, List<revenue_table_json> listoftisch)
        {
            DateTime currentStamp = DateTime.Now;
            Logger.Log(LogLevel.Trace, "360-Sync-Umsatzdaten Timestamp: " + (!synchroStamp.HasValue ? "noch keiner" : synchroStamp.Value.ToString(CultureInfo.CurrentCulture)));
            List<TableHeaderDTO> listOftables = TableHeaderDAO.GetInstance().ReadAllAfter(synchroStamp);
            List<TableDataDTO> listOfTableData = TableDataDAO.GetInstance().ReadAllAfter(synchroStamp, "Salesarticle", "Terminal10", "Financetype", "Vat", "WaiterNavigation", "Waiterteam", "Sortorder", "SiteNavigation", "Tableheader");
            // The stamp moves here, before the upload; a failed upload is caught in
            // Upload_UmsatzDaten, which clears it again.
            synchroStamp = currentStamp;

            foreach (TableHeaderDTO thDTO in listOftables)
            {
                revenue_table_json tableHeader = new revenue_table_json(thDTO);
                listoftisch.Add(tableHeader);
            }
            foreach (TableDataDTO tdDTO in listOfTableData.ToList())
            {
                revenue_json tableData = new revenue_json(tdDTO);
                listofrevs.Add(tableData);
            }
        }

        /// <summary>
        /// Adds every archived header and data row of one zcount; no limit applies.
        /// </summary>
        private void SecondStep(List<revenue_json> listofrevs, List<revenue_table_json> listoftisch, int toArchive)
        {
            List<TableHeaderArchiveDTO> listOfThArchives = TableHeaderArchiveDAO.GetInstance().ReadByData(null, null, toArchive, null);
            List<TableDataArchiveDTO> listOfTdArchives = TableDataArchiveDAO.GetInstance().ReadByZcount(null, null, toArchive, null, null, null,
                "Tableheaderarchive", "Salesarticle", "Terminal", "Financetype", "Vat", "WaiterNavigation", "Waiterteam", "Sortorder", "SiteNavigation");

            foreach (TableHeaderArchiveDTO thaDTO in listOfThArchives)
            {
                revenue_table_json tableHeader = new revenue_table_json(thaDTO);
                listoftisch.Add(tableHeader);
            }
            foreach (TableDataArchiveDTO tdaDTO in listOfTdArchives)
            {
                revenue_json tableData = new revenue_json(tdaDTO);
                listofrevs.Add(tableData);
            }
        }

        /// <summary>
        /// Checks the archived zcounts the service reported, highest first, descending by Name. A
        /// local header count above the service's loads all headers of that zcount and stops the
        /// header loop; a lower count is only logged. The data loop then either reloads the first
        /// zcount in its list because a header mismatch exists, or reloads a zcount whose local
        /// data count exceeds the service's when its headers exist locally. Returns false when
        /// anything was reloaded.
        /// </summary>
        private bool ThirdStep(List<revenue_json> listofrevs, List<revenue_table_json> listoftisch, Dictionary<int, Dictionary<string, long>> headerArchive, Dictionary<int, Dictionary<string, long>> dataArchive)
        {
            // Local counts are fetched only for the zcounts the service reported as archived; both
            // queries go through the header archive DAO.
            List<DBCountPerKey> zcountHeaderCheck = TableHeaderArchiveDAO.GetInstance().GetGroupZcountHeader(headerArchive.Keys.ToList()).OrderByDescending(item => item.Name).ToList();
            List<DBCountPerKey> zcountDataCheck = TableHeaderArchiveDAO.GetInstance().GetGroupZcountData(dataArchive.Keys.ToList()).OrderByDescending(item => item.Name).ToList();
            List<int> missingHeaderZcount = new List<int>();
            List<TableHeaderArchiveDTO> listOfThArchives = new List<TableHeaderArchiveDTO>();
            List<TableDataArchiveDTO> listOfTdArchives = new List<TableDataArchiveDTO>();

            int? missMatchZcount = null;
            foreach (DBCountPerKey zcount in zcountHeaderCheck)
            {
                // Each zcount visited in the header loop is recorded, so the data loop can check
                // that a zcount it reloads also has local headers.
                missingHeaderZcount.Add(zcount.Name);
                // Example: the service reports 10 headers for zcount 41 and 12 exist locally, so
                // all 12 are read and the search stops; 8 local headers would only be logged.
                if (zcount.Count != headerArchive[zcount.Name]["count"])
                {
                    Logger.Log(LogLevel.Trace, "TD-Synchro Count stimmt nicht bei TableHeader von zcount: " +
                        zcount.Name.ToString() + " Count in Ama3: " + zcount.Count.ToString() + " Count in quaridex: " + headerArchive[zcount.Name]["count"].ToString());
                    if (zcount.Count > headerArchive[zcount.Name]["count"])
                    {
                        listOfThArchives = TableHeaderArchiveDAO.GetInstance().ReadByData(null, null, zcount.Name, null);
                        missMatchZcount = zcount.Name;
                        break;
                    }
                }
            }
            foreach (DBCountPerKey zcount in zcountDataCheck)
            {
                if (missMatchZcount != null)
                {
                    Logger.Log(LogLevel.Trace, "TD-Synchro Da count bei den Headern nicht übereinstimmt auch alle TableData nochmals schicken: " +
                        zcount.Name.ToString());
                    listOfTdArchives = TableDataArchiveDAO.GetInstance().ReadByZcount(null, null, zcount.Name, null, null, null,
                        "Tableheaderarchive", "Salesarticle", "Terminal", "Financetype", "Vat", "WaiterNavigation", "Waiterteam", "Sortorder", "SiteNavigation");
                    break;
                }
                if (zcount.Count != dataArchive[zcount.Name]["count"])
                {
                    Logger.Log(LogLevel.Trace, "TD-Synchro Count stimmt nicht bei Tabledata von zcount: " +
                        zcount.Name.ToString() + " Count in Ama3: " + zcount.Count.ToString() + " Count in quaridex: " + dataArchive[zcount.Name]["count"].ToString());
                    if (zcount.Count > dataArchive[zcount.Name]["count"])
                    {
                        // Data of a zcount are resent only when local header rows exist for it;
                        // otherwise the mismatch is logged and the next zcount is checked.
                        if (missingHeaderZcount.Contains(zcount.Name))
                        {
                            listOfTdArchives = TableDataArchiveDAO.GetInstance().ReadByZcount(null, null, zcount.Name, null, null, null,
                                "Tableheaderarchive", "Salesarticle", "Terminal", "Financetype", "Vat", "WaiterNavigation", "Waiterteam", "Sortorder", "SiteNavigation");
                            missMatchZcount = zcount.Name;
                            break;
                        }
                        else
                        {
                            Logger.Log(LogLevel.Trace, "TD-Synchro Konnte Data nicht uploaden, da Header nicht vorhanden ist im zcount: " +
                                zcount.Name.ToString());
                        }
                    }
                }
            }

            foreach (TableHeaderArchiveDTO thaDTO in listOfThArchives)
            {
                revenue_table_json tableHeader = new revenue_table_json(thaDTO);
                listoftisch.Add(tableHeader);
            }
            foreach (TableDataArchiveDTO tdaDTO in listOfTdArchives)
            {
                revenue_json tableData = new revenue_json(tdaDTO);
                listofrevs.Add(tableData);
            }
            // Returning false sends the caller to FillUmsatzDaten with resync true and skips
            // FourthStep.
            if (missMatchZcount != null)
            {
                Logger.Log(LogLevel.Trace, "TD-Synchro Count stimmt nicht beim zcount " + missMatchZcount.Value.ToString() + ". Kompletten zcount wieder schicken.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Walks zcounts from min_zcount up to the one before the open zcount, skips those the
        /// service already listed as archived, and reads headers until headerArchiveLimit is used
        /// up, recording the id of the last header read for each visited zcount (0 if none). It
        /// then reads data rows zcount by zcount in that order, passing 0, the recorded id and the
        /// remaining dataArchiveLimit, until that limit is used up.
        /// </summary>
        private void FourthStep(List<revenue_json> listofrevs, List<revenue_table_json> listoftisch, List<int> listofCheckedZcounts, int min_zcount, int headerArchiveLimit, int dataArchiveLimit)
        {

            Dictionary<int, long> zcountCheckOrder = new Dictionary<int, long>();
            List<TableHeaderArchiveDTO> listOfThArchives = new List<TableHeaderArchiveDTO>();
            List<TableDataArchiveDTO> listOfTdArchives = new List<TableDataArchiveDTO>();
            while (headerArchiveLimit > 0)
            {
                // Stops before the open zcount, whose rows are not archived yet.
                if (min_zcount >= orga.zcount)
                {
                    break;
                }
                if (listofCheckedZcounts.Contains(min_zcount))
                {
                    min_zcount++;
                    continue;
                }
                List<TableHeaderArchiveDTO> listOfThArchivesTemp = TableHeaderArchiveDAO.GetInstance().ReadByData(null, null, min_zcount, headerArchiveLimit);
                // Stores the id of the last header read for this zcount, or 0 when none was read;
                // the data read below receives it.
                zcountCheckOrder.Add(min_zcount, listOfThArchivesTemp.Count != 0 ? listOfThArchivesTemp[listOfThArchivesTemp.Count - 1].TableheaderarchiveId : 0);
                // Example: limit 500; zcount 10 gives 300 headers, leaving 200, and zcount 11
                // gives 200, leaving 0, which ends the loop. A zcount without headers leaves the
                // limit unchanged and the walk continues.
                headerArchiveLimit -= listOfThArchivesTemp.Count;
                listOfThArchives.AddRange(listOfThArchivesTemp);
                min_zcount++;
            }
            foreach (KeyValuePair<int, long> minValZcount in zcountCheckOrder)
            {
                if (dataArchiveLimit <= 0)
                {
                    break;
                }
                List<TableDataArchiveDTO> listOfTdArchivesTemp = TableDataArchiveDAO.GetInstance().ReadByZcount(null, null, minValZcount.Key, 0, minValZcount.Value, dataArchiveLimit,
                    "Tableheaderarchive", "Salesarticle", "Terminal", "Financetype", "Vat", "WaiterNavigation", "Waiterteam", "Sortorder", "SiteNavigation");
                dataArchiveLimit -= listOfTdArchivesTemp.Count;
                listOfTdArchives.AddRange(listOfTdArchivesTemp);
            }

            foreach (TableHeaderArchiveDTO thaDTO in listOfThArchives)
            {
                revenue_table_json tableHeader = new revenue_table_json(thaDTO);
                listoftisch.Add(tableHeader);
            }
            foreach (TableDataArchiveDTO tdaDTO in listOfTdArchives)
            {
                revenue_json tableData = new revenue_json(tdaDTO);
                listofrevs.Add(tableData);
            }
        }

        /// <summary>
        /// Adds TSE devices and transactions. If the local device count within the service's id
        /// range differs from the service's count, all devices are sent; otherwise only those in
        /// that range. Transactions share one limit. First, reported zcounts are resent when their
        /// local count differs; then unreported zcounts from the lowest local one up to before the
        /// open zcount are read, each capped by what is left.
        /// </summary>
        private void AddTSEData(tseInfos infos, Dictionary<string, object> pos_dict)
        {
            Logger.Log(LogLevel.Trace, "TD-Synchro TSE-Daten Beginnen");
            tseDeviceInfos tseDeviceInfos = infos.deviceData;
            tseTransactionInfos tseTransactionInfos = infos.transactionData;

            // The local count is taken over the same id range the service reports.
            if (tseDeviceInfos.count != TseDeviceDAO.GetInstance().getCount(tseDeviceInfos.min_id, tseDeviceInfos.max_id))
            {
                Logger.Log(LogLevel.Trace, "TD-Synchro TSE-DeviceDaten alle schicken");
                pos_dict["tsedevices"] = JSONModelManager.GetInstance().List_tsedevices();
            }
            else
            {
                Logger.Log(LogLevel.Trace, "TD-Synchro TSE-DeviceDaten neue schicken");
                pos_dict["tsedevices"] = JSONModelManager.GetInstance().List_tsedevices(tseDeviceInfos.min_id, tseDeviceInfos.max_id);
            }


            Logger.Log(LogLevel.Trace, "TD-Synchro TSE-Transaktionen Start Erster Schritt");
            int limit = tseTransactionInfos.limit;
            Dictionary<int, Dictionary<string, long>> zcountInfos = new Dictionary<int, Dictionary<string, long>>();
            List<TseTransactionDTO> transactionList = new List<TseTransactionDTO>();
            foreach (tseZcount zCount in tseTransactionInfos.zcounts)
            {
                Dictionary<string, long> tempZcount = new Dictionary<string, long>()
                {
                    { "count", zCount.count}
                };
                zcountInfos.Add(zCount.zcount, tempZcount);
            }
            // Example: limit 1000 and the service reports 40 transactions for zcount 30 while 45
            // exist locally, so up to 1000 are read for 30; with 45 read, 955 remain for later
            // zcounts.
            foreach (DBCountPerKey tabCount in TseTransactionDAO.GetInstance().GetGroupZcountData(zcountInfos.Keys.ToList()))
            {
                if (limit <= 0)
                {
                    Logger.Log(LogLevel.Trace, "TD-Synchro TSE-Transaktionen Limit erreicht");
                    break;
                }
                // A difference in either direction triggers a resend of that zcount.
                if (tabCount.Count != zcountInfos[tabCount.Name]["count"])
                {
                    Logger.Log(LogLevel.Trace, "TD-Synchro TSE-Transaktionen Count von zcount " + tabCount.Name +
                        " unterscheidet sich vom aktuellen count. Aktueller: " + tabCount.Count + " Übergebener: " + zcountInfos[tabCount.Name]["count"].ToString());
                    List<TseTransactionDTO> transactionTemp = TseTransactionDAO.GetInstance().ReadByData(null, null, tabCount.Name, limit);
                    limit -= transactionTemp.Count;
                    transactionList.AddRange(transactionTemp);
                }
            }
            Logger.Log(LogLevel.Trace, "TD-Synchro TSE-Transaktionen Fertig Erster Schritt");

            Logger.Log(LogLevel.Trace, "TD-Synchro TSE-Transaktionen Start Zweiter Schritt");
            // Null when there are no local transactions, which skips the second step.
            int? minZcountLoop = TseTransactionDAO.GetInstance().ReadMinZcount();
            if (minZcountLoop != null)
            {
                // Keys of the service's report; those zcounts were handled in the first step and
                // are skipped here.
                var keys = zcountInfos.Keys;
                // Lifted comparison on int?; the value is non-null inside this block.
                while (minZcountLoop < orga.zcount)
                {
                    if (limit <= 0)
                    {
                        Logger.Log(LogLevel.Trace, "TD-Synchro TSE-Transaktionen Limit erreicht");
                        break;
                    }
                    if (keys.Contains(minZcountLoop.Value))
                    {
                        minZcountLoop = (minZcountLoop + 1);
                        continue;
                    }
                    List<TseTransactionDTO> tempTransactions = TseTransactionDAO.GetInstance().ReadByData(null, null, minZcountLoop.Value, limit);
                    limit -= tempTransactions.Count;
                    transactionList.AddRange(tempTransactions);
                    minZcountLoop = (minZcountLoop + 1);
                }
            }
            Logger.Log(LogLevel.Trace, "TD-Synchro TSE-Transaktionen Fertig Zweiter Schritt");

            List<tsetransaction_json> tsetransactions = new List<tsetransaction_json>();
            foreach (TseTransactionDTO transaction in transactionList)
            {
                tsetransaction_json tempTransaction = new tsetransaction_json(transaction);
                tsetransactions.Add(tempTransaction);
            }

            // Set even when the list is empty, so the key is present whenever the TSE part runs to
            // its end.
            pos_dict["tsetransactions"] = tsetransactions;
        }

        /// <summary>
        /// Derives an eight-digit id from the first baseboard serial WMI reports. It takes the MD5
        /// of the trimmed serial as 32 lower-case hex characters, sums their character codes,
        /// squares the sum, takes it modulo 100000000 and left-pads with zeros. When no board is
        /// returned, the serial stays empty and the MD5 of an empty string is used.
        /// </summary>
        private string GetSerialNumber()
        {
            string boardSerial = "";
            // Only the first board returned is used; break ends the enumeration.
            ManagementObjectSearcher search = new ManagementObjectSearcher("Select * From Win32_BaseBoard");
            foreach (ManagementObject board in search.Get())
            {
                boardSerial = board["SerialNumber"].ToString();
                break;
            }

            using (MD5 md5Hash = MD5.Create())
            {
                string hash = BitConverter.ToString(md5Hash.ComputeHash(Encoding.UTF8.GetBytes(boardSerial.Trim()))).Replace("-", "").ToLower();
                // String To byte Array.
                byte[] b = Encoding.UTF8.GetBytes(hash);
                // byte Array to long.
                long c = 0;
                // Each code is 48 to 57 or 97 to 102, so for 32 characters the sum lies between
                // 1536 and 3264 and its square between 2359296 and 10653696; the result therefore
                // has seven or eight digits before padding.
                foreach (long d in b)
                {
                    c = c + d;
                }
                string myserialnumber = ((c * c) % 100000000).ToString() ?? "";
                if (myserialnumber.Length < 8)
                {
                    myserialnumber = myserialnumber.PadLeft(8, '0');
                }

                return myserialnumber;
            }
        }

        /// <summary>
        /// Logs up to two levels of inner exception messages, then the outer message with its stack
        /// trace, all at Error level and each prefixed with logText.
        /// </summary>
        private void Exception_error(Exception ex, string logText)
        {
            if (ex.InnerException != null)
            {
                Logger.Log(LogLevel.Error, "360-Sync Fehler: " + logText + " " + ex.InnerException.Message);
                if (ex.InnerException.InnerException != null)
                {
                    Logger.Log(LogLevel.Error, "360-Sync Fehler: " + logText + " " + ex.InnerException.InnerException.Message);
                }
            }
            Logger.Log(LogLevel.Error, "360-Sync Fehler: " + logText + " " + ex.Message + " " + ex.StackTrace);
        }

        /// <summary>
        /// Same as Exception_error, with a fixed suffix naming copy_from_json appended to logText.
        /// </summary>
        private void Error_copy_from_json(Exception ex, string logText)
        {
            Exception_error(ex, logText + " (item.copy_from_json(...,...)):");
        }
    }
}
