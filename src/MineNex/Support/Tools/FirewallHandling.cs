/*
 * Builds Windows netsh firewall commands, writes each one into a .cmd file and starts that file
 * elevated. CreateFile tries the working directory first and falls back to %TEMP% when access is
 * denied. Callers compare the returned path with the two constants to choose which file to run,
 * and a null return means nothing runs. Rule names go through SanitizeRuleName before they are
 * placed inside the quoted name argument.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace MineNex.Support.Tools
{
    public static class FirewallHandling
    {
        /// <summary>
        /// Fallback location, used when writing to the working directory is denied.
        /// </summary>
        private static readonly string BACKUPFILEPATH = Environment.ExpandEnvironmentVariables(@"%TEMP%\changefirewall.cmd");
        private const string FILENAME = @".\changefirewall.cmd";

        //creats a file and writes command to it; returns the file written, null when none was
        private static string CreateFile(string command)
        {
            var fileName = FILENAME;
            try
            {
                File.WriteAllText(FILENAME, command);
            }
            catch (UnauthorizedAccessException e)
            {
                // When access to the working directory is denied, the same content is written to
                // %TEMP%. A failure of this second write is not caught by the clause below and
                // reaches the caller.
                fileName = BACKUPFILEPATH;
                File.WriteAllText(BACKUPFILEPATH, command);
            }
            catch (Exception e)
            {
                // Any other error on the first write returns null, and callers then run nothing.
                return null;
            }

            return fileName;
        }

        //Deletes the created file
        private static bool DeleteFile()
        {
            try
            {
                // Deletes only one file per call, the working-directory copy first.
                if (File.Exists(FILENAME))
                    File.Delete(FILENAME);
                else if (File.Exists(BACKUPFILEPATH)) File.Delete(BACKUPFILEPATH);
            }
            catch (Exception e)
            {
                return false;
            }

            return true;
        }

        //executes a file as admin
        private static void ExecuteAsAdmin(string fileName)
        {
            // The runas verb with shell execution asks Windows to start the file elevated. The
            // method returns right after starting it and does not wait for the script.
            var proc = new Process {StartInfo = {FileName = fileName, UseShellExecute = true, Verb = "runas", CreateNoWindow = true}};
            proc.Start();
            proc.EnableRaisingEvents = true;
        }

        private static string SanitizeRuleName(string ruleName)
        {
            // Removes characters that could close the quoted name or chain further cmd commands:
            // My"Rule & x becomes MyRule  x. Null stays null.
            return ruleName == null ? null : Regex.Replace(ruleName, "[\"&|<>^%\r\n]", "");
        }

        //Execute a file as admin
        public static void RunScriptAsAdmin(string command)
        {
            // The command text is written exactly as given. If CreateFile returns null, nothing
            // runs and nothing is reported.
            var written = CreateFile(command);

            if (written == FILENAME)
            {
                ExecuteAsAdmin(FILENAME);
            }
            else if (written == BACKUPFILEPATH)
            {
                ExecuteAsAdmin(BACKUPFILEPATH);
            }
        }

        public static string CreateFirewallRule(uint port, string ruleName, bool executeDirect = true)
        {
            ruleName = SanitizeRuleName(ruleName);
            // Example: port 8080 and name Printer give netsh advfirewall firewall add rule name =
            // "Printer" dir =in action = allow protocol = TCP localport = 8080.
            var command = $"netsh advfirewall firewall add rule name = \"{ruleName}\" dir =in action = allow protocol = TCP localport = {port}";

            var written = CreateFile(command);

            // With executeDirect false, the file is still written but not run. The command text is
            // returned in every case, even when no file could be written.
            if (executeDirect)
            {
                if (written == FILENAME)
                {
                    ExecuteAsAdmin(FILENAME);
                    return command;
                }

                if (written == BACKUPFILEPATH) ExecuteAsAdmin(BACKUPFILEPATH);
            }

            return command;
        }

        public static string DeleteFirewallRule(string ruleName, bool executeDirect = true)
        {
            ruleName = SanitizeRuleName(ruleName);
            // Follows the same write-then-run flow and the same return rules as
            // CreateFirewallRule.
            var command = "netsh advfirewall firewall delete rule name=\"" + ruleName + "\"";

            var written = CreateFile(command);

            if (executeDirect)
            {
                if (written == FILENAME)
                {
                    ExecuteAsAdmin(FILENAME);
                    return command;
                }

                if (written == BACKUPFILEPATH) ExecuteAsAdmin(BACKUPFILEPATH);
            }

            return command;
        }
    }
}
