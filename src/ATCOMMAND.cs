/*
 * Defines the enums for command direction, count, progress step and error kind, and ATCOMMAND, a
 * plain job record. Its constructor fixes the user commands, their texts and the timeout. Every
 * other field is public mutable state, set to its starting value, that the code running the job
 * advances.
 */
namespace BrabeVel
{
    public enum CommandType { READ, WRITE }

    public enum CommandNum { SINGLE, MULTI }

    public enum CurrentState { Executing, Finished, Error, PasswordError }

    public enum CommandState { Waitting, Finished }

    public enum CommandStep { Wakeup, ReadSoftwareVersion, ReadHardwareVersion, ReadProtocolVersion, ReadIMEI, ExecutingCMD, GotoSleep }

    public enum CommandErrType { NONE, PARSE_ERR, PASSWORD_ERR }

    /// <summary>
    /// One queued job: the user commands it runs (Command, ExecContexts) between the fixed
    /// wake-up, version, IMEI and sleep texts, and the state that MainForm advances.
    /// </summary>
    public class ATCOMMAND
    {
        public string[] Command;
        public string[] ExecContexts;
        public string[] FixedContexts = new string[] { "AT+ESLP=0", "AT+MCUCMD=1", "AT+MCUCMD=17", "AT+IDVER", "AT+GSN", "AT+ESLP=1" };
        public int Cmd_Length;
        public int Timeout;

        public string str_send = "";
        public string str_receive = "";
        public int exec_index = 0;
        public int send_counter = 0;
        public bool Cmd_TotalResult = true;
        public bool Cmd_CurrentResult = true;
        public string Failed_Items = "";

        public CommandNum commandnum;
        public CommandType CmdType;
        public CommandStep Step = CommandStep.Wakeup;
        public CurrentState CurrentState = CurrentState.Executing;
        public CommandState CommandState = CommandState.Waitting;
        public CommandErrType CommandErrType = CommandErrType.NONE;

        public ATCOMMAND(CommandType cmdtype, string[] cmd, string[] context, int timeout)
        {
            CmdType = cmdtype;
            // Both arrays are kept by reference, not copied, so the caller's later changes to
            // their elements show here. Cmd_Length is taken once and does not follow a reassigned
            // Command.
            Command = cmd;
            ExecContexts = context;
            Cmd_Length = cmd.Length;
            Timeout = timeout;
            // Two or more commands give MULTI, and one command or an empty array gives SINGLE; a
            // null cmd has already thrown on cmd.Length.
            commandnum = cmd.Length > 1 ? CommandNum.MULTI : CommandNum.SINGLE;
        }
    }
}
