/*
 * Walks a caller down from hotel interfaces to rooms, guests and finally a posting, each extra
 * command word selecting one level. The same handler answers with lists until a guest is given.
 * The posting itself is built as a finance OPEN command and handed to FinanceCommandHandler, whose
 * last result is mapped back into room codes. GuestManager supplies the hotel interfaces, guests
 * and finance type.
 */
using System.Collections.Generic;
using System.Linq;
using NLog;
using quaridex.AmadeusCode;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;

namespace quaridex.asql
{
    /// <summary>
    /// Room posting through a hotel interface. ROOM lists the hotel interfaces, ROOM HOTEL h the
    /// rooms with guests of interface h (number or name), ROOM HOTEL h room the guests of that room,
    /// and ROOM HOTEL h room guest (reservation number) pays the open table with the interface's
    /// finance type on the guest's account.
    /// </summary>
    internal sealed class RoomCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly RoomCommandHandler _instance = new RoomCommandHandler();
        private RoomCommandHandler() { }
        public static RoomCommandHandler getInstance() { return _instance; }

        public List<Result> handleCommand(Command command)
        {
            DebugUtil.Debug_Command("RoomCommandHandler()", command);
            // An absent parameter map is treated as empty, so the later ContainsKey checks need no
            // null test.
            Dictionary<string, object> p = command.parameters ?? new Dictionary<string, object>();
            List<PeripheralEquipmentDeviceDTO> hotels = GuestManager.GetInstance().GetAllHotelInterfaces();
            if (string.IsNullOrEmpty(command.id))
                return Ok(command, CodeDefinition.ROOM_OPEN_HOTELINTERFACE_LIST_OK, hotels, hotels.Select(h => h.Number + " " + h.Name));
            // The id must name one of the hotel interfaces GuestManager returns, by number as text
            // or by exact name.
            PeripheralEquipmentDeviceDTO hotel = hotels.FirstOrDefault(h => command.id.Equals(h.Number.ToString()) || command.id.Equals(h.Name));
            if (hotel == null)
                return Fail(command, CodeDefinition.ROOM_OPEN_INVALID_INPUT, Code.INVALID_INPUT);
            string room = p.ContainsKey("room") ? (string)p["room"] : null;
            // A null answer from GuestManager becomes an empty list, so the room list is then
            // empty rather than an error.
            List<GuestDTO> guests = GuestManager.GetInstance().GetAllGuestInRooms(room, hotel.Id) ?? new List<GuestDTO>();
            if (room == null)
            {
                // Rooms sort as text, so "10" comes before "9".
                List<string> rooms = guests.Select(g => g.Room).Distinct().OrderBy(r => r).ToList();
                return Ok(command, CodeDefinition.ROOM_OPEN_ROOM_LIST_OK, rooms, rooms);
            }
            // A named room without guests fails, as does a reservation number not found among that
            // room's guests.
            if (guests.Count == 0)
                return Fail(command, CodeDefinition.ROOM_OPEN_INVALID_INPUT, Code.INVALID_INPUT);
            if (!p.ContainsKey("guest"))
                return Ok(command, CodeDefinition.ROOM_OPEN_GUEST_LIST_OK, guests, guests.Select(g => g.Reservationnumber + " " + g.Guestname));
            GuestDTO guest = guests.FirstOrDefault(g => ((string)p["guest"]).Equals(g.Reservationnumber));
            if (guest == null)
                return Fail(command, CodeDefinition.ROOM_OPEN_INVALID_INPUT, Code.INVALID_INPUT);
            FinanceTypeDTO finance = GuestManager.GetInstance().GetFinanceType(hotel);
            if (finance == null)
                return Fail(command, CodeDefinition.ROOM_OPEN_BOOKINGPATH_NOT_AVAILABLE, Code.INVALID_FINANCE);
            // The posting is a payment with the hotel's finance type on the guest's reservation.
            var pay = new Command(Actions.OPEN, Subjects.FINANCE, finance.Number.ToString(),
                new Dictionary<string, object> { ["accountid"] = guest.Reservationnumber, ["addinfo"] = guest.Room + " " + guest.Guestname }, command.deviceId, null, command.messageId);
            // The finance command takes the finance type number as its id, the reservation as
            // account and room plus name as extra info, and passes on the caller's deviceId and
            // messageId.
            List<Result> paid = FinanceCommandHandler.GetInstance().HandleCommand(pay);
            // Only the last result decides success. Its amadeusCode is compared with the finance
            // code names, e.g. FINANCE_OPEN_INVALID_TABLE becomes ROOM_OPEN_INVALID_TABLE. Any
            // other failure becomes ROOM_FIDELIO_NO_POST, keeping the finance Code.
            Result last = paid.Last();
            if (last.code != Code.SUCCESS)
            {
                string code = last.amadeusCode;
                return Fail(command, code == CodeDefinition.FINANCE_OPEN_INVALID_SESSION.ToString() ? CodeDefinition.ROOM_OPEN_INVALID_SESSION
                    : code == CodeDefinition.FINANCE_OPEN_INVALID_TABLE.ToString() ? CodeDefinition.ROOM_OPEN_INVALID_TABLE
                    : code == CodeDefinition.FINANCE_OPEN_NOT_ENOUGH_DEPOSIT.ToString() ? CodeDefinition.ROOM_OPEN_NOT_ENOUGH_DEPOSIT
                    : code == CodeDefinition.FINANCE_OPEN_SERVER_NOT_REACHABLE.ToString() ? CodeDefinition.ROOM_OPEN_SERVER_NOT_REACHABLE
                    : CodeDefinition.ROOM_FIDELIO_NO_POST, last.code);
            }
            // The result carries the guest and the finance result's parameters, and the message
            // prefixes the finance message with room and guest.
            Result result = CheckRights.GetResult(command, CodeDefinition.ROOM_OPEN_FIDELIO_REQUEST, Severity.INFO, Code.SUCCESS, null, new object[] { guest, last.parameters });
            result.amadeusMessage = guest.Room + " " + guest.Guestname + ": " + last.amadeusMessage;
            return new List<Result> { result };
        }

        private static List<Result> Ok<T>(Command command, CodeDefinition code, List<T> list, IEnumerable<string> lines)
        {
            Result result = CheckRights.GetResult(command, code, Severity.INFO, Code.SUCCESS, null, new object[] { list });
            result.amadeusMessage = string.Join("\n", lines);
            return new List<Result> { result };
        }

        private static List<Result> Fail(Command command, CodeDefinition code, Code c)
        {
            return new List<Result> { CheckRights.GetResult(command, code, Severity.FAIL, c, null, new object[] { command.id }) };
        }
    }
}
