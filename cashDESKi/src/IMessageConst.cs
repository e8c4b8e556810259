/*
 * Abstract IDBC-derived base holding shared message constants: a "msg" postfix string, a limit of
 * 200, and enums for message type and state.
 */
namespace cashDESKi
{
    public abstract class IMessageConst : IDBC
    {
        public static readonly string MSG_POSTFIX = "msg";
        public const int MAX_TEXT = 200;

        public enum MsgType
        {
            /// <summary>no type: MsgLogDlg's filter for all types</summary>
            Unknown = 0,
            /// <summary>
            /// Real types are numbered from 100, which leaves 0 free for Unknown.
            /// </summary>
            Error = 100,
            Warning = 101,
            Info = 102
        }

        public enum MsgState
        {
            New = 1,
            Known = 2,
            Sign = 3
        }

        protected IMessageConst()
        {
            
        }

    }
}
