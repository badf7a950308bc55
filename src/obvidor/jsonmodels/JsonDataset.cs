/*
 * Holds one flat record that Newtonsoft.Json turns into JSON and back. The record covers message,
 * organization, site, terminal, profile, table, article, finance, mec, course, option, guest and
 * other values in a single object. Most values live in an auto-property tagged with JsonLongName
 * under a dotted key, next to a short-keyed property whose getter and setter only forward to it.
 * On writing, every non-null value therefore appears under both keys, and the few plain int and
 * bool members are written every time. On reading, either key fills the same storage, and the one
 * read last wins. The class has no logic of its own: it parses no date strings, checks no ranges
 * and computes nothing from one field into another.
 */
using System;

namespace obvidor.jsonmodels
{
    /// <summary>
    /// Das Basis-JSON-Objekt
    /// </summary>
    public class JsonDataset
    {
        /// <summary>
        /// Every field in this class is a pair. The long property carries the dotted JSON name, and
        /// the short property next to it carries the alias. The alias has no storage of its own:
        /// its getter and setter go straight through to the long property. Both names therefore
        /// always hold the same value, and setting either one changes both.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "message.type", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageType { get; set; }
        /// <summary>
        /// This alias maps to MessageType. Renaming either JSON name changes the wire format for
        /// every reader that matches on the old key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "msgt", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string msgt { get { return MessageType; } set { MessageType = value; } }
        /// <summary>
        /// Meldungstext
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "message.text", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageText { get; set; }
        /// <summary>
        /// A sender that uses only "msgtxt" still fills MessageText. A later serialization of the
        /// same object then writes the text under "message.text" as well.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "msgtxt", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string msgtxt { get { return MessageText; } set { MessageText = value; } }
        /// <summary>
        /// The execution and expiry times are plain strings, so this class neither parses nor
        /// checks a date format. Whatever text the sender puts here is passed on unchanged.
        /// </summary>
        [JsonLongName]
        [Newtonsoft.Json.JsonProperty(PropertyName = "message.executiondatetime", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageExecutionDateTime { get; set; }
        /// <summary>
        /// msgexcd forwards to MessageExecutionDateTime. An empty string is not null, so "" is
        /// written under both keys rather than dropped.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "msgexcd", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string msgexcd { get { return MessageExecutionDateTime; } set { MessageExecutionDateTime = value; } }
        /// <summary>
        /// Ablaufdatum
        /// </summary>
        [JsonLongName]
        [Newtonsoft.Json.JsonProperty(PropertyName = "message.expiredatetime", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageExpireDatetime { get; set; }
        /// <summary>
        /// When a message carries both "message.expiredatetime" and "msgexpd", each setter writes
        /// the same property. The key that comes later in the JSON text decides the stored value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "msgexpd", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string msgexpd { get { return MessageExpireDatetime; } set { MessageExpireDatetime = value; } }
        /// <summary>
        /// MessageZCount is a string, while the top-level "zcount" further down is an Int32?. These
        /// are two separate fields with different JSON names, and neither one fills the other.
        /// </summary>
        [JsonLongName]
        [Newtonsoft.Json.JsonProperty(PropertyName = "message.zcount", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageZCount { get; set; }
        /// <summary>
        /// msgz is a string like its long property, so a value such as "0042" keeps its leading
        /// zeros and any non-digit text.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "msgz", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string msgz { get { return MessageZCount; } set { MessageZCount = value; } }
        /// <summary>
        /// Meldungsnummer
        /// </summary>
        [JsonLongName]
        [Newtonsoft.Json.JsonProperty(PropertyName = "message.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageNumber { get; set; }
        /// <summary>
        /// msgn carries the same string as MessageNumber. Setting msgn to null clears MessageNumber
        /// too, and both keys then vanish from the output.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "msgn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string msgn { get { return MessageNumber; } set { MessageNumber = value; } }
        /// <summary>
        /// MessageTypeNumber is a string despite its name, and it is separate from the text in
        /// MessageType. No code here converts one into the other.
        /// </summary>
        [JsonLongName]
        [Newtonsoft.Json.JsonProperty(PropertyName = "message.typenumber", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageTypeNumber { get; set; }
        /// <summary>
        /// msgtn and msgt are different keys. The extra letter is all that separates the type
        /// number from the type text on the wire.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "msgtn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string msgtn { get { return MessageTypeNumber; } set { MessageTypeNumber = value; } }
        /// <summary>
        /// Organistionsnummer
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "organization.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? OrganizationNumber { get; set; }
        /// <summary>
        /// The alias "on" is an Int32?, the same type as OrganizationNumber. A JSON null here
        /// leaves the number unset, and when the value is null it is omitted from the output under
        /// both names.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "on", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? on { get { return OrganizationNumber; } set { OrganizationNumber = value; } }
        /// <summary>
        /// Organisationsname
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "organization.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrganizationName { get; set; }
        /// <summary>
        /// Unlike its neighbours, this alias carries IsReference = true. That is the only
        /// difference from the other string aliases in the class.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ona", IsReference = true, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ona { get { return OrganizationName; } set { OrganizationName = value; } }
        /// <summary>
        /// Geschäftsdatum aktuelles Kassendatum oder im Fehlerfall das aktuelle Systemdatum
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "organization.businessdate", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrganizationBusinessdate { get; set; }
        
         /// <summary>
        /// Beleg Währung  Standard 
        /// </summary>
        [JsonLongName]
        [Newtonsoft.Json.JsonProperty(PropertyName = "organization.currency", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrganizationCurrency { get; set; }
        /// <summary>
        /// This alias belongs to OrganizationBusinessdate, declared two members above. The currency
        /// field sits between them but does not take part in the pairing.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "obd", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string obd { get { return OrganizationBusinessdate; } set { OrganizationBusinessdate = value; } }
        /// <summary>
        /// Bereichsnummer
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "site.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? SiteNumber { get; set; }
        /// <summary>
        /// sn forwards to SiteNumber, an Int32?. A JSON number above 2147483647 does not fit this
        /// type and fails to deserialize.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "sn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? sn { get { return SiteNumber; } set { SiteNumber = value; } }
        /// <summary>
        /// Bereichsname
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "site.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SiteName { get; set; }
        /// <summary>
        /// sna forwards to SiteName. Compare "sn" for the site number and "sin" for the situation
        /// number: the keys differ by one letter, so a mistyped key quietly fills a different
        /// field.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "sna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string sna { get { return SiteName; } set { SiteName = value; } }
        /// <summary>
        /// Bereich Hintergrundfarbe
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "site.color", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SiteColor { get; set; }
        /// <summary>
        /// sc forwards to SiteColor. The format is not checked, so text such as "#FF0000" or "red"
        /// passes through unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "sc", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string sc { get { return SiteColor; } set { SiteColor = value; } }
        /// <summary>
        /// Bereich Textfarbe
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "site.colorcode", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SiteColorcode { get; set; }
        /// <summary>
        /// scc pairs with SiteColorcode, a separate string from SiteColor. Setting one of the two
        /// colour properties leaves the other untouched.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "scc", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string scc { get { return SiteColorcode; } set { SiteColorcode = value; } }
        /// <summary>
        /// Situation number and name are an independent pair, unrelated to the site fields above.
        /// Each is omitted when null.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "situation.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? SituationNumber { get; set; }
        /// <summary>
        /// sin forwards to SituationNumber. When neither "situation.number" nor "sin" is present,
        /// the value stays null after deserialization, not 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "sin", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? sin { get { return SituationNumber; } set { SituationNumber = value; } }
        /// <summary>
        /// SituationName is a plain string with no link to SiteName, even though the keys look
        /// alike.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "situation.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SituationName { get; set; }
        /// <summary>
        /// sina is the alias of SituationName. It must stay distinct from "sna" (SiteName), which
        /// is one letter shorter.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "sina", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string sina { get { return SituationName; } set { SituationName = value; } }
        /// <summary>
        /// Belegnummer
        /// </summary>
        [JsonLongName]
        [Newtonsoft.Json.JsonProperty(PropertyName = "document.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DocumentNumber { get; set; }
        /// <summary>
        /// DocumentNumber is a string rather than a number, so leading zeros or letters in it
        /// survive a round trip.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "docn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string docn { get { return DocumentNumber; } set { DocumentNumber = value; } }
        /// <summary>
        /// Kassennummer
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "terminal.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? TerminalNumber { get; set; }
        /// <summary>
        /// TerminalNumber is nullable: a missing "terminal.number" or "ten" leaves it null, not 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ten", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? ten { get { return TerminalNumber; } set { TerminalNumber = value; } }
        /// <summary>
        /// Kassenname
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "terminal.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TerminalName { get; set; }
        /// <summary>
        /// tena forwards to TerminalName. "ten" carries the Int32? terminal number and "tena" this
        /// name, so the two keys must not be swapped.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tena", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string tena { get { return TerminalName; } set { TerminalName = value; } }
        /// <summary>
        /// Kassenstatus text werte: MissedLogoff,Locked,Ready
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "terminal.status", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TerminalStatus { get; set; }
        /// <summary>
        /// The summary lists MissedLogoff, Locked and Ready as values, but the property is a free
        /// string. This class checks nothing against that list.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tes", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string tes { get { return TerminalStatus; } set { TerminalStatus = value; } }
        /// <summary>
        /// Spitzname Kassenname
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "terminal.tapster", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TerminalTapster { get; set; }
        /// <summary>
        /// tt forwards to TerminalTapster. "terminal.tapster" and "tt" carry the same string, so a
        /// receiver may read either one.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tt", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string tt { get { return TerminalTapster; } set { TerminalTapster = value; } }
        /// <summary>
        /// Speisekartennummer
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "menucard.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int MenucardNumber { get; set; }
        /// <summary>
        /// Because "men" is also an int, it too is always present in the output, next to
        /// "menucard.number".
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "men", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int men { get { return MenucardNumber; } set { MenucardNumber = value; } }
        /// <summary>
        /// Flag ob ausschließlich Speisekartenartikel angezeigt/geliefert werden sollen
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "profile.usemenucardonly", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ProfileUseMenuCardOnly { get; set; }
        /// <summary>
        /// The alias "pumo" is likewise always written, so this flag appears twice in every
        /// serialized object.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "pumo", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool pumo { get { return ProfileUseMenuCardOnly; } set { ProfileUseMenuCardOnly = value; } }
        /// <summary>
        /// Flag ob Preis 0.00 Artikel angezeigt werden sollen
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "profile.usezeroprice", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ProfileUseZeroPrice { get; set; }
        /// <summary>
        /// The alias "puzp" is a plain bool as well and is always written.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "puzp", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool puzp { get { return ProfileUseZeroPrice; } set { ProfileUseZeroPrice = value; } }
        /// <summary>
        /// Profilnummer: Kategorie von Berechtigungen
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "profile.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? ProfileNumber { get; set; }
        /// <summary>
        /// pon forwards to ProfileNumber, an Int32?. Note that "pn" is the price-level number and
        /// "pna" the price-level name, not profile fields.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "pon", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? pon { get { return ProfileNumber; } set { ProfileNumber = value; } }
        /// <summary>
        /// Profilkurzname: Kategorie von Berechtigungen ausgeschrieben
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "profile.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProfileName { get; set; }
        /// <summary>
        /// pona forwards to ProfileName. ProfileName and ProfileNumber are independent: setting a
        /// name neither looks up nor sets the number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "pona", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string pona { get { return ProfileName; } set { ProfileName = value; } }
        /// <summary>
        /// Meldesystemnummer
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "profile.pagernumber", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProfilePagerNumber { get; set; }
        /// <summary>
        /// pp forwards to ProfilePagerNumber, a string. PagerNumber further down
        /// ("pager.number"/"pan") is an Int32?, and the two are separate values.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "pp", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string pp { get { return ProfilePagerNumber; } set { ProfilePagerNumber = value; } }
        /// <summary>
        /// ExterneKundennummer
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "profile.guestnumber", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProfileGuestNumber { get; set; }
        /// <summary>
        /// pgn forwards to ProfileGuestNumber, a string. It is a different property from
        /// GuestNumber ("guest.number"/"gn"), even though both are strings named for a guest
        /// number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "pgn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string pgn { get { return ProfileGuestNumber; } set { ProfileGuestNumber = value; } }
         /// <summary>
        /// User/Password Mitarbeiternummer
        /// </summary>
        [JsonLongName]
        [Newtonsoft.Json.JsonProperty(PropertyName = "seller.mec.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? SellerMecNumber { get; set; }
        /// <summary>
        /// smn forwards to SellerMecNumber. It is separate from MecNumber ("mec.number"/"mn") and
        /// from MecNumbers ("mec.numbers"/"mns").
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "smn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? smn { get { return SellerMecNumber; } set { SellerMecNumber = value; } }
        /// <summary>
        /// User/Password Mitarbeitername
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "seller.mec.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SellerMecName { get; set; }
        /// <summary>
        /// smna forwards to SellerMecName. A null value removes both "seller.mec.name" and "smna"
        /// from the serialized object.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "smna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string smna { get { return SellerMecName; } set { SellerMecName = value; } }
        /// <summary>
        /// Ausfuehrungerfolg Error,Success,Warning
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "execution.severity", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExecutionSeverity { get; set; }
        /// <summary>
        /// es forwards to ExecutionSeverity, a free string. Values outside the Error, Success and
        /// Warning named in its summary are accepted unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "es", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string es { get { return ExecutionSeverity; } set { ExecutionSeverity = value; } }
        /// <summary>
        /// Fehlerfall
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "execution.code")]
        public Int32 ExecutionCode { get; set; }
        /// <summary>
        /// The alias "ec" is also a plain Int32. NullValueHandling.Ignore has no effect on it, so
        /// it too is always written.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ec", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32 ec { get { return ExecutionCode; } set { ExecutionCode = value; } }
        /// <summary>
        /// Fehlermeldung
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "execution.message", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExecutionMessage { get; set; }
        /// <summary>
        /// em forwards to ExecutionMessage. ExecutionCode is written as 0 when never set, but this
        /// text disappears from the output while it is null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "em", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string em { get { return ExecutionMessage; } set { ExecutionMessage = value; } }
        /// <summary>
        /// PricelevelName and the generic Name ("name"/"n") are separate properties. Filling one
        /// leaves the other null.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "pricelevel.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PricelevelName { get; set; }
        /// <summary>
        /// pna is the price-level name alias, "pn" is the price-level number and "pona" the profile
        /// name. These three short keys must not be swapped.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "pna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string pna { get { return PricelevelName; } set { PricelevelName = value; } }
        /// <summary>
        /// PricelevelNumber is nullable, so a missing key leaves it null rather than 0. It only
        /// appears in the output once something sets it.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "pricelevel.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? PricelevelNumber { get; set; }
        /// <summary>
        /// pn forwards to PricelevelNumber. Example: {"pn":3} sets PricelevelNumber to 3, and
        /// serializing yields both "pricelevel.number":3 and "pn":3.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "pn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? pn { get { return PricelevelNumber; } set { PricelevelNumber = value; } }
        /// <summary>
        /// Tischkellnernummer
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "waiter.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? WaiterNumber { get; set; }
        /// <summary>
        /// wn forwards to WaiterNumber. It is separate from MasterwaiterNumber
        /// ("masterwaiter.number"/"mwn").
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "wn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? wn { get { return WaiterNumber; } set { WaiterNumber = value; } }
        /// <summary>
        /// Tischkellnername
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "waiter.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WaiterName { get; set; }
        /// <summary>
        /// wna forwards to WaiterName. Like the other string aliases it writes whitespace or empty
        /// text as it is, since only null is dropped.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "wna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string wna { get { return WaiterName; } set { WaiterName = value; } }
        /// <summary>
        /// Handlungstyp
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "action", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JsonStandardAction standardaction { get; set; }
        /// <summary>
        /// act forwards to standardaction, typed JsonStandardAction and stored under the top-level
        /// key "action". When it is null, both "action" and "act" are left out.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "act", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JsonStandardAction act { get { return standardaction; } set { standardaction = value; } }
        /// <summary>
        /// Tischnummer
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TableNumber { get; set; }
        /// <summary>
        /// tn forwards to TableNumber, a string, so a table number such as "12a" or "007" survives
        /// unchanged. "ten" is the terminal number and "Tid" the table id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string tn { get { return TableNumber; } set { TableNumber = value; } }
        /// <summary>
        /// Tischbefehlsfehler 0 : Alles Ok , 1 Tisch nicht gefunden , 2 nur um Zahlung kümmert sich der Gast selbst , 3 Tisch gehört einem Anderen , 4 Die Anfrage konnte nicht verarbeitet werden
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.error", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TableError { get; set; }
        /// <summary>
        /// ter forwards to TableError, a string. The codes 0 to 4 named in its summary are not
        /// parsed, so "1" and "01" are different values here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ter", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ter { get { return TableError; } set { TableError = value; } }
        /// <summary>
        /// Pagernummer: Nummer die man einem Kunden mitgibt und holt diesen Tisch dann nach Piepen und aufleuchten der Anzige ab
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "pager.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? PagerNumber { get; set; }
        /// <summary>
        /// pan forwards to PagerNumber. A null pager number is omitted under both "pager.number"
        /// and "pan", so receivers must treat both keys as optional.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "pan", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? pan { get { return PagerNumber; } set { PagerNumber = value; } }
        /// <summary>
        /// Tischname: falls vergeben
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.description", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TableDescription { get; set; }
        /// <summary>
        /// tad forwards to TableDescription. The description and TableNumber are set independently,
        /// so a table can carry a number with no description or the other way round.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tad", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string tad { get { return TableDescription; } set { TableDescription = value; } }
        /// <summary>
        /// Tischtyp
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.ordertype", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TableOrderType { get; set; }
        /// <summary>
        /// tot forwards to TableOrderType, a free string. This class enforces no fixed set of
        /// values for it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tot", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string tot { get { return TableOrderType; } set { TableOrderType = value; } }
        /// <summary>
        /// TableCardNumber is a string, so a card number keeps its leading zeros and may have more
        /// digits than a long can hold.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.cardnumber", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TableCardNumber { get; set; }
        /// <summary>
        /// tac forwards to TableCardNumber. It is unrelated to TableIsInhouseCard ("taic"), which
        /// is a bool?.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tac", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string tac { get { return TableCardNumber; } set { TableCardNumber = value; } }
        /// <summary>
        /// Tisch gehört Inhouse karte (true) oder zahlt selber (false)
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.isinhousecard", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? TableIsInhouseCard { get; set; }
        /// <summary>
        /// taic forwards to TableIsInhouseCard. As a bool? it has three states: true, false, and
        /// null, which is left out of the output.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "taic", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? taic { get { return TableIsInhouseCard; } set { TableIsInhouseCard = value; } }
        /// <summary>
        /// Tisch muss bezahlt werden (false) oder ist bereits beglichen (true)
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.isfinished", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? TableIsFinished { get; set; }
        /// <summary>
        /// tif forwards to TableIsFinished. Because it is nullable, a missing key leaves it null,
        /// and null is not the same as false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tif", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? tif { get { return TableIsFinished; } set { TableIsFinished = value; } }
        /// <summary>
        /// falls Tisch bereits offen ist offener Betrag auf dem Tisch
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.balance", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TableBalance { get; set; }
        /// <summary>
        /// tb forwards to TableBalance, a double?. Binary floating point cannot hold every decimal
        /// exactly: 0.1 + 0.2 gives 0.30000000000000004, so sums of amounts may show tiny
        /// differences.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tb", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? tb { get { return TableBalance; } set { TableBalance = value; } }
        /// <summary>
        /// TableTransactionnumber is a long, so values above Int32.MaxValue (2147483647) still fit.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.transactionnumber", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? TableTransactionnumber { get; set; }
        /// <summary>
        /// ttn forwards to TableTransactionnumber, the only long? among the table fields. TableId,
        /// by contrast, is an Int32?.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ttn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? ttn { get { return TableTransactionnumber; } set { TableTransactionnumber = value; } }
        /// <summary>
        /// Anzahl Erwachsene am Tisch
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.Adults", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? TableAdults { get; set; }
        /// <summary>
        /// ta forwards to TableAdults. The long key "table.Adults" has a capital A and is written
        /// that way; reading "table.adults" relies on Newtonsoft.Json's case-insensitive fallback.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ta", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? ta { get { return TableAdults; } set { TableAdults = value; } }
        /// <summary>
        /// Anzahl Kind am Tisch
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.kids", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? TableKids { get; set; }
        /// <summary>
        /// tk forwards to TableKids. The class does not add adults, kids and infants into any
        /// total, so a caller has to compute the head count itself.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tk", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? tk { get { return TableKids; } set { TableKids = value; } }
        /// <summary>
        /// TableInfants is the third guest count next to TableAdults and TableKids. Each of the
        /// three is nullable and set on its own.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.infants", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? TableInfants { get; set; }
        /// <summary>
        /// ti forwards to TableInfants. Together, "ta", "tk" and "ti" carry the three table guest
        /// counts under short keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ti", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? ti { get { return TableInfants; } set { TableInfants = value; } }
        /// <summary>
        /// The table timestamps are DateTime?, unlike the string dates elsewhere. Newtonsoft.Json
        /// parses them on reading and writes them in its own date format.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.lastbookdatetime", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? TableLastbookdatetime { get; set; }
        /// <summary>
        /// tld forwards to TableLastbookdatetime. Nothing here checks that the last booking time is
        /// at or after TableFirstbookdatetime.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tld", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? tld { get { return TableLastbookdatetime; } set { TableLastbookdatetime = value; } }
        /// <summary>
        /// TableFirstbookdatetime is set on its own. No code here compares it with the last-booking
        /// time or the pickup time.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.firstbookdatetime", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? TableFirstbookdatetime { get; set; }
        /// <summary>
        /// tfd forwards to TableFirstbookdatetime. A null value omits both
        /// "table.firstbookdatetime" and "tfd".
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tfd", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? tfd { get { return TableFirstbookdatetime; } set { TableFirstbookdatetime = value; } }
        /// <summary>
        /// TablePickupDatetime is a DateTime?, like the two booking times above.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.pickupdatetime", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? TablePickupDatetime { get; set; }
        /// <summary>
        /// tpudt forwards to TablePickupDatetime. A value read under "tpudt" is written back under
        /// both keys in Newtonsoft.Json's date form, not in the sender's original text.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tpudt", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? tpudt { get { return TablePickupDatetime; } set { TablePickupDatetime = value; } }
        /// <summary>
        /// The key "type" sits at the top level and is unrelated to "message.type" and
        /// "article.type". Its alias "t" is a single letter, so it must not be reused for another
        /// field.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "type", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Type { get; set; }
        /// <summary>
        /// t forwards to Type. Example: {"t":"x"} sets Type to "x", and serialization then writes
        /// both "type":"x" and "t":"x".
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "t", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string t { get { return Type; } set { Type = value; } }
        /// <summary>
        /// Bei Warnung akzeptieren Finanzart Text
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.debitorpopup", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TableDebitorpopup { get; set; }
        /// <summary>
        /// tdp forwards to TableDebitorpopup, a string. This class shows nothing and only carries
        /// the text.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tdp", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string tdp { get { return TableDebitorpopup; } set { TableDebitorpopup = value; } }
        /// <summary>
        /// Finanzart z.B: Hausrechung
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.debitor", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TableDebitor { get; set; }
        /// <summary>
        /// td forwards to TableDebitor. The short keys "td", "tdi", "tdn", "tdp" and "tdci" all
        /// belong to different fields and must not be confused.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "td", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string td { get { return TableDebitor; } set { TableDebitor = value; } }
        /// <summary>
        /// Finanzart Nummer
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.debitornumber", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TableDebitornumber { get; set; }
        /// <summary>
        /// tdn forwards to TableDebitornumber. It is a string, not a number like FinanceNumber or
        /// FinancetypeNumber.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tdn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string tdn { get { return TableDebitornumber; } set { TableDebitornumber = value; } }
        /// <summary>
        /// falls vorhanden, Finanzart Fremdwährungsbetrag
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.excbalance", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TableExcbalance { get; set; }
        /// <summary>
        /// texb forwards to TableExcbalance, a double?. No code here derives it from TableBalance
        /// and TableExcrate, so the sender must supply it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "texb", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? texb { get { return TableExcbalance; } set { TableExcbalance = value; } }
        /// <summary>
        /// Fremwährungskurs zur Landeswährung falls vorhanden, Finanzart
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.excrate", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TableExcrate { get; set; }
        /// <summary>
        /// texr forwards to TableExcrate. No rate is applied here: with TableBalance 10.0 and
        /// TableExcrate 1.1, TableExcbalance stays whatever was sent and does not become 11.0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "texr", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? texr { get { return TableExcrate; } set { TableExcrate = value; } }
        /// <summary>
        /// falls vorhanden, Finanzart Fremdwährungsname
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.excname", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TableExcname { get; set; }
        /// <summary>
        /// texn forwards to TableExcname. It is separate from ArticleExcname ("aexn") and
        /// FinanceExcname ("fexn").
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "texn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string texn { get { return TableExcname; } set { TableExcname = value; } }
        /// <summary>
        /// Minimaler Monitorwert, einer von AllNoError, Warning
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.minmonitorstate", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TableMinMonitorState { get; set; }
        /// <summary>
        /// tmon forwards to TableMinMonitorState, a free string. The AllNoError and Warning named
        /// in its summary are not enforced.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tmon", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string tmon { get { return TableMinMonitorState; } set { TableMinMonitorState = value; } }
        /// <summary>
        /// Artikelname
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArticleName { get; set; }
        /// <summary>
        /// ana forwards to ArticleName. ArticleDisplayName is not filled from it, so both must be
        /// set when both are wanted.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ana", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ana { get { return ArticleName; } set { ArticleName = value; } }
        /// <summary>
        /// Artikelanzeigename entweder wie Artikelname/Kurzname/Midname
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.displayname", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArticleDisplayName { get; set; }
        /// <summary>
        /// adna forwards to ArticleDisplayName. The class does not pick among name variants; it
        /// only carries the text that was chosen elsewhere.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "adna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string adna { get { return ArticleDisplayName; } set { ArticleDisplayName = value; } }
        /// <summary>
        /// Artikelnummer
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? ArticleNumber { get; set; }
        /// <summary>
        /// an forwards to ArticleNumber, an Int32?. It is distinct from ArticlePlunumber ("aplu")
        /// and MecarticleNumber ("manu").
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "an", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? an { get { return ArticleNumber; } set { ArticleNumber = value; } }
        /// <summary>
        /// Strichcode für diesen Artikel
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.ean1", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? ArticleEan1 { get; set; }
        /// <summary>
        /// aean1 forwards to ArticleEan1, a long?. Being numeric, it keeps no leading zeros, so a
        /// leading 0 in a code is not part of the stored value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "aean1", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? aean1 { get { return ArticleEan1; } set { ArticleEan1 = value; } }
        /// <summary>
        /// Zweiter Strichcode für diesen Artikel
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.ean2", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? ArticleEan2 { get; set; }
        /// <summary>
        /// aean2 forwards to ArticleEan2. The two code fields are independent, and neither is
        /// checked for length or content here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "aean2", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? aean2 { get { return ArticleEan2; } set { ArticleEan2 = value; } }
        /// <summary>
        /// Artikelanzahl
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.count", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? ArticleCount { get; set; }
        /// <summary>
        /// ac forwards to ArticleCount, an Int32?. It is separate from the generic Count
        /// ("count"/"c") and from ArticleQuantity, which is a double?.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ac", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? ac { get { return ArticleCount; } set { ArticleCount = value; } }
        /// <summary>
        /// Einzelpreis für einen Artikelpreis
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.priceperunit", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ArticlePriceperunit { get; set; }
        /// <summary>
        /// appu forwards to ArticlePriceperunit, a double?. It is separate from the single
        /// ArticlePrice ("ap").
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "appu", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? appu { get { return ArticlePriceperunit; } set { ArticlePriceperunit = value; } }
        /// <summary>
        /// ArtikelCount * Article_Priceperunit
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.amount", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ArticleAmount { get; set; }
        /// <summary>
        /// aam forwards to ArticleAmount, which is not computed here. With ArticleCount 3 and
        /// ArticlePriceperunit 2.5, ArticleAmount stays null unless a sender sets 7.5.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "aam", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? aam { get { return ArticleAmount; } set { ArticleAmount = value; } }
        /// <summary>
        /// Restposten falls nur für einen Artikel gezahlt wird und der ArtikelCount kleiner als der ganze Betrag ist
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.balance", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ArticleBalance { get; set; }
        /// <summary>
        /// ab forwards to ArticleBalance, a double? set by the sender. Nothing here subtracts a
        /// paid part from ArticleAmount.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ab", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ab { get { return ArticleBalance; } set { ArticleBalance = value; } }
        /// <summary>
        /// Unterschrift
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.signature", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArticleSignature { get; set; }
        /// <summary>
        /// asig forwards to ArticleSignature, a string that this class neither creates nor
        /// verifies.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "asig", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string asig { get { return ArticleSignature; } set { ArticleSignature = value; } }
        /// <summary>
        /// Flag ob der Artikel aktiv ist
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.isactive", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ArticleIsactive { get; set; }
        /// <summary>
        /// aia forwards to ArticleIsactive. For this bool?, null (omitted from the output) and
        /// false are distinct states.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "aia", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? aia { get { return ArticleIsactive; } set { ArticleIsactive = value; } }
        /// <summary>
        /// ArticleWithFax is a bool? that the class only carries. A null value leaves it out of the
        /// output.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.withfax", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ArticleWithFax { get; set; }
        /// <summary>
        /// aw forwards to ArticleWithFax. It must not be confused with "awe", the ArticleWeight
        /// flag, which is one letter longer.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "aw", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? aw { get { return ArticleWithFax; } set { ArticleWithFax = value; } }
        /// <summary>
        /// ArticleWeight is a bool?, so it carries a yes/no/unknown flag, not a numeric weight.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.weight", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ArticleWeight { get; set; }
        /// <summary>
        /// awe forwards to ArticleWeight. "aw" and "awe" differ only by the final letter, yet they
        /// fill different properties.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "awe", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? awe { get { return ArticleWeight; } set { ArticleWeight = value; } }
        /// <summary>
        /// falls Fremdwährungster Artikelname
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.excname", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArticleExcname { get; set; }
        /// <summary>
        /// aexn forwards to ArticleExcname. Like the other article exchange fields, it is filled
        /// only by the sender.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "aexn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string aexn { get { return ArticleExcname; } set { ArticleExcname = value; } }
        /// <summary>
        /// falls Fremdwährungster Artikelpreis
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.excpriceperunit", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ArticleExcpriceperunit { get; set; }
        /// <summary>
        /// aexpu forwards to ArticleExcpriceperunit, a double?. No conversion from
        /// ArticlePriceperunit by ArticleExcrate takes place here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "aexpu", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? aexpu { get { return ArticleExcpriceperunit; } set { ArticleExcpriceperunit = value; } }
        /// <summary>
        /// falls Fremdwährungster Fremdwährungskurs
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.excrate", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ArticleExcrate { get; set; }
        /// <summary>
        /// aexr forwards to ArticleExcrate. For example, ArticlePriceperunit 4.0 and ArticleExcrate
        /// 1.2 do not produce 4.8 anywhere in this class.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "aexr", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? aexr { get { return ArticleExcrate; } set { ArticleExcrate = value; } }
        /// <summary>
        /// falls Fremdwährungster Fremdwährungsbetrag
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.excbalance", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ArticleExcbalance { get; set; }
        /// <summary>
        /// aexb forwards to ArticleExcbalance. It is independent of ArticleBalance and stays null
        /// until set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "aexb", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? aexb { get { return ArticleExcbalance; } set { ArticleExcbalance = value; } }
        /// <summary>
        /// Datenblattweise Aufgeteilte IDs für eine Tischseite geben
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "tabledata.id", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? TabledataId { get; set; }
        /// <summary>
        /// tdi forwards to TabledataId, an Int32?. It is separate from TabledataRefid ("tri") and
        /// TabledataIdSource ("tdis").
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tdi", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? tdi { get { return TabledataId; } set { TabledataId = value; } }
        /// <summary>
        /// The compressed infos are an opaque string. This class neither compresses nor expands it.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "tabledata.compressed.infos", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TabledataCompressedInfos { get; set; }
        /// <summary>
        /// tdci forwards to TabledataCompressedInfos and carries the same string, untouched.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tdci", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string tdci { get { return TabledataCompressedInfos; } set { TabledataCompressedInfos = value; } }
        /// <summary>
        /// TabledataIdSource sits under "tabledata.source.split.id". The dots are part of one flat
        /// key, not nested JSON objects, and the same holds for every dotted key here.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "tabledata.source.split.id", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? TabledataIdSource { get; set; }
        /// <summary>
        /// tdis forwards to TabledataIdSource. Both keys are written whenever it has a value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tdis", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? tdis { get { return TabledataIdSource; } set { TabledataIdSource = value; } }
        /// <summary>
        /// ID des Datensatzes im Kassensystem
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "tabledata.refid", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? TabledataRefid { get; set; }
        /// <summary>
        /// tri forwards to TabledataRefid, an Int32?. A record id above 2147483647 would not fit
        /// this type.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tri", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? tri { get { return TabledataRefid; } set { TabledataRefid = value; } }
        /// <summary>
        /// Mitarbeitergruppenfarbe
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "mecgroup.color", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MecgroupColor { get; set; }
        /// <summary>
        /// mgc forwards to MecgroupColor. It is separate from MecColor ("mcc") and SiteColor
        /// ("sc").
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mgc", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string mgc { get { return MecgroupColor; } set { MecgroupColor = value; } }
        /// <summary>
        /// The allowed sites, mec numbers and mec names are single strings, not JSON arrays. Any
        /// list structure inside them is up to the sender and receiver.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "mec.allowedsites", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MecAllowedSites { get; set; }
        /// <summary>
        /// mcas forwards to MecAllowedSites. A value such as "1,2,3" stays one string and is never
        /// split here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mcas", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string mcas { get { return MecAllowedSites; } set { MecAllowedSites = value; } }
        /// <summary>
        /// MecNumbers, in the plural, is a string, while MecNumber ("mec.number"/"mn") further down
        /// is an Int32?. The two never share data.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "mec.numbers", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MecNumbers { get; set; }
        /// <summary>
        /// mns forwards to MecNumbers. A null value leaves out both "mec.numbers" and "mns".
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mns", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string mns { get { return MecNumbers; } set { MecNumbers = value; } }
        /// <summary>
        /// MecNames is the plural string counterpart of MecName. Each is stored separately.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "mec.names", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MecNames { get; set; }
        /// <summary>
        /// mnas forwards to MecNames. "mna" is MecName and "man" is MecarticleName, so these
        /// near-identical keys must be kept apart.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mnas", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string mnas { get { return MecNames; } set { MecNames = value; } }
        /// <summary>
        /// Meldungsstatus
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "message.status", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageStatus { get; set; }
        /// <summary>
        /// ms forwards to MessageStatus, a free string that the class does not check.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ms", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ms { get { return MessageStatus; } set { MessageStatus = value; } }
        /// <summary>
        /// MessageTarget is carried as text only; nothing in this class routes by it.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "message.target", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MessageTarget { get; set; }
        /// <summary>
        /// mt forwards to MessageTarget. "msgt" is the message type, a different field.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mt", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string mt { get { return MessageTarget; } set { MessageTarget = value; } }
        /// <summary>
        /// VatName goes with VatFactor by name only; the two are set independently.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "vat.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string VatName { get; set; }
        /// <summary>
        /// vna forwards to VatName. "vnam" is VarName, a different field that is one letter longer.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "vna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string vna { get { return VatName; } set { VatName = value; } }
        /// <summary>
        /// VatFactor is a double? and is passed through unchanged. This class applies it to no
        /// price.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "vat.factor", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? VatFactor { get; set; }
        /// <summary>
        /// vf forwards to VatFactor. A sender may use either key, and if both appear, the one later
        /// in the JSON text wins.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "vf", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? vf { get { return VatFactor; } set { VatFactor = value; } }
        /// <summary>
        /// FinanceVersion is an Int32? that is stored as sent. No versions are compared here.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.version", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? FinanceVersion { get; set; }
        /// <summary>
        /// fv forwards to FinanceVersion. It is separate from MecVersion ("mv"), ArticleVersion
        /// ("av") and PricelevelVersion ("plv").
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fv", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? fv { get { return FinanceVersion; } set { FinanceVersion = value; } }
        /// <summary>
        /// FinanceCategorytype is a string, kept apart from FinancetypeCategorytype ("ftct")
        /// further down.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.categorytype", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinanceCategorytype { get; set; }
        /// <summary>
        /// fc forwards to FinanceCategorytype. "fcf" is the clearing factor and "fcn" the category
        /// number, so these short keys must stay distinct.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fc", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string fc { get { return FinanceCategorytype; } set { FinanceCategorytype = value; } }
        /// <summary>
        /// FinanceCategoryname and FinancetypeCategoryname are two separate strings, one under a
        /// "finance." key and one under a "financetype." key.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.categoryname", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinanceCategoryname { get; set; }
        /// <summary>
        /// fcna forwards to FinanceCategoryname. A null value leaves out both
        /// "finance.categoryname" and "fcna".
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fcna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string fcna { get { return FinanceCategoryname; } set { FinanceCategoryname = value; } }
        /// <summary>
        /// FinanceCategorynumber is an Int32?, while the category type and name next to it are
        /// strings.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.categorynumber", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? FinanceCategorynumber { get; set; }
        /// <summary>
        /// fcn forwards to FinanceCategorynumber. It shares no storage with FinanceNumber ("fn").
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fcn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? fcn { get { return FinanceCategorynumber; } set { FinanceCategorynumber = value; } }
        /// <summary>
        /// FinanceCategoryIsactive is a bool?, separate from FinanceIsactive ("fia").
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.categoryisactive", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FinanceCategoryIsactive { get; set; }
        /// <summary>
        /// fcia forwards to FinanceCategoryIsactive. True, false and null are all distinct states,
        /// and only null is omitted.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fcia", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? fcia { get { return FinanceCategoryIsactive; } set { FinanceCategoryIsactive = value; } }
        /// <summary>
        /// FinanceExcname begins a finance set of exchange name, rate and balance. It mirrors the
        /// table and article sets but is stored separately.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.excname", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinanceExcname { get; set; }
        /// <summary>
        /// fexn forwards to FinanceExcname. It is independent of TableExcname ("texn").
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fexn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string fexn { get { return FinanceExcname; } set { FinanceExcname = value; } }
        /// <summary>
        /// FinanceExcrate is a double?, like the table and article rates. Nothing in this class
        /// multiplies by it.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.excrate", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FinanceExcrate { get; set; }
        /// <summary>
        /// fexr forwards to FinanceExcrate. "financetype.exchangerate" is a separate string field
        /// with no alias.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fexr", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? fexr { get { return FinanceExcrate; } set { FinanceExcrate = value; } }
        /// <summary>
        /// FinanceExcbalance holds whatever the sender supplies. It is not derived from
        /// FinanceBalance and FinanceExcrate.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.excbalance", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FinanceExcbalance { get; set; }
        /// <summary>
        /// fexb forwards to FinanceExcbalance, a double? that is omitted when null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fexb", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? fexb { get { return FinanceExcbalance; } set { FinanceExcbalance = value; } }
        /// <summary>
        /// MecName, in the singular and paired with the Int32? MecNumber, differs from MecNames,
        /// the plural string.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "mec.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MecName { get; set; }
        /// <summary>
        /// mna forwards to MecName. It is not SellerMecName, whose alias is "smna".
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string mna { get { return MecName; } set { MecName = value; } }
        /// <summary>
        /// MecNumber is an Int32?. It neither reads from nor writes to SellerMecNumber.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "mec.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? MecNumber { get; set; }
        /// <summary>
        /// mn forwards to MecNumber. "mns" is the plural string and "manu" the mec article number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? mn { get { return MecNumber; } set { MecNumber = value; } }
        /// <summary>
        /// MecgroupName is plain text, kept apart from MecName.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "mecgroup.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MecgroupName { get; set; }
        /// <summary>
        /// mgna forwards to MecgroupName. A null value omits both "mecgroup.name" and "mgna".
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mgna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string mgna { get { return MecgroupName; } set { MecgroupName = value; } }
        /// <summary>
        /// MecgroupNumber is an Int32?. No code here links a mec to its group through this number.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "mecgroup.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? MecgroupNumber { get; set; }
        /// <summary>
        /// mgn forwards to MecgroupNumber. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mgn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? mgn { get { return MecgroupNumber; } set { MecgroupNumber = value; } }
        /// <summary>
        /// MecgroupIsactive is a bool?, one of several separate isactive flags in this class.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "mecgroup.isactive", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? MecgroupIsactive { get; set; }
        /// <summary>
        /// The alias "Mgia" starts with a capital letter, unlike the other aliases. Newtonsoft.Json
        /// writes this exact casing.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "Mgia", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Mgia { get { return MecgroupIsactive; } set { MecgroupIsactive = value; } }
        /// <summary>
        /// MecIsactive is independent of MecgroupIsactive. Setting the group flag to false does not
        /// change this value.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "mec.isactive", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? MecIsactive { get; set; }
        /// <summary>
        /// mia forwards to MecIsactive. Ignore also skips nulls on reading, so
        /// {"mec.isactive":true,"mia":null} leaves the value true instead of clearing it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mia", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? mia { get { return MecIsactive; } set { MecIsactive = value; } }
        /// <summary>
        /// The JSON key "finance.Name" has a capital N. It is written with that casing, and only
        /// Newtonsoft.Json's case-insensitive fallback matches "finance.name" on reading.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.Name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinanceName { get; set; }
        /// <summary>
        /// fna forwards to FinanceName. Its lowercase key "fna" matches exactly, unlike the
        /// capitalised long key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string fna { get { return FinanceName; } set { FinanceName = value; } }
        /// <summary>
        /// FinanceNumber is an Int32?, separate from FinancetypeNumber ("ftn") and
        /// FinanceCategorynumber ("fcn").
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? FinanceNumber { get; set; }
        /// <summary>
        /// fn forwards to FinanceNumber. A null number is left out under both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? fn { get { return FinanceNumber; } set { FinanceNumber = value; } }
        /// <summary>
        /// SortorderName is a string that is stored here but never used to order anything.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "sortorder.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SortorderName { get; set; }
        /// <summary>
        /// sona forwards to SortorderName. "son" is the sort order number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "sona", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string sona { get { return SortorderName; } set { SortorderName = value; } }
        /// <summary>
        /// SortorderNumber is an Int32?. Nothing in this class sorts by it.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "sortorder.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? SortorderNumber { get; set; }
        /// <summary>
        /// son forwards to SortorderNumber. It is unrelated to CourseSortnbr ("cson").
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "son", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? son { get { return SortorderNumber; } set { SortorderNumber = value; } }
        /// <summary>
        /// MecColor is a free colour string with no format check.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "mec.color", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MecColor { get; set; }
        /// <summary>
        /// mcc forwards to MecColor. "mccc" is MecColorcode: the same prefix with one more letter.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mcc", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string mcc { get { return MecColor; } set { MecColor = value; } }
        /// <summary>
        /// MecColorcode is separate from MecColor. Setting one leaves the other unchanged.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "mec.colorcode", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MecColorcode { get; set; }
        /// <summary>
        /// mccc forwards to MecColorcode. A null value drops both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mccc", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string mccc { get { return MecColorcode; } set { MecColorcode = value; } }
        /// <summary>
        /// MecPriority is an Int32?. The class neither orders nor ranks anything by it.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "mec.priority", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? MecPriority { get; set; }
        /// <summary>
        /// mp forwards to MecPriority. It is distinct from ArticlePriority ("aprio") and
        /// TenderPriority ("tenpr").
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mp", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? mp { get { return MecPriority; } set { MecPriority = value; } }
        /// <summary>
        /// MecVersion is stored as sent and never incremented here.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "mec.version", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? MecVersion { get; set; }
        /// <summary>
        /// mv forwards to MecVersion. A missing key leaves it null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mv", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? mv { get { return MecVersion; } set { MecVersion = value; } }
        /// <summary>
        /// Artikelpreis
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.price", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ArticlePrice { get; set; }
        /// <summary>
        /// ap forwards to ArticlePrice, a single double?. ArticlePrices ("apr") just below is a
        /// nested JsonCourse object, not a number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ap", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ap { get { return ArticlePrice; } set { ArticlePrice = value; } }
        /// <summary>
        /// ArticlePrices is typed JsonCourse, so "article.prices" holds a nested object, not a
        /// number. It is left out entirely when null.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.prices", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JsonCourse ArticlePrices { get; set; }
        /// <summary>
        /// apr forwards to ArticlePrices and returns the same JsonCourse reference, so changes made
        /// through one name are seen through the other. By default serialization writes that object
        /// twice, once under each key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "apr", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JsonCourse apr { get { return ArticlePrices; } set { ArticlePrices = value; } }
        /// <summary>
        /// The tender lists are single strings, not arrays.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.tenders", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArticleTenders { get; set; }
        /// <summary>
        /// ate forwards to ArticleTenders. "at" is the article type and "atem" the mec tender
        /// string.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ate", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ate { get { return ArticleTenders; } set { ArticleTenders = value; } }
        /// <summary>
        /// ArticleTendersMec is a second tender string, kept apart from ArticleTenders.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.tendersmec", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArticleTendersMec { get; set; }
        /// <summary>
        /// atem forwards to ArticleTendersMec. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "atem", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string atem { get { return ArticleTendersMec; } set { ArticleTendersMec = value; } }
        /// <summary>
        /// ArticleShowTenders is a plain bool. It is always written, false by default, and a JSON
        /// null for it fails to deserialize.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.showtenders", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ArticleShowTenders { get; set; }
        /// <summary>
        /// The alias "ast" is also a plain bool and is always written, even though
        /// NullValueHandling.Ignore is set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ast", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ast { get { return ArticleShowTenders; } set { ArticleShowTenders = value; } }
        /// <summary>
        /// Artikeltyp: 1=Normal 2=Gutschein,3=Service,4=Pfand,5=Kreditkarte,6=Tip,7=Wechselgeld
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.type", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArticleType { get; set; }
        /// <summary>
        /// at forwards to ArticleType, a string. The codes 1 to 7 from its summary arrive as text,
        /// for example "2", and are not mapped to anything here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "at", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string at { get { return ArticleType; } set { ArticleType = value; } }
        /// <summary>
        /// Priorität in der an der Speisekarte angezeigt wird
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.priority", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? ArticlePriority { get; set; }
        /// <summary>
        /// aprio forwards to ArticlePriority. The class does not sort articles by it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "aprio", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? aprio { get { return ArticlePriority; } set { ArticlePriority = value; } }
        /// <summary>
        /// Aterikel HintergrundFarbe falls ein Artikel Farbig angezeigt werden soll
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.color", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ArticleColor { get; set; }
        /// <summary>
        /// aco forwards to ArticleColor, a free string with no format check.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "aco", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string aco { get { return ArticleColor; } set { ArticleColor = value; } }
        /// <summary>
        /// Aterikel PLUnumber fals ein Kassensystem die so verwaltet
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.plunumber", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? ArticlePlunumber { get; set; }
        /// <summary>
        /// aplu forwards to ArticlePlunumber, an Int32?. It is separate from ArticleNumber ("an").
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "aplu", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? aplu { get { return ArticlePlunumber; } set { ArticlePlunumber = value; } }
        /// <summary>
        /// Menge die der Gast auf dem Tisch hat
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.quantity", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ArticleQuantity { get; set; }
        /// <summary>
        /// aq forwards to ArticleQuantity. It is a double?, unlike the Int32? ArticleCount, so
        /// fractional values such as 1.5 fit.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "aq", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? aq { get { return ArticleQuantity; } set { ArticleQuantity = value; } }
        /// <summary>
        /// falls MengenWarnung aktiv ist wird alters eine  Warnung geworfen falls die Menge überschritten wird
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.quantitywarning", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? ArticleQuantityWarning { get; set; }
        /// <summary>
        /// aqw forwards to ArticleQuantityWarning. Nothing is compared here, so a quantity of 5
        /// against a warning value of 3 raises no warning in this class.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "aqw", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? aqw { get { return ArticleQuantityWarning; } set { ArticleQuantityWarning = value; } }
        /// <summary>
        /// Variabler Artikelpreis beim Kassensysteme
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.openprice", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ArticleOpenPrice { get; set; }
        /// <summary>
        /// aop forwards to ArticleOpenPrice. Null and false are distinct states.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "aop", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? aop { get { return ArticleOpenPrice; } set { ArticleOpenPrice = value; } }
        /// <summary>
        /// Artikelversion
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "article.version", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? ArticleVersion { get; set; }
        /// <summary>
        /// av forwards to ArticleVersion. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "av", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? av { get { return ArticleVersion; } set { ArticleVersion = value; } }
        /// <summary>
        /// TenderName begins the tender group of name, number, price, priority and colour. Each of
        /// these is an independent property.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "tender.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TenderName { get; set; }
        /// <summary>
        /// tenna forwards to TenderName. All tender aliases start with "ten", which on its own is
        /// the terminal number key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tenna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string tenna { get { return TenderName; } set { TenderName = value; } }
        /// <summary>
        /// TenderNumber is an Int32?, separate from TerminalNumber even though its alias shares the
        /// "ten" prefix.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "tender.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? TenderNumber { get; set; }
        /// <summary>
        /// tenn forwards to TenderNumber. "ten" alone fills TerminalNumber.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tenn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? tenn { get { return TenderNumber; } set { TenderNumber = value; } }
        /// <summary>
        /// TenderPrice is a double? that the class neither totals nor rounds.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "tender.price", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TenderPrice { get; set; }
        /// <summary>
        /// tenp forwards to TenderPrice. "tenpr" is the tender priority, one letter longer.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tenp", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? tenp { get { return TenderPrice; } set { TenderPrice = value; } }
        /// <summary>
        /// TenderPriority is an Int32? stored as sent.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "tender.priority", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? TenderPriority { get; set; }
        /// <summary>
        /// tenpr forwards to TenderPriority. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tenpr", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? tenpr { get { return TenderPriority; } set { TenderPriority = value; } }
        /// <summary>
        /// TenderColor is a free string with no format check.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "tender.color", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TenderColor { get; set; }
        /// <summary>
        /// tencol forwards to TenderColor. An empty string is still written, since only null is
        /// skipped.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tencol", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string tencol { get { return TenderColor; } set { TenderColor = value; } }
        /// <summary>
        /// FunctionNumber is a string, unlike most other "number" fields in this class.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "function.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FunctionNumber { get; set; }
        /// <summary>
        /// fun forwards to FunctionNumber. A number sent as "05" keeps its leading zero because the
        /// type is string.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fun", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string fun { get { return FunctionNumber; } set { FunctionNumber = value; } }
        /// <summary>
        /// FunctionName is a string stored independently of FunctionNumber.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "function.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FunctionName { get; set; }
        /// <summary>
        /// funa forwards to FunctionName. A null value leaves out both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "funa", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string funa { get { return FunctionName; } set { FunctionName = value; } }
        /// <summary>
        /// Tableopen is an Int32?, not a bool. Its value is passed through as sent.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "tableopen", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? Tableopen { get; set; }
        /// <summary>
        /// top forwards to Tableopen. "top" and "tot" (TableOrderType) differ by one letter.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "top", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? top { get { return Tableopen; } set { Tableopen = value; } }
        /// <summary>
        /// BillNumber is an Int32?, whereas DocumentNumber is a string. The two are not linked.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "bill.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? BillNumber { get; set; }
        /// <summary>
        /// bn forwards to BillNumber. "bna" is the bill name.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "bn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? bn { get { return BillNumber; } set { BillNumber = value; } }
        /// <summary>
        /// BillName is plain text, set separately from BillNumber.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "bill.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BillName { get; set; }
        /// <summary>
        /// bna forwards to BillName. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "bna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string bna { get { return BillName; } set { BillName = value; } }
        /// <summary>
        /// FinancetypeName is a string, separate from FinanceName ("finance.Name"/"fna").
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "financetype.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinancetypeName { get; set; }
        /// <summary>
        /// ftna forwards to FinancetypeName. All financetype aliases but "tfcna" start with "ft".
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ftna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ftna { get { return FinancetypeName; } set { FinancetypeName = value; } }
        /// <summary>
        /// FinancetypeExchangerate and FinancetypeExchangebalance have no alias. They travel only
        /// under their long names and are strings, unlike the double? rate and balance of table,
        /// article and finance.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "financetype.exchangerate", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinancetypeExchangerate { get; set; }
        /// <summary>
        /// A balance sent as "12.50" is stored as exactly that text, so nothing is rounded or
        /// parsed before it is written back.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "financetype.exchangebalance", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinancetypeExchangebalance { get; set; }
        /// <summary>
        /// FinancetypeNumber is an Int32?, while the exchange rate and balance next to it are
        /// strings.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "financetype.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? FinancetypeNumber { get; set; }
        /// <summary>
        /// ftn forwards to FinancetypeNumber. "fn" is FinanceNumber.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ftn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? ftn { get { return FinancetypeNumber; } set { FinancetypeNumber = value; } }
        /// <summary>
        /// FinancetypeCategorytype is a string, separate from FinanceCategorytype ("fc").
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "financetype.categorytype", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinancetypeCategorytype { get; set; }
        /// <summary>
        /// ftct forwards to FinancetypeCategorytype. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ftct", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ftct { get { return FinancetypeCategorytype; } set { FinancetypeCategorytype = value; } }
        /// <summary>
        /// FinancetypeCategoryname is the financetype counterpart of FinanceCategoryname. The two
        /// are stored independently.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "financetype.categoryname", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinancetypeCategoryname { get; set; }
        /// <summary>
        /// The alias for the financetype category name is "tfcna", not "ftcna". Receivers must
        /// match that exact key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tfcna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string tfcna { get { return FinancetypeCategoryname; } set { FinancetypeCategoryname = value; } }
        /// <summary>
        /// FinancetypeCategorynumber is an Int32?, independent of FinanceCategorynumber.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "financetype.categorynumber", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? FinancetypeCategorynumber { get; set; }
        /// <summary>
        /// ftcn forwards to FinancetypeCategorynumber. A missing key leaves it null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ftcn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? ftcn { get { return FinancetypeCategorynumber; } set { FinancetypeCategorynumber = value; } }
        /// <summary>
        /// benötigte Addinfos (finance_infotype)
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "financetype.addinforequired", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinancetypeAddinforequired { get; set; }
        /// <summary>
        /// fta forwards to FinancetypeAddinforequired, which is kept as a string. "fa" is the
        /// finance counterpart.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fta", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string fta { get { return FinancetypeAddinforequired; } set { FinancetypeAddinforequired = value; } }
        /// <summary>
        /// benötigte KundenNr (Gästenummer ist dann im Guest_Finance_Password)
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "financetype.idrequired", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinancetypeIdrequired { get; set; }
        /// <summary>
        /// ftid forwards to FinancetypeIdrequired, a string rather than a bool. Its content is
        /// whatever the sender writes, such as "1" or "true".
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ftid", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ftid { get { return FinancetypeIdrequired; } set { FinancetypeIdrequired = value; } }
        /// <summary>
        /// benötigte Addinfos (finance_infotype)
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.addinforequired", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinanceAddinforequired { get; set; }
        /// <summary>
        /// fa forwards to FinanceAddinforequired. Its summary matches the financetype one, but the
        /// two are separate properties under separate keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fa", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string fa { get { return FinanceAddinforequired; } set { FinanceAddinforequired = value; } }
        /// <summary>
        /// benötigte KundenNr (Gästenummer ist dann im Guest_Finance_Password)
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.idrequired", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinanceIdrequired { get; set; }
        /// <summary>
        /// fid forwards to FinanceIdrequired. "ftid" is the financetype counterpart and "gid" the
        /// guest id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fid", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string fid { get { return FinanceIdrequired; } set { FinanceIdrequired = value; } }
        /// <summary>
        /// The top-level "number" and "name" keys, with the one-letter aliases "nu" and "n", are
        /// generic. They are unrelated to any of the dotted number and name fields.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? Number { get; set; }
        /// <summary>
        /// nu forwards to Number. "n" belongs to Name, so these two short keys must not be swapped.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "nu", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? nu { get { return Number; } set { Number = value; } }
        /// <summary>
        /// The financial service provider fields form their own group under "finance." keys:
        /// number, name, name type and voucher flag.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.financialserviceprovidernumber", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? FinanceFinancialserviceprovidernumber { get; set; }
        /// <summary>
        /// ffsp forwards to FinanceFinancialserviceprovidernumber, an Int32?. A missing key leaves
        /// it null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ffsp", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? ffsp { get { return FinanceFinancialserviceprovidernumber; } set { FinanceFinancialserviceprovidernumber = value; } }
        /// <summary>
        /// FinanceFinancialserviceprovidername is a string, separate from FinanceName.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.financialserviceprovidername", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinanceFinancialserviceprovidername { get; set; }
        /// <summary>
        /// ffspna forwards to FinanceFinancialserviceprovidername. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ffspna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ffspna { get { return FinanceFinancialserviceprovidername; } set { FinanceFinancialserviceprovidername = value; } }
        /// <summary>
        /// FinanceFinancialserviceprovidernametype is a free string. No fixed set of values is
        /// checked here.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.financialserviceprovidernametype", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FinanceFinancialserviceprovidernametype { get; set; }
        /// <summary>
        /// ffspnat forwards to FinanceFinancialserviceprovidernametype. It differs from "ffspna"
        /// only by the final letter.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ffspnat", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ffspnat { get { return FinanceFinancialserviceprovidernametype; } set { FinanceFinancialserviceprovidernametype = value; } }
        /// <summary>
        /// FinanceFinancialserviceproviderisvoucher is a bool?. Null is omitted, while false is
        /// written.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.financialserviceproviderisvoucher", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FinanceFinancialserviceproviderisvoucher { get; set; }
        /// <summary>
        /// ffiv forwards to FinanceFinancialserviceproviderisvoucher. Its key does not share the
        /// "ffsp" prefix of the other provider aliases.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ffiv", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ffiv { get { return FinanceFinancialserviceproviderisvoucher; } set { FinanceFinancialserviceproviderisvoucher = value; } }
        /// <summary>
        /// für Abstimmung in FiBu Umsätze auf skontierfähige Finanzarten wie Bar oder EC Cash skontierfähige Finanzarten laufen dann über Konto Umbuchung
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.clearingfactor", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? FinanceClearingfactor { get; set; }
        /// <summary>
        /// fcf forwards to FinanceClearingfactor, an Int32?. The type cannot hold a fractional
        /// factor such as 0.5.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fcf", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? fcf { get { return FinanceClearingfactor; } set { FinanceClearingfactor = value; } }
        /// <summary>
        /// FinanceIsactive is a bool?, independent of FinanceCategoryIsactive.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.isactive", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FinanceIsactive { get; set; }
        /// <summary>
        /// fia forwards to FinanceIsactive. "pia" is the price-level flag.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fia", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? fia { get { return FinanceIsactive; } set { FinanceIsactive = value; } }
        /// <summary>
        /// PricelevelVersion is an Int32? stored as sent.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "pricelevel.version", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? PricelevelVersion { get; set; }
        /// <summary>
        /// plv forwards to PricelevelVersion. A missing key leaves it null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "plv", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? plv { get { return PricelevelVersion; } set { PricelevelVersion = value; } }
        /// <summary>
        /// Name uses the bare key "name". A dotted key such as "article.name" never fills it.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
        /// <summary>
        /// n forwards to Name. Example: {"n":"Bar"} sets Name, and the object then serializes with
        /// both "name":"Bar" and "n":"Bar".
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "n", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string n { get { return Name; } set { Name = value; } }
        /// <summary>
        /// PricelevelIsactive is a bool?, separate from the other isactive flags.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "pricelevel.isactive", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? PricelevelIsactive { get; set; }
        /// <summary>
        /// pia forwards to PricelevelIsactive. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "pia", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? pia { get { return PricelevelIsactive; } set { PricelevelIsactive = value; } }
        /// <summary>
        /// ReasonNumber is an Int32? that goes with ReasonName. Neither is looked up from the
        /// other.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "reason.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? ReasonNumber { get; set; }
        /// <summary>
        /// rn forwards to ReasonNumber. "rna" is the reason name.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "rn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? rn { get { return ReasonNumber; } set { ReasonNumber = value; } }
        /// <summary>
        /// ReasonName is plain text, set apart from ReasonNumber.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "reason.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReasonName { get; set; }
        /// <summary>
        /// rna forwards to ReasonName. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "rna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string rna { get { return ReasonName; } set { ReasonName = value; } }
        /// <summary>
        /// GuestRoom is a string, so a room such as "12B" fits.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "guest.room", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GuestRoom { get; set; }
        /// <summary>
        /// gr forwards to GuestRoom. A null room is left out under both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "gr", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string gr { get { return GuestRoom; } set { GuestRoom = value; } }
        /// <summary>
        /// GuestName is separate from GuestNumber and TischGastNummer and is not derived from
        /// either.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "guest.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GuestName { get; set; }
        /// <summary>
        /// gna forwards to GuestName. If both "guest.name" and "gna" arrive, the later one in the
        /// JSON text wins.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "gna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string gna { get { return GuestName; } set { GuestName = value; } }
        /// <summary>
        /// GuestNumber is a string, while GuestId just below is an Int32?. The two are independent.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "guest.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GuestNumber { get; set; }
        /// <summary>
        /// gn forwards to GuestNumber. Leading zeros, as in "0042", are kept.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "gn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string gn { get { return GuestNumber; } set { GuestNumber = value; } }
        /// <summary>
        /// GuestId is an Int32?, distinct from the top-level Id ("id"), which has no alias.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "guest.id", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? GuestId { get; set; }
        /// <summary>
        /// gid forwards to GuestId. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "gid", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? gid { get { return GuestId; } set { GuestId = value; } }
        /// <summary>
        /// Kreditsumme/Überziehungslimit/Prepaid Guthaben
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "balance", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Balance { get; set; }
        /// <summary>
        /// b forwards to Balance, the top-level double?. It shares no storage with TableBalance,
        /// ArticleBalance or FinanceBalance.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "b", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? b { get { return Balance; } set { Balance = value; } }
        /// <summary>
        /// BookDate, BookTime and Businessdate are strings, so no date format is checked here,
        /// unlike the DateTime? table fields.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "book.date", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookDate { get; set; }
        /// <summary>
        /// bd forwards to BookDate. The date text is stored exactly as sent, without parsing.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "bd", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string bd { get { return BookDate; } set { BookDate = value; } }
        /// <summary>
        /// BookTime is a separate string from BookDate. The class does not join them into one
        /// timestamp.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "book.time", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookTime { get; set; }
        /// <summary>
        /// bt forwards to BookTime. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "bt", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string bt { get { return BookTime; } set { BookTime = value; } }
        /// <summary>
        /// Arbeitsdatum
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "businessdate", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Businessdate { get; set; }
        /// <summary>
        /// bud forwards to Businessdate. It is separate from OrganizationBusinessdate
        /// ("organization.businessdate"/"obd").
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "bud", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string bud { get { return Businessdate; } set { Businessdate = value; } }
        /// <summary>
        /// Zcount (Int32?, "zcount"/"z") and MessageZCount (string, "message.zcount"/"msgz") are
        /// separate fields.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "zcount", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? Zcount { get; set; }
        /// <summary>
        /// z forwards to Zcount. A JSON null under "z" is skipped on reading, so it cannot clear a
        /// value that "zcount" set earlier in the same text.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "z", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? z { get { return Zcount; } set { Zcount = value; } }
        /// <summary>
        /// The alias "c" is a single letter and is easy to clash with. Each alias must stay unique
        /// across the whole class.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "count", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? Count { get; set; }
        /// <summary>
        /// c forwards to Count. Newtonsoft.Json refuses a contract in which two members share one
        /// JSON name, so a second member named "c" would make this class fail to serialize.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "c", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? c { get { return Count; } set { Count = value; } }
        /// <summary>
        /// MasterwaiterName is separate from WaiterName. No code here links a waiter to a master
        /// waiter.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "masterwaiter.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MasterwaiterName { get; set; }
        /// <summary>
        /// mwna forwards to MasterwaiterName. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mwna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string mwna { get { return MasterwaiterName; } set { MasterwaiterName = value; } }
        /// <summary>
        /// MasterwaiterNumber is an Int32?, independent of WaiterNumber.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "masterwaiter.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? MasterwaiterNumber { get; set; }
        /// <summary>
        /// mwn forwards to MasterwaiterNumber. "wn" is the plain waiter number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "mwn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? mwn { get { return MasterwaiterNumber; } set { MasterwaiterNumber = value; } }
        /// <summary>
        /// (interne) Tableid egal ob zahlender Tisch oder nicht entweder Tisch ID im Kassensystem oder bei verbundenen Tischen original Tischnummer.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "table.id", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? TableId { get; set; }
        /// <summary>
        /// Tid forwards to TableId. The alias starts with a capital T and is written that way, so a
        /// reader that expects "tid" relies on a case-insensitive match.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "Tid", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? Tid { get { return TableId; } set { TableId = value; } }
        /// <summary>
        /// SortorderIsactive is a bool?, separate from the other isactive flags.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "sortorder.isactive", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? SortorderIsactive { get; set; }
        /// <summary>
        /// soia forwards to SortorderIsactive. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "soia", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? soia { get { return SortorderIsactive; } set { SortorderIsactive = value; } }
        /// <summary>
        /// WaiterIsactive is a bool?. It uses the same "waiter." key prefix as WaiterNumber and
        /// WaiterName, though it is declared apart from them.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "waiter.isactive", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? WaiterIsactive { get; set; }
        /// <summary>
        /// wia forwards to WaiterIsactive. "mia" and "Mgia" are the mec and mecgroup flags.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "wia", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? wia { get { return WaiterIsactive; } set { WaiterIsactive = value; } }
        /// <summary>
        /// FinanceBalance is a double?. It is not derived from FinanceExcbalance or from any rate.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "finance.balance", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? FinanceBalance { get; set; }
        /// <summary>
        /// fba forwards to FinanceBalance. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "fba", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? fba { get { return FinanceBalance; } set { FinanceBalance = value; } }
        /// <summary>
        /// BookCategory is a string stored as sent.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "book.category", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BookCategory { get; set; }
        /// <summary>
        /// bc forwards to BookCategory. "bd" and "bt" are the book date and book time.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "bc", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string bc { get { return BookCategory; } set { BookCategory = value; } }
        /// <summary>
        /// Menüangebotsnummer
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "course.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? CourseNumber { get; set; }
        /// <summary>
        /// cn forwards to CourseNumber. "c" is the generic Count and "cna" the course name.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? cn { get { return CourseNumber; } set { CourseNumber = value; } }
        /// <summary>
        /// Menüangebotsname
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "course.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CourseName { get; set; }
        /// <summary>
        /// cna forwards to CourseName. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string cna { get { return CourseName; } set { CourseName = value; } }
        /// <summary>
        /// CourseSortnbr is an Int32?. The class stores it without sorting by it.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "course.sortnbr", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? CourseSortnbr { get; set; }
        /// <summary>
        /// cson forwards to CourseSortnbr. It is unrelated to SortorderNumber ("son").
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cson", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? cson { get { return CourseSortnbr; } set { CourseSortnbr = value; } }
        /// <summary>
        /// CourseIncluded is an Int32?, not a bool, so any integer the sender chooses is kept.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "course.included", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? CourseIncluded { get; set; }
        /// <summary>
        /// cinc forwards to CourseIncluded. A missing key leaves it null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cinc", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? cinc { get { return CourseIncluded; } set { CourseIncluded = value; } }
        /// <summary>
        /// CourseMaxcount and CourseMincount are independent. The class does not check that the
        /// minimum is at most the maximum, so a minimum of 5 with a maximum of 2 is accepted.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "course.maxcount", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? CourseMaxcount { get; set; }
        /// <summary>
        /// cmax forwards to CourseMaxcount. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cmax", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? cmax { get { return CourseMaxcount; } set { CourseMaxcount = value; } }
        /// <summary>
        /// CourseMincount is an Int32?. A missing key leaves it null, not 0.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "course.mincount", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? CourseMincount { get; set; }
        /// <summary>
        /// cmin forwards to CourseMincount. "cmax" is the maximum, and the two keys differ only in
        /// their last three letters.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cmin", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? cmin { get { return CourseMincount; } set { CourseMincount = value; } }
        /// <summary>
        /// CourseOptions is a nested JsonCourse object. It is omitted entirely when null.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "course.options", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JsonCourse CourseOptions { get; set; }
        /// <summary>
        /// cos forwards to CourseOptions and returns the same JsonCourse reference. By default the
        /// nested object is written under both "course.options" and "cos".
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cos", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JsonCourse cos { get { return CourseOptions; } set { CourseOptions = value; } }
        /// <summary>
        /// OptionType is a free string. No fixed set of values is checked here.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "option.type", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OptionType { get; set; }
        /// <summary>
        /// ot forwards to OptionType. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ot", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ot { get { return OptionType; } set { OptionType = value; } }
        /// <summary>
        /// OptionAcquire is a bool?. Null and false are distinct states.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "option.acquire", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? OptionAcquire { get; set; }
        /// <summary>
        /// oa forwards to OptionAcquire. Only null is left out of the output; false is written.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "oa", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? oa { get { return OptionAcquire; } set { OptionAcquire = value; } }
        /// <summary>
        /// OptionName is plain text, kept apart from CourseName.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "option.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OptionName { get; set; }
        /// <summary>
        /// opna forwards to OptionName. "opr" is the option price and "optn" the option number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "opna", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string opna { get { return OptionName; } set { OptionName = value; } }
        /// <summary>
        /// OptionDefault is an Int32?, not a bool, and its value is passed through unchanged.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "option.default", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? OptionDefault { get; set; }
        /// <summary>
        /// od forwards to OptionDefault. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "od", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? od { get { return OptionDefault; } set { OptionDefault = value; } }
        /// <summary>
        /// OptionPrice is a double? that the class does not add to ArticlePrice or to any total.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "option.price", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? OptionPrice { get; set; }
        /// <summary>
        /// opr forwards to OptionPrice. A missing key leaves it null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "opr", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? opr { get { return OptionPrice; } set { OptionPrice = value; } }
        /// <summary>
        /// OptionCourse is an Int32?. No code here ties it to CourseNumber.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "option.course", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? OptionCourse { get; set; }
        /// <summary>
        /// oco forwards to OptionCourse. "ocou" is OptionCount.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "oco", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? oco { get { return OptionCourse; } set { OptionCourse = value; } }
        /// <summary>
        /// Option nummer
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "option.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? OptionNumber { get; set; }
        /// <summary>
        /// optn forwards to OptionNumber. It is separate from the generic Number ("nu").
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "optn", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? optn { get { return OptionNumber; } set { OptionNumber = value; } }
        /// <summary>
        /// Id has no JsonLongName and no alias. "id" is its only JSON name.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "id", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? Id { get; set; }
        /// <summary>
        /// OptionCount is an Int32?, independent of CourseMaxcount and CourseMincount.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "option.count", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? OptionCount { get; set; }
        /// <summary>
        /// ocou forwards to OptionCount. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "ocou", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? ocou { get { return OptionCount; } set { OptionCount = value; } }
        /// <summary>
        /// OptionsMecArticles is another nested JsonCourse. The C# name is plural, but the keys are
        /// "option.mecarticles" and "oma".
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "option.mecarticles", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JsonCourse OptionsMecArticles { get; set; }
        /// <summary>
        /// oma forwards to OptionsMecArticles. As with the other JsonCourse aliases, both keys
        /// refer to one object.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "oma", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public JsonCourse oma { get { return OptionsMecArticles; } set { OptionsMecArticles = value; } }
        /// <summary>
        /// MecarticleName is separate from ArticleName and MecName.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "mecarticle.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MecarticleName { get; set; }
        /// <summary>
        /// man forwards to MecarticleName. "mna" is MecName: the same letters in a different order.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "man", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string man { get { return MecarticleName; } set { MecarticleName = value; } }
        /// <summary>
        /// MecarticleNumber is an Int32?, separate from ArticleNumber.
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "mecarticle.number", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? MecarticleNumber { get; set; }
        /// <summary>
        /// manu forwards to MecarticleNumber. A missing key leaves it null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "manu", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? manu { get { return MecarticleNumber; } set { MecarticleNumber = value; } }
        /// <summary>
        /// Aktion die der Gast als letztes am Terminal getätigt hat
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "var.action", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string VarAction { get; set; }
        /// <summary>
        /// va forwards to VarAction, a free string. A null value omits both keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "va", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string va { get { return VarAction; } set { VarAction = value; } }
        /// <summary>
        /// username eingelogt im Kassensystem
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "var.name", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string VarName { get; set; }
        /// <summary>
        /// vnam forwards to VarName. "vna" is VatName.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "vnam", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string vnam { get { return VarName; } set { VarName = value; } }
        /// <summary>
        /// falls vorhanden Tischgastnummer
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "Tabledata.guestnr", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? TischGastNummer { get; set; }
        /// <summary>
        /// tgnr forwards to TischGastNummer. Its long key "Tabledata.guestnr" begins with a capital
        /// T, unlike the other "tabledata." keys, and is written with that casing.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "tgnr", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Int32? tgnr { get { return TischGastNummer; } set { TischGastNummer = value; } }
        /// <summary>
        /// Quick-Response Code
        /// </summary>
        [JsonLongName] 
        [Newtonsoft.Json.JsonProperty(PropertyName = "qrl", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QRCode { get; set; }
        /// <summary>
        /// qr forwards to QRCode, whose long key is the undotted "qrl". The two keys differ by one
        /// letter, but either one fills the same property.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "qr", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string qr { get { return QRCode; } set { QRCode = value; } }

    }
}
