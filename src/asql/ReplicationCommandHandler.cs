/*
 * Handles replication for one peripheral device. It resolves the device, checks that it is active
 * and parses the payload. It then loads every stored property of that device and either writes the
 * payload's children into them or appends them to the payload for export. RmiCommandHandler also
 * calls Device and Decode, so their rules hold for both handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using NLog;
using quaridex.AmadeusCode;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;

namespace quaridex.asql
{
    /// <summary>
    /// REPLICATION device XML xml: a peripheral device (number or name) replicates its key/value
    /// properties. An XML element with children imports them (one property per child, created or
    /// replaced); an empty element exports all properties of the device as children of it.
    /// </summary>
    internal sealed class ReplicationCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly ReplicationCommandHandler _instance = new ReplicationCommandHandler();
        private ReplicationCommandHandler() { }
        public static ReplicationCommandHandler getInstance() { return _instance; }

        public List<Result> handleCommand(Command command)
        {
            DebugUtil.Debug_Command("ReplicationCommandHandler()", command);
            PeripheralEquipmentDeviceDTO device = Device(command.id);
            if (device == null)
                return Fail(command, CodeDefinition.REPLICATION_INVALID_AUTH, Code.NOTALLOWED);
            // Only an IsActive of exactly "Y" counts as active; an unknown device and an inactive
            // one get different codes.
            if (!"Y".Equals(device.IsActive))
                return Fail(command, CodeDefinition.REPLICATION_NO_PERMISSION, Code.NOTALLOWED);
            XElement xml;
            try
            {
                // A missing parameters map or xml key and text that is not XML all land in the
                // catch below and fail as INVALID_INPUT.
                xml = XElement.Parse(Decode((string)command.parameters["xml"]));
            }
            catch (Exception e)
            {
                logger.Warn(e.Message);
                return Fail(command, CodeDefinition.REPLICATION_UNKNOWN_FAILURE, Code.INVALID_INPUT);
            }
            // All stored properties of the device are read once, before any import writes.
            List<ReplicationDTO> stored = ReplicationDAO.GetInstance().ReadAll().Where(r => r.PeripheralequipmentdeviceId == device.Id).ToList();
            Result result;
            if (xml.HasElements)
            {
                foreach (XElement e in xml.Elements())
                {
                    // Children match stored properties by local name; for a key already stored,
                    // repeated children update the same record, so the last value wins. New
                    // records take the organisation id from orga.GetOrgNumberNegative().
                    ReplicationDTO r = stored.FirstOrDefault(s => s.Keyname == e.Name.LocalName)
                        ?? new ReplicationDTO { OrganizationId = orga.GetOrgNumberNegative(), PeripheralequipmentdeviceId = device.Id, Keyname = e.Name.LocalName };
                    r.Property = e.Value;
                    ReplicationDAO.GetInstance().CreateUpdate(r);
                }
                // The count is of children sent, including those whose value did not change.
                result = CheckRights.GetResult(command, CodeDefinition.REPLICATION_IMPORT_OKAY, Severity.INFO, Code.SUCCESS, null, new object[] { xml.Elements().Count() });
                result.amadeusMessage = xml.Elements().Count().ToString();
            }
            else
            {
                // The export reuses the element the device sent, e.g. <props/> comes back as
                // <props><a>1</a><b>2</b></props>, with keys in name order.
                xml.Add(stored.OrderBy(r => r.Keyname).Select(r => new XElement(r.Keyname, r.Property)));
                result = CheckRights.GetResult(command, CodeDefinition.REPLICATION_EXPORT_OKAY, Severity.INFO, Code.SUCCESS, null, new object[] { xml.ToString(SaveOptions.DisableFormatting) });
                result.amadeusMessage = xml.ToString(SaveOptions.DisableFormatting);
            }
            return new List<Result> { result };
        }

        /// <summary>The peripheral device with that number or name, or null.</summary>
        internal static PeripheralEquipmentDeviceDTO Device(string id)
        {
            // Matches the id against each device's number as text or its name, exactly and
            // case-sensitively; the first hit wins.
            return string.IsNullOrEmpty(id) ? null
                : PeripheralEquipmentDeviceDAO.GetInstance().ReadAllWithoutZero().FirstOrDefault(d => id.Equals(d.Number.ToString()) || id.Equals(d.Name));
        }

        /// <summary>The payload is one word of the command: XML sent as Base64, or plain text.</summary>
        internal static string Decode(string text)
        {
            // Any text that is valid Base64 is decoded, so plain text passes through only when the
            // decoder rejects it, e.g. any XML, since '<' is not a Base64 character.
            try { return Encoding.UTF8.GetString(Convert.FromBase64String(text)); }
            catch (FormatException) { return text; }
        }

        private static List<Result> Fail(Command command, CodeDefinition code, Code c)
        {
            return new List<Result> { CheckRights.GetResult(command, code, Severity.FAIL, c, null, new object[] { command.id }) };
        }
    }
}
