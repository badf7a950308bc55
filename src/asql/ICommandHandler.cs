/*
 * Contract that takes one Command and returns a list of Result entries.
 */
using System.Collections.Generic;

namespace quaridex.asql {
    public interface ICommandHandler {
        List<Result> HandleCommand(Command command);
    }
}
