namespace cashDESKi
{
    /// <summary>
    /// Konstanten für die Applikationen
    /// (value-types wg. besserer Reflection und aus performance-gründen an jeder Applikation einzeln)
    /// </summary>
    public abstract class IDescriptionConst : IDBC
    {
        public const int MAX_TEXT = 200;
    }

    public abstract class IVoucherConst : IDBC
    {
        /// <summary>
        /// dieses Postfix wird hinter die VoucherNr angehängt, wenn ein Beleg ins Archiv gelegt wird
        /// </summary>
        public static readonly string ARCHIV_POSTFIX = "voucher";
    }
}
