/*
 * Manages waiters' team membership. HandleFunction resolves the session's waiter and then routes.
 * Entering a team or leaving the own team acts on that waiter. Assigning or releasing acts on
 * another waiter and requires the session's waiter to be in a team. Enter and Leave do the work:
 * they keep the waiter's Waiterteam1Id and the open membership rows of the team's instance in
 * step, writing both through their DAOs.
 */
using System;
using System.Collections.Generic;
using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.enums;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions
{
    public partial class WaiterTeamHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        private static readonly WaiterTeamHandler _instance = new WaiterTeamHandler();

        private WaiterTeamHandler()
        {
        }

        public static WaiterTeamHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// 21 lists the team functions; 22 enters the team numbered p1 and 23 leaves the own team;
        /// 25 puts the waiter numbered p1 into the own team and 26 releases him from it. A
        /// membership is a row of the team's open instance, which the first member opens.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            // A missing waiter id reads as 0. A session whose waiter cannot be read fails before
            // any function, the options list included.
            WaiterDTO me = WaiterDAO.GetInstance().ReadById(amaSession.WaiterId.GetValueOrDefault());
            if (me == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_SESSION, Code.INVALID_SESSION, funcStr);
            }
            if (funcStr.Equals(Function.TEAMOPTIONSSHOW.Number))
            {
                return FunctionReply.Functions(command, funcStr, new List<Function> { Function.TEAMENTER, Function.TEAMLEAVE, Function.TEAMMEMBERASSIGN, Function.TEAMMEMBERRELEASE });
            }
            if (funcStr.Equals(Function.TEAMENTER.Number))
            {
                // The team must exist and be active; a p1 that yields no number fails the same
                // way.
                WaiterTeamDTO team = FunctionReply.IntParam(command, "p1") is int nbr ? WaiterTeamDAO.GetInstance().ReadByNumber(nbr) : null;
                if (team == null || !"Y".Equals(team.IsActive))
                {
                    return FunctionReply.Fail(command, CodeDefinition.WAITERTEAM_ENTER_NOTOK, Code.INVALID_INPUT, funcStr);
                }
                // When a waiter enters on his own, he is both the opener and the new member.
                return Enter(command, funcStr, me, me, team.Id);
            }
            if (funcStr.Equals(Function.TEAMLEAVE.Number))
            {
                return Leave(command, funcStr, me, me);
            }
            // Only assign and release are left at this point, and both need the own team. Any
            // other function number also reaches here and ends in a failure below.
            if (me.Waiterteam1Id == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.WAITERTEAM_NOT_IN_TEAM, Code.NOTPOSSIBLE, funcStr);
            }
            // The other waiter is looked up by his number, not by his id.
            WaiterDTO other = FunctionReply.IntParam(command, "p1") is int wnbr ? WaiterDAO.GetInstance().ReadByNumber(wnbr) : null;
            if (other == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.FUNCTION_INVALID_PARAMETER, Code.INVALID_WAITER, funcStr);
            }
            if (funcStr.Equals(Function.TEAMMEMBERASSIGN.Number))
            {
                // The other waiter joins the session waiter's team. Enter refuses if he already
                // belongs to any team.
                return Enter(command, funcStr, me, other, me.Waiterteam1Id.Value);
            }
            // Release only works for a waiter of the same team. Otherwise, and for unknown
            // function numbers, the role failure is returned.
            if (funcStr.Equals(Function.TEAMMEMBERRELEASE.Number) && other.Waiterteam1Id == me.Waiterteam1Id)
            {
                return Leave(command, funcStr, me, other);
            }
            return FunctionReply.Fail(command, CodeDefinition.WAITERTEAM_ROLE_NOTOK, Code.NOTPOSSIBLE, funcStr);
        }

        /// <summary>
        /// Adds member to teamId, opened by the waiter by. It fails if the member is already in a
        /// team. Otherwise it reuses the team's instance or creates one, writes a membership row
        /// and sets the member's team id. The instance must have its id before the membership can
        /// point at it.
        /// </summary>
        private List<global::quaridex.asql.Result> Enter(Command command, string funcStr, WaiterDTO by, WaiterDTO member, int teamId)
        {
            if (member.Waiterteam1Id != null)
            {
                return FunctionReply.Fail(command, CodeDefinition.WAITER_INTEAM_ALREADY, Code.NOTPOSSIBLE, funcStr);
            }
            WaiterTeamInstanceDTO instance = WaiterTeamInstanceDAO.GetInstance().ReadByTeamId(teamId);
            if (instance == null)
            {
                // The first member's entry creates the instance with the opener's waiter and
                // person ids.
                instance = new WaiterTeamInstanceDTO { OrganizationId = orga.GetOrgNumberNegative(), TeamId = teamId, Instancetype = "TEAM", Opened = DateTime.Now, OpenedWaiterId = by.Id, OpenedPersonId = by.PersonId };
                // The value returned by CreateUpdate is taken as the new instance id, cast to int,
                // so the membership below refers to it.
                instance.Id = (int)WaiterTeamInstanceDAO.GetInstance().CreateUpdate(instance).Value;
            }
            WaiterTeamMemberShipDAO.GetInstance().CreateUpdate(new WaiterTeamMemberShipDTO { OrganizationId = orga.GetOrgNumberNegative(), WaiterId = member.Id, PersonId = member.PersonId, InstanceId = instance.Id, Opened = DateTime.Now });
            // The team id on the waiter is what HandleFunction and Leave check for membership.
            member.Waiterteam1Id = teamId;
            WaiterDAO.GetInstance().CreateUpdate(member);
            return FunctionReply.One(command, CodeDefinition.WAITERTEAM_ENTER_OK, Severity.INFO, Code.SUCCESS, funcStr);
        }

        /// <summary>
        /// Removes member from his current team. Every membership row of the team's instance that
        /// belongs to him and has no Closed time gets the current time; then his team id is
        /// cleared.
        /// </summary>
        private List<global::quaridex.asql.Result> Leave(Command command, string funcStr, WaiterDTO by, WaiterDTO member)
        {
            if (member.Waiterteam1Id == null)
            {
                return FunctionReply.Fail(command, CodeDefinition.WAITERTEAM_NOT_IN_TEAM, Code.NOTPOSSIBLE, funcStr);
            }
            WaiterTeamInstanceDTO instance = WaiterTeamInstanceDAO.GetInstance().ReadByTeamId(member.Waiterteam1Id.Value);
            // When no instance is found, the team id is still cleared, so the waiter leaves the
            // team either way.
            if (instance != null)
            {
                // Reads all memberships and filters in memory. If the same waiter has several open
                // rows in the instance, all of them are closed.
                foreach (WaiterTeamMemberShipDTO membership in WaiterTeamMemberShipDAO.GetInstance().ReadAll())
                {
                    if (membership.InstanceId == instance.Id && membership.WaiterId == member.Id && membership.Closed == null)
                    {
                        membership.Closed = DateTime.Now;
                        WaiterTeamMemberShipDAO.GetInstance().CreateUpdate(membership);
                    }
                }
            }
            // The instance itself stays open, even when the last member leaves.
            member.Waiterteam1Id = null;
            WaiterDAO.GetInstance().CreateUpdate(member);
            return FunctionReply.One(command, CodeDefinition.WAITERTEAM_LEAVE_OK, Severity.INFO, Code.SUCCESS, funcStr);
        }
    }
}
