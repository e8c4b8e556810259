/*
 * Fixes the text keys under which settings are stored and read, plus two integer limits, all as
 * compile-time constants on one abstract class. C# copies const values into every assembly that
 * uses them, so a changed value reaches other assemblies only after they are rebuilt. Each key
 * string here is distinct, so no two constants point at the same setting entry.
 */
namespace cashDESKi {
    /// <summary>
    /// Being abstract and holding only constants, the class is never instantiated; its members are
    /// read through the class name, or through any type that derives from it.
    /// </summary>
    public abstract class ISettingsConst {
        /// <summary>
        /// If MAX_KEY bounds key length, every key below fits: the longest,
        /// "stat.customer.product.month", has 27 characters.
        /// </summary>
        public const int MAX_KEY = 50;

        /// <summary>
        /// Only the number is fixed here; nothing in this class is checked against it.
        /// </summary>
        public const int MAX_VALUE = 100;

        public const string KEY_DBVERSION = "dbversion";

        public const string KEY_PWDLENGTH = "pwdlength";

        public const string KEY_LASTTIMECHECK = "last.timecheck";

        public const string KEY_VALUTA = "valuta"; 

        /// <summary>
        /// The key text does not follow the constant's name, so search for "not.logon", not the
        /// name, when tracing stored data; the same holds for KEY_SHOW_REPORT_DIFFERENZ
        /// ("show.report.different") and KEY_VARIANT_CLOSE_MANUAL ("dlg.variant.close").
        /// </summary>
        public const string KEY_EASY_USERCHANGE = "not.logon";

        public const string KEY_EASY_CHANGE_USER_CREATE_PWD = "logon.easy.createpwd";

        public const string KEY_TAX_SECOND = "tax.second";

        public const string KEY_USER_DAY_BEGIN = "user.day.begin";

        public const string KEY_USER_DAY_BEGIN_VALUE = "day.begin.value";

        // geldwechsel code
        public const string KEY_CHANGE_MONEY_1 = "change.money.1";

        /// <summary>
        /// The sixteen numbered keys share the prefix "change.money." and differ only in the
        /// trailing number, 1 through 16, so a key built from index 5 gives "change.money.5", the
        /// same string as KEY_CHANGE_MONEY_5.
        /// </summary>
        public const string KEY_CHANGE_MONEY_2 = "change.money.2";

        public const string KEY_CHANGE_MONEY_3 = "change.money.3";

        public const string KEY_CHANGE_MONEY_4 = "change.money.4";

        public const string KEY_CHANGE_MONEY_5 = "change.money.5";

        public const string KEY_CHANGE_MONEY_6 = "change.money.6";

        public const string KEY_CHANGE_MONEY_7 = "change.money.7";

        public const string KEY_CHANGE_MONEY_8 = "change.money.8";

        public const string KEY_CHANGE_MONEY_9 = "change.money.9";

        public const string KEY_CHANGE_MONEY_10 = "change.money.10";

        public const string KEY_CHANGE_MONEY_11 = "change.money.11";

        public const string KEY_CHANGE_MONEY_12 = "change.money.12";
 
        public const string KEY_CHANGE_MONEY_13 = "change.money.13";

        public const string KEY_CHANGE_MONEY_14 = "change.money.14";

        public const string KEY_CHANGE_MONEY_15 = "change.money.15";

        public const string KEY_CHANGE_MONEY_16 = "change.money.16";

        /// <summary>
        /// Shares the "change.money." prefix with the numbered keys but is not one of the sixteen,
        /// so a loop over 1 to 16 never reaches it.
        /// </summary>
        public const string KEY_CHANGE_MONEY_PACK = "change.money.pack";

        public const string KEY_LOG_LOGIN = "log.login.info";

        public const string KEY_LOG_PAYBACK = "log.payback.info";

        /// <summary>
        /// Callers must use this name with its letters exactly as written; the stored key itself is
        /// "log.changemoney.info".
        /// </summary>
        public const string KEY_LOG_CHAGNE_MONEY = "log.changemoney.info";

        public const string KEY_SHOW_OPENFORMS = "show.openforms";

        public const string KEY_PRINT_SELECT = "print.select";

        public const string KEY_SHOW_REPORT_DIFFERENZ = "show.report.different";

        public const string KEY_REGROUP_PRODUCTS = "product.regroup";

        public const string KEY_VARIANT_CLOSE_MANUAL = "dlg.variant.close";

        public const string KEY_SAVE_AUTO = "save.autoflag";

        public const string KEY_SAVE_PATH = "save.path";

        public const string KEY_SAVE_DELETE_FLAG = "save.deleteflag";

        public const string KEY_BONUS_EAN_FLAG = "bonus.ean.flag";

        public const string KEY_BONUS_TXTCOLOR = "bonus.txt.color";

        public const string KEY_BONUS_BKGCOLOR1 = "bonus.bkg.color1";

        public const string KEY_BONUS_BKGCOLOR2 = "bonus.bkg.color2";

        public const string KEY_BONUS_BKGGRADIENT = "bonus.bkg.gradient";

        public const string KEY_BONUS_BKGIMAGE = "bonus.bkg.image";

        //  stat settings
 
        public const string KEY_STAT_CUSTOMER_DAY = "stat.customer.day";
 
        /// <summary>
        /// Seven statistic groups (customer, sale, product, change, diff, customer product,
        /// customer sale) each get a day, month and year key, 21 constants in all, every key ending
        /// in ".day", ".month" or ".year".
        /// </summary>
        public const string KEY_STAT_CUSTOMER_MONTH = "stat.customer.month";
 
        public const string KEY_STAT_CUSTOMER_YEAR = "stat.customer.year";

        public const string KEY_STAT_SALE_DAY = "stat.sale.day";
 
        public const string KEY_STAT_SALE_MONTH = "stat.sale.month";
 
        public const string KEY_STAT_SALE_YEAR = "stat.sale.year";

        public const string KEY_STAT_PRODUCT_DAY = "stat.product.day";

        public const string KEY_STAT_PRODUCT_MONTH = "stat.product.month";

        public const string KEY_STAT_PRODUCT_YEAR = "stat.product.year";
 
        public const string KEY_STAT_CHANGE_DAY = "stat.change.day";
 
        public const string KEY_STAT_CHANGE_MONTH = "stat.change.month";
 
        public const string KEY_STAT_CHANGE_YEAR = "stat.change.year";

        public const string KEY_STAT_DIFF_DAY = "stat.diff.day";
 
        public const string KEY_STAT_DIFF_MONTH = "stat.diff.month";
 
        public const string KEY_STAT_DIFF_YEAR = "stat.diff.year";

        public const string KEY_STAT_CUST_PRODUCT_DAY = "stat.customer.product.day";
 
        public const string KEY_STAT_CUST_PRODUCT_MONTH = "stat.customer.product.month";
 
        public const string KEY_STAT_CUST_PRODUCT_YEAR = "stat.customer.product.year";

        public const string KEY_STAT_CUST_SALE_DAY = "stat.customer.sale.day";
 
        public const string KEY_STAT_CUST_SALE_MONTH = "stat.customer.sale.month";
 
        public const string KEY_STAT_CUST_SALE_YEAR = "stat.customer.sale.year";

        // email settings

        public const string KEY_EMAIL_SERVER   = "mail.server";

        /// <summary>
        /// All eight mail keys start with "mail.", as does KEY_EMAIL_ADDTEXT below, making nine
        /// keys with that prefix.
        /// </summary>
        public const string KEY_EMAIL_PORT     = "mail.port";

        public const string KEY_EMAIL_USER     = "mail.username";

        public const string KEY_EMAIL_PWD      = "mail.password";

        public const string KEY_EMAIL_SEND_ALARM   = "mail.send.alarm";

        public const string KEY_EMAIL_SEND_MESSAGE = "mail.send.msg";

        public const string KEY_EMAIL_FROM         = "mail.from";

        public const string KEY_EMAIL_TO           = "mail.to";

        // email text

        public const string KEY_EMAIL_ADDTEXT       = "mail.addtext";
    }
}
