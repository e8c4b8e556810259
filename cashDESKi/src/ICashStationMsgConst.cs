/*
 * Holds the cash station message text length limit and the archive file postfix.
 */
namespace cashDESKi
{
    abstract public class ICashStationMsgConst : IDBC
    {
        public const int MAX_TEXT = 200;

        /// <summary>
        /// Postfix für die Archivdateien
        /// </summary>
        public static readonly string ARCHIV_POSTFIX = "cashstmsg";
    }
}
