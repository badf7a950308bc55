/*
 * Handles the organisation subject by first loading the organisation in use by the id from
 * orga.GetOrgNumberNegative(), then branching on the action. Every action except INITIALIZE fails
 * with NO_ORGANIZATION_IN_USE when that lookup finds nothing, so on such a server only INITIALIZE
 * can succeed. INITIALIZE writes the found organisation into the orga fields. All replies go
 * through Ok and Fail, which put the data into the result's parameters and the text into
 * amadeusMessage.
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
    /// The organisations of the master database. SHOW ORGANIZATIONS lists them, SHOW STATUS FOR
    /// ORGANIZATION reports the one in use, USE ORGANIZATION x checks that x (number or name) is the
    /// one this server runs, INITIALIZE ORGANIZATION reloads it (name, business date, z count) and
    /// SHUTDOWN ORGANIZATION closes every open terminal session.
    /// </summary>
    internal sealed class OrganizationCommandHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly OrganizationCommandHandler _instance = new OrganizationCommandHandler();
        private OrganizationCommandHandler() { }
        public static OrganizationCommandHandler getInstance() { return _instance; }

        public List<Result> handleCommand(Command command)
        {
            DebugUtil.Debug_Command("OrganizationCommandHandler()", command);
            OrganizationsDTO inUse = OrganizationsDAO.GetInstance().ReadById(orga.GetOrgNumberNegative());
            if (inUse == null && command.action != Actions.INITIALIZE)
                return Fail(command, Code.NO_ORGANIZATION_IN_USE);
            switch (command.action)
            {
                case Actions.SHOW:
                    // A "detail" parameter reports only the organisation in use; without it every
                    // organisation is listed one per line as "number name", ordered by number.
                    if (command.parameters != null && command.parameters.ContainsKey("detail"))
                        return Ok(command, inUse, Status(inUse));
                    List<OrganizationsDTO> all = OrganizationsDAO.GetInstance().ReadAll().OrderBy(o => o.Number).ToList();
                    return Ok(command, all, string.Join("\n", all.Select(o => o.Number + " " + o.Name)));
                case Actions.USE:
                    OrganizationsDTO wanted = int.TryParse(command.id, out int number) ? OrganizationsDAO.GetInstance().ReadByNumber(number) : null;
                    // The id is tried in turn as a number, then, when empty, as the organisation
                    // in use, then as an exact name; e.g. "12" with no organisation number 12 is
                    // still looked up as the name "12".
                    wanted = wanted ?? (string.IsNullOrEmpty(command.id) ? inUse : null) ?? OrganizationsDAO.GetInstance().ReadAll().FirstOrDefault(o => command.id.Equals(o.Name));
                    // This server serves one organisation, whose database its connections name.
                    if (wanted == null || wanted.Id != inUse.Id)
                        return Fail(command, Code.NO_ORGANIZATION_IN_USE);
                    return Ok(command, inUse, Status(inUse));
                case Actions.INITIALIZE:
                    // INITIALIZE ignores the earlier lookup and takes whatever
                    // ReadFirstBusinessOrg returns.
                    inUse = OrganizationsDAO.GetInstance().ReadFirstBusinessOrg();
                    if (inUse == null)
                        return Fail(command, Code.NO_ORGANIZATION_IN_USE);
                    // The number is kept as the negated Id, e.g. Id 7 becomes -7; a missing Zcount
                    // becomes 0.
                    orga.organization_number = inUse.Id * -1;
                    orga.organization_name = inUse.Name;
                    orga.businessdate = inUse.BusinessDate;
                    orga.zcount = inUse.Zcount.GetValueOrDefault();
                    return Ok(command, inUse, Status(inUse));
                case Actions.SHUTDOWN:
                    // Only sessions whose IsOpen is exactly "Y" are closed, each saved on its own,
                    // so an exception part way leaves the earlier ones closed; the count returned
                    // is of those found open.
                    List<SyrotecSessionDTO> open = SyrotecSessionDAO.GetInstance().ReadAll().Where(s => "Y".Equals(s.IsOpen)).ToList();
                    open.ForEach(s => { s.IsOpen = "N"; SyrotecSessionDAO.GetInstance().CreateUpdate(s); });
                    return Ok(command, open.Count, open.Count + " sessions closed");
                default:
                    return new List<Result> { CheckRights.GetResult(command, CodeDefinition.UNKNOWN_COMMAND, Severity.FAIL, Code.UNKNOWN_OPTION, null, null) };
            }
        }

        private static string Status(OrganizationsDTO o)
        {
            // The business date prints as yyyy-MM-dd, and a null Zcount prints as empty text.
            return string.Format("{0} {1}: active={2} businessdate={3:yyyy-MM-dd} zcount={4}", o.Number, o.Name, o.IsActive, o.BusinessDate, o.Zcount);
        }

        private static List<Result> Ok(Command command, object data, string message)
        {
            Result result = CheckRights.GetResult(command, CodeDefinition.OKAY, Severity.INFO, Code.SUCCESS, null, new object[] { data });
            result.amadeusMessage = message;
            return new List<Result> { result };
        }

        private static List<Result> Fail(Command command, Code c)
        {
            // Failures echo the command id as the only data item, so the caller sees what it asked
            // for.
            return new List<Result> { CheckRights.GetResult(command, CodeDefinition.UNKNOWN, Severity.FAIL, c, null, new object[] { command.id }) };
        }
    }
}
