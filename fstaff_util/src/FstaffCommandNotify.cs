/*
 * Runs the configured notify command as a child process for one source address and reports its
 * exit code and its combined output. getParam builds the argument string from the notify type in
 * firewallData. The JP1 type assembles fixed switches from event ID, severity and message, and the
 * Specify type fills the %CMDP_HOST% and %CMDP_MSG% placeholders of a user template. execCommand
 * starts the process with that string, collects standard output and then standard error, and kills
 * the process if it is still running after the timeout.
 */
using System;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Threading.Tasks;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// command result
    /// </summary>
    public class CommandResultData
    {
        /// <summary>
        /// is success
        /// </summary>
        public bool isSuccess { get; set; }
        /// <summary>
        /// command and param character
        /// </summary>
        public string commandAndParam { get; set; }
        /// <summary>
        /// exit code
        /// </summary>
        public string exitCode { get; set; }
        /// <summary>
        /// output character
        /// </summary>
        public string outputStr { get; set; }

        /// <summary>
        /// A new result counts as success; only execCommand's JP1 exit-code check sets it to false.
        /// </summary>
        public CommandResultData()
        {
            isSuccess = true;
            commandAndParam = "";
            exitCode = "";
            outputStr = "";
        }
    }

    public class FstaffCommandNotify
    {
        /// <summary>
        /// notify option
        /// </summary>
        private NotifyOption notifyOption;

        /// <summary>
        /// firewall data
        /// </summary>
        private FirewallData firewallData;

        /// <summary>
        /// option data
        /// </summary>
        private OptionData optionData;

        /// <summary>
        /// timed out (ms)
        /// </summary>
        private const int PROCESS_TIME_OUT = 10000;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="notifyOption">notify option</param>
        /// <param name="firewallData">firewall data</param>
        /// <param name="optionData">option data</param>
        public FstaffCommandNotify(NotifyOption notifyOption, FirewallData firewallData, OptionData optionData)
        {
            this.notifyOption = notifyOption;
            this.firewallData = firewallData;
            this.optionData = optionData;
        }

        /// <summary>
        /// exec command
        /// </summary>
        /// <param name="addr">source addr</param>
        public CommandResultData execCommand(string addr)
        {
            CommandResultData commandResultData = new CommandResultData();

            //command path
            string commandPath = optionData.ucCommandData.getCommandPath();
            //command parameter
            string commandParam = getParam(addr);

            // The getParam result begins with a space, so path and arguments join as they would on
            // a command line; this text is only reported and is not used to start the process.
            commandResultData.commandAndParam = commandPath + commandParam;

            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = commandPath;
            startInfo.Arguments = commandParam;
            startInfo.CreateNoWindow = true;
            // UseShellExecute must be false, or the redirection of output and error below is not
            // allowed.
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;

            Process p = null;
            try
            {
                p = Process.Start(startInfo);
                // Both streams are read while the command runs, so that neither pipe fills and
                // blocks it.
                Task<string> outputTask = p.StandardOutput.ReadToEndAsync();
                Task<string> errorTask = p.StandardError.ReadToEndAsync();
                // Waits up to PROCESS_TIME_OUT. A process still running then makes ExitCode throw,
                // and the finally block kills it.
                p.WaitForExit(PROCESS_TIME_OUT);
                commandResultData.exitCode = p.ExitCode.ToString();
                if (p.StandardOutput != null)
                {
                    string outputStr = outputTask.Result;
                    if (outputStr == null )
                    {
                        outputStr = "";
                    }
                    // Only the doubled carriage return is collapsed, so "a\r\r\nb" becomes "a\nb",
                    // while an ordinary "\r\n" is kept.
                    outputStr = outputStr.Replace("\r\r\n", "\n");
                    commandResultData.outputStr = outputStr;
                }
                if (p.StandardError != null)
                {
                    string errStr = errorTask.Result;
                    if (errStr == null)
                    {
                        errStr = "";
                    }
                    errStr = errStr.Replace("\r\r\n", "\n");
                    // Error text is appended after all of standard output, not interleaved with
                    // it: output "ok" and error "warn" give "okwarn".
                    commandResultData.outputStr += errStr;
                }
                // Only the JP1 type judges success by exit code; for the Specify type a nonzero
                // exit code still leaves isSuccess true.
                if (firewallData.ucNotifyCommandData.commandNotifyType == FstaffGui.COMMAND_NOTIFY_TYPE.JP1
                 && commandResultData.exitCode != null
                 && commandResultData.exitCode != "0")
                {
                    //エラーコードが0以外で失敗
                    commandResultData.isSuccess = false;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                try
                {
                    // This runs on success and on failure alike. A process that has not exited
                    // after the wait is killed so that it does not outlive the call, and any error
                    // from the check or the kill is discarded so that it cannot replace the
                    // exception already in flight.
                    if (p != null && p.HasExited == false)
                    {
                        p.Kill();
                    }
                }
                catch(Exception e)
                {
                }
            }

            return commandResultData;
        }

        /// <summary>
        /// get parameter
        /// </summary>
        /// <param name="addr">source addr</param>
        /// <returns>execute parameter</returns>
        public string getParam(string addr)
        {
            // Starting with one space lets the caller join path and arguments; for a type other
            // than JP1 or Specify, this single space is the whole result.
            string param = " ";
            UCNotifyCommandSubData commandData = notifyOption.commandData;
            if(firewallData.ucNotifyCommandData.commandNotifyType == FstaffGui.COMMAND_NOTIFY_TYPE.JP1 )
            {
                string eventIDStr = "";
                string severity = "";
                // A get type other than Common or Specify leaves eventIDStr empty, which drops the
                // -i switch; the same case for severity leaves "SEVERITY=" with no value.
                if (commandData.jp1EventIdGetType == FstaffGui.JP1_EVENT_ID_GET_TYPE.Common)
                {
                    eventIDStr = optionData.ucCommandData.jp1CommonEventId;
                }
                else if (commandData.jp1EventIdGetType == FstaffGui.JP1_EVENT_ID_GET_TYPE.Specify)
                {
                    //specify
                    eventIDStr = commandData.jp1EventId;
                }

                if (commandData.jp1SeverityGetType == FstaffGui.JP1_SEVERITY_GET_TYPE.Common)
                {
                    severity = FstaffGui.getJP1SeverityStr(optionData.ucCommandData.jp1CommonSeverity);
                }
                else if (commandData.jp1SeverityGetType == FstaffGui.JP1_SEVERITY_GET_TYPE.Specify)
                {
                    //specify
                    severity = FstaffGui.getJP1SeverityStr(commandData.jp1SeveritySpecify);
                }

                 if (eventIDStr.Length > 0)
                {
                    param += "-i " + eventIDStr + " ";
                }
                param += "-d " + quoteArg(addr) + " ";
                param += "-e SEVERITY=" + severity + " ";
                param += "-m \"" + escapeQuotedArg(notifyOption.message) + "\" ";
                // jp1AddCommandParam is appended as written, as the last switches; it must not be
                // null, since its Length is read first.
                if(commandData.jp1AddCommandParam.Length > 0 )
                {
                    param += commandData.jp1AddCommandParam + " ";
                }
            }
            else if (firewallData.ucNotifyCommandData.commandNotifyType == FstaffGui.COMMAND_NOTIFY_TYPE.Specify)
            {
                param += commandData.normalCommandParam;
                string quotedHost = quoteArg(addr);
                // The quoted placeholder is replaced before the bare one, so a template that
                // already wraps it in quotes gets one pair of quotes, not two: with host a, both
                // -h "%CMDP_HOST%" and -h %CMDP_HOST% become -h "a".
                param = param.Replace("\"%CMDP_HOST%\"", quotedHost);
                param = param.Replace("%CMDP_HOST%", quotedHost);
                // The host is substituted first, and Replace never rescans the text it inserts, so
                // placeholder text inside the message stays literal.
                string quotedMsg = quoteArg(notifyOption.message);
                param = param.Replace("\"%CMDP_MSG%\"", quotedMsg);
                param = param.Replace("%CMDP_MSG%", quotedMsg);
            }

            return param;
        }

        /// <summary>
        /// make a single double quoted argument from a value
        /// </summary>
        /// <param name="value">value</param>
        /// <returns>quoted value</returns>
        private static string quoteArg(string value)
        {
            // Wraps the escaped value in double quotes; a null value gives the empty argument "".
            return "\"" + escapeQuotedArg(value) + "\"";
        }

        /// <summary>
        /// escape a value placed inside a double quoted argument
        /// </summary>
        /// <param name="value">value</param>
        /// <returns>escaped value</returns>
        private static string escapeQuotedArg(string value)
        {
            if (value == null)
            {
                return "";
            }
            // This follows the Windows argument-parsing convention: a run of backslashes before a
            // quote is doubled and the quote is escaped. So a\"b becomes a\\\"b, which the child
            // reads back as a\"b.
            string escaped = Regex.Replace(value, @"(\\*)""", "$1$1\\\"");
            // Trailing backslashes are doubled because the closing quote follows them: C:\dir\
            // becomes C:\dir\\, so that last quote still ends the argument.
            return Regex.Replace(escaped, @"(\\+)$", "$1$1");
        }
    }
}
