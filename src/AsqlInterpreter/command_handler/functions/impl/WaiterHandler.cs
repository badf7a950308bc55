/*
 * Handles an interpreter function call by saving the p1 parameter as a PIN for the session's
 * waiter. It returns a failure reply for an empty value and hashes the value. It returns another
 * failure when that hash already has a PIN record. Otherwise it reads the waiter to find its
 * person, writes the record and returns a success reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaridex.AmadeusCode;
using quaridex.asql;
using quaridex.DAL.daos.impl;
using quaridex.DAL.dtos.impl;
using quaridex.DAL.manager;
using quaridex.enums;
using quaridex.HelperClasses;
using NLog;

namespace quaridex.AsqlInterpreter.command_handler.functions.impl
{
    /// <summary>
    /// Function 924: the waiter creates his PIN.
    /// </summary>
    public class WaiterHandler : IFunctionHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created once when the type is first used; the private constructor keeps GetInstance the
        /// only way to reach it.
        /// </summary>
        private static readonly WaiterHandler _instance = new WaiterHandler();

        private WaiterHandler()
        {
        }

        public static WaiterHandler GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Stores p1 as the PIN of the session waiter's person, as its MD5 hex digest the waiter
        /// login compares; a PIN already in use is refused.
        /// </summary>
        public List<global::quaridex.asql.Result> HandleFunction(AmadeusSessionDTO amaSession, Command command, string funcStr)
        {
            string pin = FunctionReply.Param(command, "p1");
            if (string.IsNullOrEmpty(pin))
            {
                return FunctionReply.Fail(command, CodeDefinition.TERMINAL_NOPINGIVEN, Code.INVALID_INPUT, funcStr);
            }
            pin = WaiterCommandHandler.MD5Hash(pin);
            // The lookup takes the hashed value, so it can only match PINs that were stored
            // through the same hashing.
            if (NaturalPersonPinDAO.GetInstance().ReadByPin(pin) != null)
            {
                return FunctionReply.Fail(command, CodeDefinition.TERMINAL_PINEXIST, Code.NOT_UNIQUE, funcStr);
            }
            // A session with no waiter id asks for id 0 here.
            WaiterDTO waiter = WaiterDAO.GetInstance().ReadById(amaSession.WaiterId.GetValueOrDefault());
            NaturalPersonPinDAO.GetInstance().CreateUpdate(new NaturalPersonPinDTO { OrganizationId = orga.GetOrgNumberNegative(), PersonId = waiter.PersonId, Pin = pin, Type = "PIN" });
            return FunctionReply.One(command, CodeDefinition.TERMINAL_PINCREATE_OK, Severity.INFO, Code.SUCCESS, funcStr);
        }
    }
}
