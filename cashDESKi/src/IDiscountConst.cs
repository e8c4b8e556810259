/*
 * Holds discount flag bits and the archive file postfix; the flags are distinct powers of two, so
 * several combine in one int.
 */
using System;

namespace cashDESKi
{
    abstract public class IDiscountConst : IDBC
    {
        /// <summary>
        /// Flags
        /// </summary>
        public const int FLAG_GROUP_ARTICLE = 4;
        public const int FLAG_USE_PERCENT = 8;
        public const int FLAG_FREE = 16;

        /// <summary>
        /// Postfix für die Archivdateien
        /// </summary>
        public static readonly string ARCHIV_POSTFIX = "discount";
    }
}
