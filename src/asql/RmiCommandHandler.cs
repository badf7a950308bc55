/*
 * Handles interface commands on a peripheral device. It resolves the device and turns the optional
 * XML payload into a name-to-value map. It then either stores that map as the device's parameter
 * string, or merges it with the stored parameters and calls the hotel interface's TestConnection.
 * Device lookup and payload decoding come from ReplicationCommandHandler. Failures carry the
 * command id as data and the detail as message, which Fail turns from null into an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using NLog;
using quaridex.AmadeusCode;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using quaridex.HelperClasses;
using quaridex.interfaces;
using quaridex.interfaces.hotels.file.impl;

namespace quaridex.asql
{
    /// <summary>
    /// INTERFACE commands on a peripheral device (number or name). SIP dev TYPE t FILE f XML x sets
    /// its type (number or software type) and parameters: the XML's children and file=f, as
    /// k=v,... (the form FinanceCoordinator reads);
    /// RMI dev XML x invokes its interface with the stored parameters and the XML's children and
    /// reports the interface's answer. Hotel devices are served by the file hotel interface.
    /// </summary>
    internal sealed class RmiCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly RmiCommandHandler _instance = new RmiCommandHandler();
        private RmiCommandHandler() { }
        public static RmiCommandHandler getInstance() { return _instance; }

        public List<Result> handleCommand(Command command)
        {
            DebugUtil.Debug_Command("RmiCommandHandler()", command);
            PeripheralEquipmentDeviceDTO device = ReplicationCommandHandler.Device(command.id);
            if (device == null)
                return Fail(command, Code.INVALID_INPUT, command.id);
            Dictionary<string, object> param;
            try
            {
                // A payload with two children of the same name throws in ToDictionary and, like
                // malformed XML, fails with the exception's message.
                param = string.IsNullOrEmpty(command.xmlData) ? new Dictionary<string, object>()
                    : XElement.Parse(ReplicationCommandHandler.Decode(command.xmlData)).Elements().ToDictionary(e => e.Name.LocalName, e => (object)e.Value);
            }
            catch (Exception e)
            {
                return Fail(command, Code.INVALID_INPUT, e.Message);
            }
            switch (command.action)
            {
                case Actions.SET:
                    string type = command.parameters != null && command.parameters.ContainsKey("type") ? (string)command.parameters["type"] : null;
                    // The type matches a software type ignoring case or a type number as exact
                    // text; with no type parameter nothing matches, which also covers a null
                    // parameters map before its use below.
                    PeripheralEquipmentTypeDTO ptype = PeripheralEquipmentTypeDAO.GetInstance().ReadAll()
                        .FirstOrDefault(t => type != null && (type.Equals(t.Swtype, StringComparison.OrdinalIgnoreCase) || type == t.Number.ToString()));
                    if (ptype == null)
                        return Fail(command, Code.INVALID_INPUT, type);
                    device.PeripheralequipmentdevicetypeId = ptype.Id;
                    if (command.parameters.ContainsKey("file")) param["file"] = command.parameters["file"];
                    // The new string replaces the old one and holds only this payload plus file,
                    // e.g. children <a>1</a><b>2</b> with FILE x give a=1, b=2 and file=x joined
                    // by commas.
                    device.Parameters = string.Join(",", param.Select(p => p.Key + "=" + p.Value));
                    PeripheralEquipmentDeviceDAO.GetInstance().CreateUpdate(device);
                    return Ok(command, device, device.Parameters);
                case Actions.INVOKE:
                    // Only INVOKE requires an active device; SET works on inactive ones too.
                    if (!"Y".Equals(device.IsActive))
                        return Fail(command, Code.NOTALLOWED, command.id);
                    string swtype = PeripheralEquipmentTypeDAO.GetInstance().ReadById(device.PeripheralequipmentdevicetypeId)?.Swtype;
                    // Only the hotel interface has an implementation here.
                    if (!SoftwareInterfaceType.HOTEL.ToString().Equals(swtype))
                        return Fail(command, Code.NOTPOSSIBLE, swtype);
                    // Stored parameters only fill keys the payload lacks, so a child in the XML
                    // overrides the stored value for this call without changing what is saved.
                    foreach (KeyValuePair<string, string> stored in FinanceCoordinator.DeviceParams(device))
                        if (!param.ContainsKey(stored.Key)) param[stored.Key] = stored.Value;
                    // The interface gets the file as "path", empty when none is known, and the
                    // device id as a long under "perId".
                    param["path"] = param.ContainsKey("file") ? param["file"] : "";
                    param["perId"] = (long)device.Id;
                    ServiceProviderResult answer;
                    // An exception and an unsuccessful answer both fail as NOTPOSSIBLE, with the
                    // exception's or the answer's message.
                    try { answer = new HotelVelox().TestConnection(param); }
                    catch (Exception e) { return Fail(command, Code.NOTPOSSIBLE, e.Message); }
                    if (!answer.isSuccess())
                        return Fail(command, Code.NOTPOSSIBLE, answer.getMessage());
                    return Ok(command, answer, answer.getMessage());
                default:
                    return new List<Result> { CheckRights.GetResult(command, CodeDefinition.UNKNOWN_COMMAND, Severity.FAIL, Code.UNKNOWN_OPTION, null, null) };
            }
        }

        private static List<Result> Ok(Command command, object data, string message)
        {
            Result result = CheckRights.GetResult(command, CodeDefinition.OKAY, Severity.INFO, Code.SUCCESS, null, new object[] { data });
            result.amadeusMessage = message;
            return new List<Result> { result };
        }

        private static List<Result> Fail(Command command, Code c, string message)
        {
            Result result = CheckRights.GetResult(command, CodeDefinition.UNKNOWN, Severity.FAIL, c, null, new object[] { command.id });
            result.amadeusMessage = message ?? "";
            return new List<Result> { result };
        }
    }
}
