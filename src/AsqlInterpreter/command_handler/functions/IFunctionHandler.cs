/*
 * Declares one method contract, through which a session, a command and a function string are
 * turned into a list of results.
 */
using System.Collections.Generic;
using quaridex.asql;
using quaridex.DAL.dtos.impl;

namespace quaridex.AsqlInterpreter.command_handler.functions
{
    public interface IFunctionHandler
    {
        List<Result> HandleFunction(SyrotecSessionDTO amaSession, Command command, string funcStr);
    }
}
