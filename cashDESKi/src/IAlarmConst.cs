namespace cashDESKi
{
    /// <summary>
    /// Konstant-Definitionen für das Alarm- und Arbeits-Protokoll
    /// </summary>
    public abstract class IAlarmConst : IDBC
    {
        /// <summary>
        /// Postfix für die Alarm-Archive
        /// </summary>
        public static readonly string ARCHIV_POSTFIX = "alarm";

        public enum AlarmState
        {
            New = 1,
            Known = 2,
            Sign = 3
        }

        public enum ReasonID
        {
            None = 0,
            AbortClientConnection = 100,
            InvalidLogin = 101
        };
    }
}
