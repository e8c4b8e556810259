 /*
  * Supplies the program's English texts for its interface, setup, reports and error messages. The
  * class derives from Language and overrides one lookup per text category; each lookup takes an
  * integer id and picks a fixed string with a switch, so ids need not be contiguous and the order
  * of case labels does not matter. An id a category does not handle falls to its default: the
  * string lookups return the marker "!!! not defined !!!", LicFunction returns null, and ErrorText
  * returns a marker that names the id. The only state is seven readonly arrays of licence feature
  * lines, and the lookups can be called in any order.
  */
 namespace cashDESKlan
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly. It holds no
    /// mutable state of its own, so one instance can answer any number of lookups in any order. The
    /// lookups are protected overrides, reachable only from Language and the types derived from it,
    /// except ErrorText and GetABC, which are public.
    /// </summary>
    class _EN : Language
    {
        /// <summary>
        /// Each licence array holds display lines that already begin with "+ ", one line per
        /// feature. The readonly modifier only stops the field from being reassigned; the elements
        /// stay writable. LicFunction hands out these very instances, so a caller that changes an
        /// element changes what every later call for that id returns. As instance fields, the
        /// arrays are allocated once for each _EN object.
        /// </summary>
        readonly string[] LIC_ESSENTIAL = new string[] { "+ General functions", "+ Standard statistics" };
        /// <summary>
        /// Five entries, the longest of the seven lists: LicFunction(2) returns exactly this array,
        /// so a caller counting lines for id 2 gets five.
        /// </summary>
        readonly string[] LIC_PROFESSIONAL = new string[] { "+ Advanced settings", "+ Advanced functions", "+ All statistics", "+ Branch management", "+ Price change system" };
        readonly string[] LIC_FEATURES = new string[] { "+ Client account/management", "+ Client statistics", "+ Voucher management", "+ Discounts / reductions" };
        /// <summary>
        /// A single-element list, so LicFunction(4) returns an array of length one rather than a
        /// plain string, and callers can handle every licence id the same way.
        /// </summary>
        readonly string[] LIC_ADMIN_CLIENT = new string[] { "+ Additional administration client" };
        /// <summary>
        /// This field and the next two each begin with the same line, "+ Predefined articles /
        /// groups". A caller that merges several of these lists sees that line repeated unless it
        /// removes duplicates itself.
        /// </summary>
        readonly string[] LIC_FRISEUR_MODUL = new string[] { "+ Predefined articles / groups", "+ Adapted price lists", "+ Specified client statistics", "+ Advanced functions" };
        readonly string[] LIC_GASTRO_MODUL = new string[] { "+ Predefined articles / groups", "+ Seating plan", "+ Bookings" };
        /// <summary>
        /// Ids 5 to 7 map to the three module lists in the order they are declared here. Reordering
        /// the fields would not change that mapping, because LicFunction names each field
        /// explicitly.
        /// </summary>
        readonly string[] LIC_WASH_MODUL = new string[] { "+ Predefined articles / groups", "+ Collection slip", "+ Target date" };
        /// <summary>
        /// Maps a licence id to its feature lines. Ids 1 through 7 each return one of the fields
        /// above. Any other id, including 0 and negative values, returns null rather than an empty
        /// array, so a caller that enumerates the result without a null check throws
        /// NullReferenceException for such an id. For example, LicFunction(6) yields the three
        /// gastronomy lines, and LicFunction(8) yields null.
        /// </summary>
        protected override string[] LicFunction(int id)
        {
            switch (id)
            {
                // The cases return references to the fields, not copies, so two calls with the
                // same id get the same array object and compare equal by reference.
                case 1: return LIC_ESSENTIAL;
                case 2: return LIC_PROFESSIONAL;
                case 3: return LIC_FEATURES;
                case 4: return LIC_ADMIN_CLIENT;
                case 5: return LIC_FRISEUR_MODUL;
                case 6: return LIC_GASTRO_MODUL;
                case 7: return LIC_WASH_MODUL;
                // Null here differs from the string lookups below, which return a marker text for
                // ids they do not handle; no placeholder array is built.
                default: return null;
            }
        }
        /// <summary>
        /// Dialog and window titles, with ids 1 through 54 and no gaps. The first five are general
        /// headings (information, warning, error, question, safety question); the rest name
        /// individual dialogs. A new title must take an id not yet used in this switch, because C#
        /// rejects duplicate case labels at compile time.
        /// </summary>
        protected override string Title(int id)
        {
            switch (id)
            {
                case 1: return "Information";
                case 2: return "Warning";
                case 3: return "Error";
                case 4: return "Question";
                case 5: return "Safety question";
                case 6: return "Log-in";
                case 7: return "New account";
                case 8: return "Change password";
                case 9: return "Staff management";
                case 10: return "User account management";
                case 11: return "cashDESK management tool";
                case 12: return "Branch management";
                case 13: return "Create a new object";
                case 14: return "Process object";
                case 15: return "Cash desk management";
                case 16: return "Tax rate administration";
                case 17: return "Deposit management";
                case 18: return "Cash desk overview";
                case 19: return "Product overview";
                case 20: return "Product group management";
                case 21: return "Product management";
                case 22: return "Favorite management";
                case 23: return "Licence management";
                case 24: return "Cash desk sessions";
                case 25: return "Settings";
                case 26: return "Change";
                case 27: return "Outstanding invoices";
                case 28: return "Payment in cash";
                // Title id 29 is "Card payment", and Label returns the same words for its id 199.
                // Each lookup keeps its own id space, so equal texts can sit under unrelated
                // numbers, and editing one does not touch the other.
                case 29: return "Card payment";
                case 30: return "Cash desk settlement";
                case 31: return "Partial cash settlement";
                case 32: return "Save / restore database";
                case 33: return "Alarm messages";
                case 34: return "Daily closing";
                case 35: return "Print report";
                case 36: return "Open file";
                case 37: return "Search";
                case 38: return "Sales slips";
                case 39: return "Messages";
                case 40: return "Back payment / cancellation";
                case 41: return "Load customer data";
                case 42: return "Voucher management";
                case 43: return "Signature management";
                case 44: return "Cash desk info";
                case 45: return "Unit management";
                case 46: return "Split sales slip";
                case 47: return "Combine sales slips";
                case 48: return "Server settings";
                case 49: return "Hairdresser module";
                case 50: return "Manage orders";
                case 51: return "Printed form";
                case 52: return "Table information";
                case 53: return "Administration";
                case 54: return "Archives";
                // Any id outside 1 to 54 lands here. The marker is the same for every unhandled
                // id, so the returned text alone does not show which id was requested; ErrorText
                // differs by embedding the id.
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Section header titles. Only ids 1 to 15 and 50 to 52 are handled. An id such as 20 or 49
        /// falls to the default marker, so new headers can go in the unused range without
        /// renumbering existing ones.
        /// </summary>
        protected override string HeaderTitle(int id)
        {
            switch (id)
            {
                case 1: return "Create / process user account";
                case 2: return "General settings";
                case 3: return "Display settings";
                case 4: return "Settings for change";
                case 5: return "Database settings";
                case 6: return "Cash desk settings";
                case 7: return "Voucher settings";
                case 8: return "Voucher overview";
                // Ids 9 to 13 read as the steps of a voucher check: a prompt, then one result each
                // for an invalid, expired, already redeemed and redeemable code.
                case 9: return "Enter voucher code.";
                case 10: return "Invalid voucher code.";
                case 11: return "Voucher has expired.";
                case 12: return "Voucher has already been redeemed.";
                case 13: return "Voucher can be redeemed.";
                // HeaderDesc returns, for the same id 14, a sentence with a {0} item for the
                // number of cash desks; this title itself has no format item.
                case 14: return "Cash register has been deactivated";
                case 15: return "Email settings";
                // The block starting at 50 is separate from 1 to 15. Unlike HeaderDesc's texts for
                // ids 50 and 51, these titles carry no format items.
                case 50: return "Failed login";
                case 51: return "Connection interruption";
                case 52: return "cashDESK - Restart";
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Longer descriptive texts. Ids 2, 3, 5 and 6 are handled but return an empty string,
        /// which differs from the default marker: a caller testing for the marker treats them as
        /// defined, while one testing for empty text treats them as blank. Ids 8, 11 to 13 and 16
        /// to 49 are not handled and return the marker.
        /// </summary>
        protected override string HeaderDesc(int id)
        {
            switch (id)
            {
                case 1: return "Here you can create and administer user groups with a certain profile. Specific program functions can be assigned to or withdrawn from each group.";
                case 2: return "";
                case 3: return "";
                case 4: return "With these settings all change forms are pre-initialized.";
                case 5: return "";
                case 6: return "";
                case 7: return "All vouchers are initialized with these settings.";
                // Ids 9 and 10 differ only in whether an EAN number is also accepted; both are
                // plain text without format items.
                case 9: return "Please enter the voucher code.";
                case 10: return "Please enter the voucher code or EAN number.";
                // Contains one composite-format item. Filled through string.Format with the
                // argument 3, it reads "Your licences are limited to max. 3 cash desks."
                case 14: return "Your licences are limited to max. {0} cash desks.";
                case 15: return "With these settings you can send messages and newsletters.";
                // Three format items in order: station, location and count. string.Format with
                // fewer than three arguments throws FormatException. With ("K2", "Hall", 4) the
                // text reads "At station K2 in Hall there were 4 successive login failed
                // attempts."
                case 50: return "At station {0} in {1} there were {2} successive login failed attempts.";
                case 51: return "Connection to station {0} in {1} has been interrupted.";
                // Ids 52 to 59 read as report options: how turnover is stated, followed by top-10
                // and full lists of sold and recalled products.
                case 52: return "Total turnover is stated.";
                case 53: return "Each product is stated.";
                case 54: return "Selected products are stated. The rest is summed up in a total turnover.";
                case 55: return "Change, number of clients and sold products can be additionally printed.";
                case 56: return "The 10 most sold products are listed.";
                case 57: return "All sold products are listed.";
                case 58: return "The 10 most recalled products are listed.";
                case 59: return "All recalled products are listed.";
                case 60: return "Please select the products or services which are to supplement the range.";
                // The apostrophes around the application names are ordinary characters in a C#
                // double-quoted literal and need no escaping.
                case 61: return "The 'cashDESK' and 'cashDESK Admin' applications can be started by any user without registration! All of the licensed functions are enabled!";
                case 62: return "At the cash-desk Happy Hour reductions can be applied to a certain group of products for a short time.";
                case 63: return "Please state all information required to start the application for the first time.";
                // Unhandled ids, including the gaps at 8 and 11 to 13 between handled ones, return
                // the marker.
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Two fixed texts: id 1 returns a string of five zero characters, and id 2 returns a
        /// region label. Both come back as literal text with no formatting applied; every other id
        /// returns the marker.
        /// </summary>
        protected override string Mask(int id)
        {
            switch (id)
            {
                case 1: return "00000";
                case 2: return "England / US";
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Button captions for ids 1 to 30. In ids 1 to 17 an ampersand stands before the letter
        /// meant as the keyboard access key, following the common Windows caption convention, so
        /// "&amp;Yes" displays as Yes with the Y as its key. Ids 18 onward carry no ampersand.
        /// </summary>
        protected override string Button(int id)
        {
            switch (id)
            {
                case 1: return "&Yes";
                case 2: return "&No";
                // Ids 3 and 15 return the same "&Cancel", so either id gives an identical caption,
                // and changing one case leaves the other as it is.
                case 3: return "&Cancel";
                case 4: return "&Repeat";
                case 5: return "&Ignore";
                case 6: return "&Ok";
                case 7: return "&Help";
                case 8: return "&Accept";
                // Ids 9 and 10 carry the arrow characters "<" and ">" as part of the caption text
                // itself.
                case 9: return "< &Back";
                case 10: return "&Next >";
                case 11: return "&Search";
                case 12: return "&Finish";
                case 13: return "&Cash";
                case 14: return "&Delete";
                case 15: return "&Cancel";
                case 16: return "&Invoice";
                case 17: return "&Load";
                case 18: return "Print";
                case 19: return "Reprint";
                case 20: return "Reprint as invoice";
                case 21: return "Save as";
                case 22: return "Install";
                // From here the captions are mostly lower case ("close", "pay", "card"), unlike
                // the capitalised ones above; the switch returns them exactly as written.
                case 23: return "close";
                case 24: return "test and adopt";
                case 25: return "pay";
                case 26: return "open slip";
                case 27: return "delete slip";
                case 28: return "card";
                case 29: return "Back";
                case 30: return "split slip";
                // Unhandled button ids return the marker, which would then show as the caption.
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Field labels and short words, the largest lookup in the class. Handled ids run from 1 to
        /// 322, with gaps at 25, 34, 35 and 274 to 276 that fall to the default marker. The blank
        /// lines inside the switch only group cases visually and have no effect on matching.
        /// </summary>
        protected override string Label(int id)
        {
            switch (id)
            {
                case 1: return "Error number";
                case 2: return "User";
                case 3: return "Password";
                case 4: return "New password";
                case 5: return "Repeat";
                case 6: return "Persons";
                case 7: return "Personal data";
                case 8: return "User data";
                case 9: return "First name";
                case 10: return "Family name";
                case 11: return "Title";
                case 12: return "Birthday";
                case 13: return "Address";
                case 14: return "Postal code";
                case 15: return "City";
                case 16: return "Cash desk";
                case 17: return "Designation";
                case 18: return "Description / remark";
                case 19: return "Abbreviation";
                case 20: return "Doctor's office";
                case 21: return "Dr. med.";

                case 22: return "Duration";
                case 23: return "Costs";
                case 24: return "min.";
                // Id 25 has no case, so Label(25) returns the marker even though 24 and 26 are
                // defined.
                case 26: return "Phone";
                case 27: return "Mobile";
                case 28: return "Fax";
                case 29: return "Website";
                case 30: return "Staff member";
                case 31: return "Services";

                case 32: return "Rights";
                case 33: return "User groups";

                // Ids 34 and 35 have no case between 33 and 36.
                case 36: return "Calendar";
                case 37: return "Type of account";
                case 38: return "Functions";
                case 39: return "Administrator";
                case 40: return "Branch manager";
                case 41: return "Country";
                case 42: return "E-mail";
                case 43: return "Mobile phone";

                case 44: return "Start";
                case 45: return "Branch";

                // The text ends with a space, so a name appended directly, as in "Cash desks for "
                // + "Branch 1", reads "Cash desks for Branch 1" without the caller adding a
                // separator.
                case 46: return "Cash desks for ";
                case 47: return "Cash desk ID";

                case 48: return "Turnover warning limit";

                case 49: return "Tax rates";
                case 50: return "Tax rate";
                // Returns "Abbreviation", just as id 19 does. Each id is independent, so editing
                // one leaves the other unchanged.
                case 51: return "Abbreviation";

                case 52: return "Deposit";

                case 53: return "Total";

                case 54: return "Product groups";

                case 55: return "Product";
                case 56: return "Products";

                case 57: return "Price";
                case 58: return "Background colour";

                case 59: return "Purchase price";
                case 60: return "Retail price";
                case 61: return "Base quantity";

                case 62: return "EAN 13";
                // Ids 63 to 74 come in pairs: each odd id holds a unit name and the following even
                // id its short form, such as 69 "Kilogram" and 70 "kg". Inserting a unit between
                // existing ids would break this pairing of neighbouring numbers.
                case 63: return "Piece";
                case 64: return "Pce";
                case 65: return "Package";
                case 66: return "Pack";
                case 67: return "Gram";
                case 68: return "g";
                case 69: return "Kilogram";
                case 70: return "kg";
                case 71: return "Litre";
                case 72: return "l";
                case 73: return "Millilitre";
                case 74: return "ml";
                case 75: return "PLU";

                case 76: return "favorite list";

                case 77: return "Additional article";

                case 78: return "cashDESK licences";
                case 79: return "Licence details";
                // One format item without a format string. If a DateTime is passed, string.Format
                // without a provider prints it in the current culture's general date-time pattern.
                case 80: return "Valid until {0}";
                // Two items for the parts of a version, joined by a literal full stop: with 3 and
                // 2 the text reads "Valid up to version 3.2".
                case 81: return "Valid up to version {0}.{1}";
                case 82: return "Not available";
                case 83: return "No longer valid";

                case 84: return "Sessions";
                case 85: return "Start";
                case 86: return "End";
                case 87: return "ID";
                case 88: return "Change";

                // Ids 89 to 92 are only stock-count labels: they carry no values, and no
                // difference is computed here.
                case 89: return "Actual stock";
                case 90: return "Nominal stock";
                case 91: return "Difference";
                case 92: return "Total value";

                case 93: return "Computer name";
                case 94: return "Other";

                case 95: return "Creation time";
                case 96: return "Time of signature";
                case 97: return "Reason";

                case 98: return "Language";
                case 99: return "Currency";
                case 100: return "Favourites";
                case 101: return "Reduction";
                case 102: return "Sales slip";
                case 103: return "Quantity";
                case 104: return "Desired price";
                case 105: return "Change";
                case 106: return "Turnover";

                case 107: return "Today";
                case 108: return "Contact";

                case 109: return "Quick access";
                case 110: return "Configuration";
                case 111: return "Evaluations";
                case 112: return "Barcode";
                case 113: return "Messages";
                case 114: return "Clients";
                case 115: return "Janitor";
                case 116: return "Alarms";
                case 117: return "Quick report";
                case 118: return "Current session";
                case 119: return "Open since";
                case 120: return "Registration for";
                case 121: return "Debit";
                case 122: return "Credit";

                case 123: return "All staff members";
                case 124: return "Unconfirmed";

                case 125: return "Last daily session";
                case 126: return "Data back-up";
                case 127: return "Version";
                case 128: return "Database version";
                case 129: return "Date";
                case 130: return "Backup time";

                case 131: return "Alarm";
                case 132: return "Signed by";
                case 133: return "Signed on";
                case 134: return "Reaction time";
                case 135: return "Predefined mask";

                case 136: return "Backup file";
                case 137: return "Client since";

                case 138: return "Client";
                case 139: return "Company";
                case 140: return "Contact";
                case 141: return "Legal person";
                case 142: return "Account settlement";
                case 143: return "Include today";
                case 144: return "Previous day";
                case 145: return "Previous month";
                case 146: return "Previous year";
                // The abbreviation includes its full stop but no trailing space, so concatenating
                // a number directly gives "max.5"; any space must be added by the caller.
                case 147: return "max.";
                case 148: return "Part";
                case 149: return "Number of staff members";
                case 150: return "Number of products";

                case 151: return "Turnover report";
                case 152: return "Product use";
                // Ids 153 and 154 are lower-case connecting words, and id 217 repeats "from" under
                // a separate number.
                case 153: return "from";
                case 154: return "to";
                case 155: return "Compact";
                case 156: return "Each product";
                case 157: return "According to product setting";
                case 158: return "Preview";
                case 159: return "ID no.";

                case 160: return "Page";
                case 161: return "All branches";
                case 162: return "Sold products";
                case 163: return "Top 10";

                case 164: return "Add special";
                // The item carries a custom date-time format: dd.MM.yyyy HH:mm:ss prints a
                // two-digit day and month, a four-digit year and a 24-hour clock, so day 3 of
                // month 7 at 14:05:09 starts "03.07." and ends "14:05:09".
                case 165: return "Sales slips of session {0:dd.MM.yyyy HH:mm:ss}";
                case 166: return "Message";
                case 167: return "Add reduction";
                case 168: return "Reductions and vouchers";

                case 169: return "Repayment";
                case 170: return "Cancel";
                case 171: return "Products taken back";
                case 172: return "Product return";

                case 173: return "Select customer";
                case 174: return "Customer information";
                case 175: return "Top customers";
                case 176: return "Customers today";

                case 177: return "Voucher value";
                case 178: return "with";
                case 179: return "Signature";

                case 180: return "Background";
                case 181: return "Text colour";

                case 182: return "vertical";
                case 183: return "horizontal";
                case 184: return "Created from";
                case 185: return "Created on";
                case 186: return "Voucher";

                case 187: return "POS printer";
                case 188: return "Bar code scanner";
                case 189: return "Customer display";

                case 190: return "Sum";
                case 191: return "Cash";
                case 192: return "Change";
                case 193: return "Tax";
                case 194: return "Gross";
                case 195: return "Net";
                case 196: return "Cash drawer";
                case 197: return "Test";
                case 198: return "Cash receipts";
                case 199: return "Card payment";
                case 200: return "Invoices";
                case 201: return "Receipts";
                case 202: return "Cancellations";
                case 203: return "Cancelled sales slips";
                case 204: return "Back payments";
                case 205: return "Cash balance";
                case 206: return "Customer's signature";
                case 207: return "Signature";

                case 208: return "Units";
                case 209: return "Invoice";
                case 210: return "Tax no.";
                case 211: return "Sales tax no.";
                case 212: return "Reprint";
                case 213: return "Cash register difference";

                case 214: return "Exact";
                case 215: return "Standard";
                case 216: return "Product feature";
                case 217: return "from";

                case 218: return "Cash desk count";

                case 219: return "Computer name / IP";

                case 220: return "Purchased voucher";
                case 221: return "Voucher sales";
                case 222: return "Voucher redemption";

                case 223: return "Payback";
                case 224: return "Vouchers";
                case 225: return "Cash in hand";
                case 226: return "Returns";

                case 227: return "Balance";

                case 228: return "Account settlement";

                case 229: return "Price change";
                case 230: return "Date of change";
                case 231: return "Price changes";

                case 232: return "Open";
                case 233: return "Deleted from";

                case 234: return "Current / open";
                case 235: return "Archived from";
                case 236: return "Archived on";

                case 237: return "Invoices paid";

                case 238: return "Discount value";
                case 239: return "Offer value";
                case 240: return "Discount / rebate";
                case 241: return "Offer";
                case 242: return "Discount";
                case 243: return "Discounts";

                case 244: return "Cut";
                case 245: return "Paste";
                case 246: return "Paste main group";

                case 247: return "Server";
                case 248: return "Port";
                // The port hint is fixed text with the number written into the string, not a
                // format item.
                case 249: return "(Standard: 25)";
                case 250: return "Test Mail";
                case 251: return "Sender";
                case 252: return "Receiver";
                case 253: return "Additional text";
                case 254: return "Appendix";

                case 255: return "Open time";
                case 256: return "Written-off invoices";

                case 257: return "Invoices";
                case 258: return "Customer number";
                case 259: return "Document number";
                case 260: return "Invoice date";
                case 261: return "Billing Information";
                case 262: return "Position";
                case 263: return "Price per unit";

                case 264: return "Bank";
                case 265: return "Account";
                case 266: return "Bank code number";
                case 267: return "File name";

                case 268: return "Synchronisation";
                case 269: return "New sales data";
                case 270: return "Online server";
                case 271: return "Offline server";
                case 272: return "New offline data";
                case 273: return "Services";

                // Ids 274 to 276 have no case, so the numbering resumes at 277, and the skipped
                // ids return the marker.
                case 277: return "Overview";
                case 278: return "History";
                case 279: return "Details";
                case 280: return "Preferences / Essentials";
                case 281: return "Order";
                case 282: return "Orders";
                case 283: return "Payment of arrears";
                case 284: return "Advance payment";
                case 285: return "on delivery";
                case 286: return "Select order";
                case 287: return "Order information";
                case 288: return "In-payment";
                case 289: return "Target date";
                case 290: return "current status";
                case 291: return "Additional information";
                case 292: return "Collection slip";
                case 293: return "Paid in cash";
                case 294: return "Outstanding amount";
                case 295: return "Welcome";
                case 296: return "Paid orders";
                case 297: return "Written-off unpaid orders";
                case 298: return "Sale on account";
                case 299: return "Payment on delivery";
                case 300: return "Payment made on delivery";
                case 301: return "Written-off payments on delivery";
                case 302: return "Cash sale";
                case 303: return "In-payment";
                case 304: return "Out-payment";
                case 305: return "Open cash drawer";
                case 306: return "Immediate discount";
                case 307: return "Corrected turnover";
                case 308: return "Advance payments";

                // "EAN 8" sits at 309, far from "EAN 13" at 62, so related labels do not need
                // neighbouring ids.
                case 309: return "EAN 8";
                case 310: return "accurate to the minute";
                case 311: return "Per cent";
                case 312: return "Room";
                case 313: return "Table data";
                case 314: return "max. no. of persons";
                case 315: return "Form";
                case 316: return "bookable";
                case 317: return "Oval";
                case 318: return "Angular";
                case 319: return "Bookings";
                case 320: return "Order";
                case 321: return "Drinks";
                case 322: return "Kitchen";
                // Ids above 322, below 1, and in the gaps return the marker.
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Names offered for new objects, ids 1 to 12. All are literal text without format items;
        /// unhandled ids return the marker.
        /// </summary>
        protected override string NewObj(int id)
        {
            switch (id)
            {
                case 1: return "New branch";
                case 2: return "New user group";
                case 3: return "New cash desk";
                case 4: return "Tax";
                case 5: return "New  bottle-deposit";
                case 6: return "New product group";
                case 7: return "New product";
                case 8: return "New sales slip";
                case 9: return "New signature";
                case 10: return "New unit";
                case 11: return "New voucher";
                case 12: return "New comment";
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Function names in three numbered blocks: 1 to 9, 20 to 32 and 40 to 50. Ids 1, 20 and 40
        /// read as block headings ("General functions", "Administrative functions", "Branch
        /// functions"), and the ids after each read as its entries. The unused ids 10 to 19 and 33
        /// to 39 return the marker and leave room to extend a block without renumbering.
        /// </summary>
        protected override string Function(int id)
        {
            switch (id)
            {
                case 1: return "General functions";
                case 2: return "Start management application";
                case 3: return "Print data";
                case 4: return "Import / export data";
                case 5: return "Change settings";
                case 6: return "Create back-ups";
                case 7: return "Restore back-ups";
                case 8: return "Restart server";
                case 9: return "Email settings change";
                case 20: return "Administrative functions";
                case 21: return "Administer branch";
                case 22: return "Administer tax table";
                case 23: return "Administer staff member";
                case 24: return "Administer product range";
                case 25: return "Create statistics";
                case 26: return "Administer favorites";
                case 27: return "Administer price changes";
                case 28: return "Administer user rights";
                case 29: return "Assign user rights";
                case 30: return "Administer discounts / reductions";
                case 31: return "Administer clients";
                case 32: return "Administer depot";
                case 40: return "Branch functions";
                case 41: return "Carry out account settlements";
                // Ids 42 and 46 both return "Inspect reports", so the text alone does not tell
                // those two entries apart.
                case 42: return "Inspect reports";
                case 43: return "Returning change";
                case 44: return "Partial billings";
                case 45: return "Carry out cash desk settlements";
                case 46: return "Inspect reports";
                case 47: return "Sign alarms";
                case 48: return "Sign messages";
                case 49: return "Money refund";
                case 50: return "Create vouchers";
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Menu captions. Handled ids are 1 to 21, 30 to 34, 40 to 52, 54 to 56, 60 to 64, 70, 71
        /// and 100 to 139. Every other id, including 53, returns the marker. An ampersand marks the
        /// access key in the same way as in the button captions.
        /// </summary>
        protected override string Menu(int id)
        {
            switch (id)
            {
                case 1: return "&file";
                case 2: return "&view";
                case 3: return "&administration";
                case 4: return "&extras";
                case 5: return "&?";
                case 6: return "&back-up";
                case 7: return "&import";
                // Ids 8 to 10 and 12 to 14 return identical captions, as do 46 to 48. The repeats
                // sit under different numbers, so the id chosen, not the text, decides which case
                // is used.
                case 8: return "&staff members";
                case 9: return "product&groups";
                case 10: return "&products";
                case 11: return "&export";
                case 12: return "&staff members";
                case 13: return "product&groups";
                case 14: return "&products";
                case 15: return "&turnover";
                case 16: return "&logout";
                case 17: return "&end";
                case 18: return "restart &server";
                case 19: return "Save sales data";
                case 20: return "Create offline data";
                case 21: return "Adopt sales data";
                case 30: return "&overview";
                case 31: return "&statistic";
                case 32: return "&logbooks";
                case 33: return "&client report";
                case 34: return "&settings";
                case 40: return "&user groups";
                case 41: return "&favorites";
                case 42: return "price&changes";
                case 43: return "&discounts";
                case 44: return "&branches";
                case 45: return "&cash desks";
                case 46: return "&staff members";
                case 47: return "product&groups";
                case 48: return "&products";
                case 49: return "bottle&deposit";
                case 50: return "&vouchers";
                case 51: return "&tax rates";
                case 52: return "u&nits";
                case 54: return "Offers";
                case 55: return "Happy Hour";
                case 56: return "Seating plan";
                case 60: return "&licence";
                case 61: return "&product registration";
                case 62: return "&update";
                case 63: return "Module Wizard";
                case 64: return "Start wizard";
                case 70: return "&Help";
                case 71: return "&via";
                // From 100 onward the texts switch to phrases without access keys, some
                // capitalised and some lower case, such as "not done" and "all".
                case 100: return "Display only branch staff members";
                case 101: return "Display all staff members";
                case 102: return "not done";
                case 103: return "of today";
                case 104: return "of this month";
                case 105: return "of this year";
                case 106: return "all";
                // A doubled ampersand stands for one literal "&" under the access-key convention,
                // so "Language && currency" displays as "Language & currency"; ids 109 and 113 use
                // the same form.
                case 107: return "Language && currency";
                case 108: return "Alarms";
                case 109: return "Back-up && restore";
                case 110: return "Protocol of modification";
                case 111: return "Communication";
                case 112: return "Offline service";
                case 113: return "Colours && background";
                case 114: return "Formatting";
                case 115: return "Display all products";
                case 116: return "EAN";
                case 117: return "SMTP server";
                case 118: return "Messages";
                case 119: return "last 10";
                case 120: return "Best-selling";
                case 121: return "Number of visits";
                case 122: return "Open orders";
                case 123: return "completed orders";
                case 124: return "delivered orders";
                case 125: return "open";
                case 126: return "finished";
                case 127: return "delivered";
                case 128: return "completed";
                // Ids 129 and 130 each take one item placed before the unit word: with 15, id 129
                // reads "15 Minutes".
                case 129: return "{0} Minutes";
                case 130: return "{0} Hours";
                case 131: return "Update";
                case 132: return "Install test database";
                case 133: return "Hairdresser";
                case 134: return "Gastronomy";
                case 135: return "Café - Bar";
                case 136: return "Organic shop";
                case 137: return "Bakery";
                case 138: return "Butcher's shop";
                case 139: return "All groups";
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// General information and option texts, ids 1 to 217 with no gaps. Many contain format
        /// items. When such a text goes through string.Format, the arguments passed must reach the
        /// highest index used, or FormatException is thrown; extra arguments are ignored.
        /// </summary>
        protected override string Info(int id)
        {
            switch (id)
            {
                // Ids 1 to 6 end in a space followed by three full stops, not a single ellipsis
                // character.
                case 1: return "Load settings ...";
                case 2: return "Start program ...";
                case 3: return "Register client ...";
                case 4: return "Login user ...";
                case 5: return "End user ...";
                case 6: return "Verify user rights ...";
                case 7: return "New object";
                case 8: return "This function is not yet available.";
                case 9: return "create cashier";
                case 10: return "The user can subsequently change the password at any time.";
                case 11: return "In order to select a new password, you must first delete your current password.";
                // Ids 12 to 18 each describe a kind of day, from no holiday to event day. They are
                // plain text without format items.
                case 12: return "No holiday";
                case 13: return "Christian holiday";
                case 14: return "Legally recognized holiday (public holiday)";
                case 15: return "Holiday is treated like a Sunday";
                case 16: return "Half day holiday, legally recognized holiday (mostly from noon)";
                case 17: return "Legally not recognized holiday (shops, schools, administrations generally closed)";
                case 18: return "Event day";
                case 19: return "Only partially valid.";
                case 20: return "This object cannot be changed.";
                // The apostrophes around {0} are literal characters, not part of the format
                // syntax, so the argument appears between them.
                case 21: return "Field '{0}' contains no data or wrong data.";
                case 22: return "Add '{0}' staff";
                case 23: return "Withdraw '{0}' staff";
                case 24: return "Request quantity";
                case 25: return "This article is discountable";
                case 26: return "Price of article can be changed";
                case 27: return "This article is blocked";
                case 28: return "can be sold via favorite";
                // Two items inside one pair of apostrophes: with "PLU" and "17" the text reads
                // "'PLU 17' already assigned."
                case 29: return "'{0} {1}' already assigned.";
                case 30: return "'{0}' already contains '{1}'.";
                case 31: return "These articles are displayed after being sold to allow for a quicker selection. You can also determine if a desired article should be automatically integrated in the calculation (e.g. deposit).";
                // The day count goes in through {0}: with 5 the text ends "expires in 5 days."; id
                // 77 follows the same pattern.
                case 32: return "The cashDESK test licence expires in {0} days.";
                case 33: return "authorize several staff members for cashing";
                case 34: return "only one staff member is competent for cashing";
                case 35: return "Coin rolls";
                case 36: return "individual coin";
                case 37: return "Settings for {0}";
                case 38: return "Please select";
                case 39: return "Adapt this Admin session for touchscreen";
                case 40: return "Subgroups";
                case 41: return "Products";
                case 42: return "Given in {0}";
                case 43: return "User {0}";
                case 44: return "Add product group '{0}'";
                case 45: return "Withdraw product group '{0}'";
                case 46: return "You are not added as staff and are not authorized to execute sales.";
                case 47: return "Record login information";
                case 48: return "Record returns";
                case 49: return "Record change";
                case 50: return "Display open accounting forms";
                case 51: return "Account settlements cannot be carried out. Please close all open amounts.";
                case 52: return "Automatically carry out daily data back-up";
                case 53: return "Automatically delete back-ups older than one year";
                case 54: return "Delete manually";
                case 55: return "Server will be restarted shortly. All unsaved information will be lost.";
                case 56: return "Connection to server interrupted. Session is ended.";
                case 57: return "Regular client";
                case 58: return "Newsletter";
                case 59: return "Allow payment upon invoicing";
                case 60: return "up to maximum";
                // Ids 61 and 62 differ only in format. dd.MM.yyyy prints the date alone, while the
                // added HH:mm:ss appends a 24-hour time, so the same DateTime gives a shorter or
                // longer text depending on the id.
                case 61: return "since {0:dd.MM.yyyy}";
                case 62: return "since {0:dd.MM.yyyy HH:mm:ss}";
                case 63: return "'{0}' last account settlement";
                case 64: return "settle all open tags up to including {0}";
                case 65: return "release all days on or after {0}";
                case 66: return "If you settle the days, no further bookings will be accepted.";
                case 67: return "If you release the days, further bookings will be accepted and reports and evaluations will change accordingly.";
                case 68: return "Add product group '{0}'";
                case 69: return "Withdraw product group '{0}'";
                case 70: return "The day is already closed.";
                case 71: return "Indicate this article in reports";
                case 72: return "Total turnover";
                // The percent sign after {0} is literal text, so the argument prints as given and
                // is not multiplied by 100: with 7 and "VAT" the text is "Turnover including 7%
                // VAT". Ids 74, 75 and 102 follow the same pattern.
                case 73: return "Turnover including {0}% {1}";
                case 74: return "Turnover with {0}% {1}";
                case 75: return "plus {0}% {1}";
                case 76: return "max. {0} additional products can be assigned.";
                case 77: return "Your cashDESK licence expires in {0} days.";
                case 78: return "Please contact your administrator.";
                // Ids 79 to 81 each place one number before a plural unit word.
                case 79: return "{0} years";
                case 80: return "{0} months";
                case 81: return "{0} days";
                case 82: return "Load invoice";
                case 83: return "Sales slips of current session";
                case 84: return "First end sale.";
                case 85: return "Active vouchers";
                case 86: return "With personalization";
                case 87: return "With end date";
                case 88: return "EAN is created automatically.";
                case 89: return "Create with EAN and assign numbers automatically.";
                // Items {1} and {2} are adjacent with no space, so with "A1", "10" and "$" the
                // text reads "Voucher A1 worth 10$", and any spacing must come from the arguments.
                // Ids 127, 129, 148 and 149 join two items the same way.
                case 90: return "Voucher {0} worth {1}{2}";
                case 91: return "for {0}";
                // The trailing space is part of the returned string.
                case 92: return "can be redeemed only once ";
                case 93: return "{0} Redeem voucher";
                case 94: return "The application is already running.";
                case 95: return "Print contact on all sales slips";
                case 96: return "Print header on all sales slips";
                case 97: return "Print footer on all sales slips";
                case 98: return "Print cashier on all sales slips";
                case 99: return "You were served by:";
                case 100: return "{0} has reached the warning limit of {1} {2}.";
                case 101: return "{0} {1} was credited to you during partial settlement.";
                case 102: return "Returns with {0}% {1}";
                case 103: return "Current status";
                case 104: return "Information providing proof of the amount and the business reasons for entertainment expenses (§ 4 para. 5 item 2 Income Tax Act)";
                case 105: return "Place and date of entertainment";
                case 106: return "Person(s) entertained";
                case 107: return "Reason for entertainment";
                case 108: return "Amount of expenses";
                // The string holds a newline followed by three spaces, so it displays on two lines
                // with the second one indented.
                case 109: return "o  In case of entertainment in restaurant\n   as per bill enclosed";
                case 110: return "o  In other cases";
                case 111: return "Product name can be changed";
                case 112: return "Print sales slip name";
                case 113: return "Print additional item: invoice";
                case 114: return "Additional description in case of figures:";
                case 115: return "Always confirm sales slip printout";
                case 116: return "No product features found for product {0}.";
                case 117: return "Show cash register difference in sales report";
                // dddd in the format prints the full weekday name, which depends on the culture
                // used for formatting, followed by the numeric date.
                case 118: return "Change is made on {0:dddd dd.MM.yyyy}.";
                case 119: return "Change has been made for product {0}. New description: {1}.";
                case 120: return "Last shown";
                case 121: return "Voucher worth {0} {1} was deleted from {2}.";
                case 122: return "Voucher worth {0} {1} was redeemed on {2}.";
                // The last item follows a comma with no space, so an empty third argument leaves
                // the text ending in a comma.
                case 123: return "Linked to: {0}, end date: {1},{2}";
                case 124: return "Can be redeemed several times";
                case 125: return "Voucher worth {0} {1} was automatically archived and can no longer be redeemed.";
                case 126: return "A discount was automatically archived and can no longer be redeemed.";
                case 127: return "Discount / rebate {0} from {1}{2}";
                case 128: return "on {0}";
                case 129: return "for purchase worth {0}{1} or more";
                // Index 0 appears twice, so one argument prints in two places. The highest index
                // is 4, so five arguments are required.
                case 130: return "Offer {0} {1} {2}{0} for {3} {4}";
                case 131: return "for purchases from";
                case 132: return "Product only";
                case 133: return "for purchase of";
                case 134: return "free of charge";
                case 135: return "Offset quantity immediately";
                case 136: return "Save quantity";
                case 137: return "send alarms";
                case 138: return "send messages";
                case 139: return "(with semicolon ';' separate)";
                case 140: return "Test e-mail has been successfully sent.";
                case 141: return "send newsletter";
                case 142: return "send your own text";
                case 143: return "Text from HTML file using";
                case 144: return "Open all receivers in outlook";
                case 145: return "Create and send e-mail(s)";
                case 146: return "E-mail {0} has been successfully sent.";
                // Argument order differs by id. Id 147 puts the amount at {0} and the currency at
                // {1}, while 148 and 149 put the invoice number at {0} and the amount and currency
                // at {1}{2}, so the same values must be passed in a different order.
                case 147: return "New invoice worth {0} {1} has been created.";
                case 148: return "Invoice {0} worth {1}{2} has been paid.";
                case 149: return "Invoice {0} worth {1}{2} has been written-off.";
                case 150: return "Last activity";
                case 151: return "Invoice was created";
                case 152: return "Invoice was sent";
                case 153: return "Invoice was paid.";
                case 154: return "Invoice has been written-off.";
                case 155: return "Payment upon invoicing not authorized for the client '{0}'.";
                // Uses {2} twice and a blank line made of two newlines. With ("C1", 500, "$", 620)
                // the text reads "Payment upon invoice not possible. Client 'C1' exceeds his limit
                // 500 $.", then an empty line, then "Unsettled invoices: 620 $".
                case 156: return "Payment upon invoice not possible. Client '{0}' exceeds his limit {1} {2}.\n\nUnsettled invoices: {3} {2}";
                case 157: return "Invoice cannot be created. Presumably not all necessary client or shop data available. Please check addresses and tax number at the respective shop.";
                case 158: return "Invoice date corresponds to date of delivery / service.\nPayable immediately strictly net.";
                // Four items, with a newline after the first. {1} and {2} are adjacent and {2}
                // runs straight into "Bank code", so any separator there must be part of the
                // arguments.
                case 159: return "{0}\nAccount: {1}{2}Bank code: {3}";
                case 160: return "Thank you in advance; yours sincerely";
                case 161: return "Export staff members";
                case 162: return "Export product groups and items";
                case 163: return "All objects will be exported into a CSV file.";
                case 164: return "existed file overwrite";
                case 165: return "Data has been exported successfully.";
                case 166: return "Use existing data";
                case 167: return "Upload new data";
                case 168: return "Process completed successfully.";
                case 169: return "The following data were not adopted:\n{0}";
                // The two trailing spaces belong to the returned text.
                case 170: return "Please enter the computer name or its IP address which is to be accessed.  ";
                case 171: return "An already existing offline database is accessed.";
                case 172: return "Please select a file with updated offline data.";
                case 173: return "delete all existing articles beforehand";
                case 174: return "Please correct the prices, quantities and units if necessary.";
                case 175: return "Completion on {0:dd.MM.yyyy}";
                case 176: return "Most recently changed on {0:dd.MM.yyyy}";
                case 177: return "Expected to be ready for collection on";
                case 178: return "Access via Microsoft POS Library";
                case 179: return "Access via OPOS Library";
                // The embedded newline splits the text into two lines when displayed.
                case 180: return "Collection slips and marking slips are created in order management.\nThese can be printed on a separate sheet of paper (e.g. washable hydrofix paper).";
                case 181: return "for collection slips";
                case 182: return "for marking slips";
                case 183: return "Devices installed at this station";
                case 184: return "Payment of arrears received";
                case 185: return "Order completed.";
                case 186: return "Order has been paid.";
                case 187: return "Order has been written off.";
                case 188: return "last change in status";
                case 189: return "show paid debts";
                case 190: return "Object not found!";
                // Both amounts are inserted as given; the text only reports the comparison and
                // performs none itself.
                case 191: return "The credit amount {0} is higher than the debt amount {1}.";
                case 192: return "Start all cashDESK applications without registration";
                // Ids 193 to 195 are offer headlines. Id 193 puts a literal percent sign after its
                // item, while 194 and 195 join amount and currency with no space.
                case 193: return "All articles {0}% cheaper!";
                case 194: return "All articles max. {0}{1}!";
                case 195: return "All articles max. {0}{1} cheaper!";
                case 196: return "Please first select a product group.";
                case 197: return "A Happy Hour reduction is already active for the selected product group.";
                case 198: return "Necessary information is missing. Please fill in all of the marked fields.";
                case 199: return "Data cannot be saved. The table is already occupied.";
                // Takes a person count: with 4 the text reads "for 4 persons".
                case 200: return "for {0} persons";
                case 201: return "not permitted";
                case 202: return "use collection slip";
                case 203: return "enter target date";
                case 204: return "use kitchen and drink slips";
                case 205: return "ask for the price";
                case 206: return "tax can be chosen anew";
                case 207: return "print on the drink slip";
                case 208: return "print on the kitchen slip";
                case 209: return "enable easy user change";
                case 210: return "generate session password after the first login";
                case 211: return "tax rate for take-away";
                case 212: return "take-away";
                case 213: return "group articles";
                case 214: return "close the variant dialog manually";
                case 215: return "shifted day start";
                case 216: return "target folder for export";
                case 217: return "source folder for import";

                // Ids above 217 and below 1 reach the default; the blank line before it has no
                // effect.
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Messages about cash desk sessions, authorisation and money movements, ids 1 to 13. Ids 5
        /// to 8, 12 and 13 place {1} right after the amount {0}, and id 9 prints {1} three times.
        /// </summary>
        protected override string CDMsg(int id)
        {
            switch (id)
            {
                // Ids 1 and 2 each take one item, inserted between "Session of" and the closing
                // verb.
                case 1: return "Session of {0} has been created.";
                case 2: return "Session of {0} was closed.";
                case 3: return "All branch staff members are authorized for cashing.";
                case 4: return "Only {0} is authorized for cashing.";
                case 5: return "New change amounts to {0} {1}.";
                case 6: return "Change of an amount of {0} {1} has been confirmed by {2}.";
                case 7: return "Change of an amount of {0} {1} has been rejected by {2}.";
                case 8: return "New partial billing amounts to {0} {1}.";
                // Needs four arguments (indexes 0 to 3), with {1} repeated after each figure:
                // passing 100, "$", 80 and 20 gives "Cash desk status: DEBIT 100 $, CREDIT 80 $,
                // BALANCE 20 $". No balance is computed here; the text prints whatever value is
                // passed at index 3.
                case 9: return "Cash desk status: DEBIT {0} {1}, CREDIT {2} {1}, BALANCE {3} {1}";
                // Ids 10 and 11 form a pair: one takes a name item, and the other is fixed text.
                case 10: return "Logged-in: {0}";
                case 11: return "Logout";
                case 12: return "Money refund of an amount of {0} {1} has been confirmed by {2}.";
                case 13: return "Cancellation of an amount of {0} {1} has been confirmed by {2}.";

                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Confirmation questions, ids 1 to 37. Ids above 37 or below 1 return the marker.
        /// </summary>
        protected override string Question(int id)
        {
            switch (id)
            {
                case 1: return "Do you want to save the modifications?";
                case 2: return "Do you really want to delete all associated links and related objects?";
                case 3: return "Selected PLU is assigned to another product. Do you nevertheless want to change the link?";
                case 4: return "Do you really want to delete the entry?";
                // Unlike id 4, id 5 inserts the name of what is to be deleted through {0}.
                case 5: return "Do you really want to delete {0}?";
                // The wording fixes the direction of the comparison, so the debit must be passed
                // at index 0 and the credit at index 1 for the sentence to read correctly.
                case 6: return "The debit '{0}' is higher than the credit '{1}'. Do you nevertheless want to continue the calculations?";
                case 7: return "Change of an amount of {0} {1} has not yet been confirmed. Do you want to confirm this amount?";
                case 8: return "Do you want to confirm change of an amount of {0} {1}?";
                case 9: return "Do you really want to restore all data as well as user and diverse database settings of {0:dd.MM.yyy HH:mm:ss}?";
                case 10: return "At least one open session which can influence reports and evaluations when settling accounts. Do you really want to continue?";
                case 11: return "The present day has already been settled. The billing can influence reports as well as various evaluations. Do you nevertheless want to continue the action?";
                case 12: return "No open session found. Do you want to create a new cash desk session?";
                case 13: return "Group '{0}' not found. Do you want to create a new group?";
                case 14: return "Do you really want to cancel the sales slip with the amount {0} {1}?";
                case 15: return "Do you really want to create a new sales slip with the money return {0} {1}?";
                case 16: return "Customer {0} is already selected. Is the current sales slip related to {1}?";
                case 17: return "Customer {0} is already loaded. Would you like to accept data from {1}?";
                case 18: return "Was the amount {0} {1} successfully entered in the card payment system?";
                case 19: return "For an open day further entries can be created, which can influence existing reports and evaluations when settling accounts. Do you really want to continue?";
                // Two newlines leave an empty line before the final question when displayed.
                case 20: return "Please note that all associated links will also be deleted. This may affect existing reports and evaluations.\n\nAre you sure this is an incorrect data record to be irrevocably deleted?";
                case 21: return "Do you really want to split the sales slip?";
                // The percent sign is literal: passing 10 gives "apply 10% rebate to all
                // discountable products".
                case 22: return "Do you really want to apply {0}% rebate to all discountable products?";
                case 23: return "Do you want to create a new invoice worth {0} {1} for {2}?";
                case 24: return "Do you really want to save the invoice worth {0} {1} for {2} as 'paid'?";
                case 25: return "Do you really want to write-off the invoice worth {0} {1} for {2}?";
                // The file is named through {0}, so "data.csv" gives "from the data.csv file".
                case 26: return "Are new data to be loaded from the {0} file and old sales data overwritten?";
                case 27: return "Are the selected products and product groups to be installed?";
                case 28: return "Are all existing products and product groups to be replaced by selected ones?";
                case 29: return "Should a new order be created?";
                case 30: return "Should the order status '{0}' on '{1}' really be changed?";
                case 31: return "Should the order {0} really be saved as 'paid'?";
                case 32: return "Should the order {0} really be written off?";
                case 33: return "Should the product be adopted without inputting the VAT?";
                case 34: return "Should {0}{1} a discount really be added?";
                // The date-only format hides any time part of a DateTime argument, whereas id 37
                // inserts its {0} with the default format.
                case 35: return "Should the cash-desk session dated {0:dd.MM.yyyy} be closed?";
                case 36: return "Different campaigns can be activated. Should all the current campaigns be deactivated?";
                case 37: return "Should the current cash-desk session from {0} be closed?";

                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Toolbar captions, ids 1 to 69. Ids 2 and 4 return the same "Administration", and 26 to
        /// 28 repeat texts that Title also returns under its own ids.
        /// </summary>
        protected override string ToolBar(int id)
        {
            switch (id)
            {
                case 1: return "Cash desk";
                case 2: return "Administration";
                case 3: return "View";
                case 4: return "Administration";
                case 5: return "Clients";
                case 6: return "Back-up";
                case 7: return "Debug";
                case 8: return "Settings";
                case 9: return "Info";
                case 10: return "Overview";
                case 11: return "Statistics";
                case 12: return "Logbooks";
                case 13: return "User rights";
                case 14: return "Favorits";
                case 15: return "Price changes";
                case 16: return "Discounts";
                case 17: return "Depot";
                case 18: return "Vouchers";
                case 19: return "Personal administration";
                case 20: return "User group administration";
                case 21: return "New";
                case 22: return "Process";
                case 23: return "Delete";
                case 24: return "Change to article management";
                case 25: return "Change to cash desk management";
                case 26: return "Branch management";
                case 27: return "Cash desk management";
                case 28: return "Product management";
                // Ids 29 and 30 wrap one item in apostrophes: "Assign '{0}'" with "Bar" reads
                // "Assign 'Bar'".
                case 29: return "Assign '{0}'";
                case 30: return "Withdraw '{0}'";
                case 31: return "Assign new article";
                case 32: return "Delete selected article";
                case 33: return "Automatically integrate price into calculation";
                case 34: return "Change background";
                case 35: return "Assign background image";
                case 36: return "Withdraw background image";
                case 37: return "Add licence";
                case 38: return "Balance accounts";
                case 39: return "Release";
                case 40: return "Print";
                case 41: return "Export";
                case 42: return "Import";
                case 43: return "Change working area";
                case 44: return "Filter";
                case 45: return "New main group";
                case 46: return "New subgroup";
                case 47: return "Create back-up";
                case 48: return "Restore data";
                // Backslash-escaped quotes put literal double quotes into the text, giving Mark as
                // "done".
                case 49: return "Mark as \"done\"";
                case 50: return "Print evaluations";
                case 51: return "Print branch list";
                case 52: return "Print staff list";
                case 53: return "Print product list";
                // Ids 54 to 56 return single lower-case letters, while 57 to 59 return full
                // phrases.
                case 54: return "d";
                case 55: return "m";
                case 56: return "y";
                case 57: return "Daily overview";
                case 58: return "Monthly overview";
                case 59: return "Annual overview";
                case 60: return "Print invoice";
                case 61: return "Outstanding invoices";
                case 62: return "All invoices";
                case 63: return "Customer purchases";
                case 64: return "Print order";
                case 65: return "Open orders";
                case 66: return "Unpaid arrears";
                case 67: return "All orders";
                case 68: return "Outstanding credit notes";
                case 69: return "Render accounts and close session";
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Tab captions, ids 1 to 19. Ids 1 and 2 match the texts of Label ids 7 and 8, but the
        /// lookups are separate, and editing one does not change the other.
        /// </summary>
        protected override string Tab(int id)
        {
            switch (id)
            {
                case 1: return "Personal data";
                case 2: return "User data";
                case 3: return "Staff member data";
                case 4: return "General";
                case 5: return "Settings";
                case 6: return "Additional article";
                case 7: return "Display";
                case 8: return "Overview";
                case 9: return "Staff member";
                case 10: return "Product range";
                case 11: return "Cash desk systems";
                case 12: return "Reports";
                case 13: return "Contact";
                case 14: return "Depot";
                case 15: return "Sales slip settings";
                case 16: return "Device settings";
                case 17: return "New state";
                case 18: return "Current state";
                case 19: return "Old state";
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Change-log sentences with two items: {0} for the affected object or objects and {1} for
        /// the user. With "Price list" and "admin", id 2 gives "Price list has/have been changed by
        /// user admin."
        /// </summary>
        protected override string Revision(int id)
        {
            switch (id)
            {
                case 1: return "{0} has/have been created by user {1}.";
                case 2: return "{0} has/have been changed by user {1}.";
                case 3: return "{0} has/have been deleted by user {1}.";
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Texts for ids 1 to 8: some are questions, and the rest are short phrases.
        /// </summary>
        protected override string Link(int id)
        {
            switch (id)
            {
                case 1: return "What is a user account?";
                case 2: return "Why a user role?";
                case 3: return "Why a background colour?";
                case 4: return "process screen";
                case 5: return "order";
                case 6: return "pre-initialize with fixed quantities";
                case 7: return "Why regular clients?";
                case 8: return "Create new cash desk";
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Progress texts, ids 1 to 4, each a complete sentence ending in a full stop or three
        /// dots.
        /// </summary>
        protected override string WaitScreen(int id)
        {
            switch (id)
            {
                case 1: return "Data are loaded.";
                case 2: return "Please wait...";
                case 3: return "Data are secured.";
                case 4: return "Sending data.";
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Ready-made names and descriptions, ids 1 to 16. The first six form pairs of a role name
        /// and a rights description (1 and 2, 3 and 4, 5 and 6), followed by branch, register, tax,
        /// deposit and closing-line texts.
        /// </summary>
        protected override string DBInitTxt(int id)
        {
            switch (id)
            {
                case 1: return "Administrator";
                case 2: return "All rights assigned.";
                case 3: return "Branch manager";
                case 4: return "All managerial rights assigned.";
                case 5: return "Cashier";
                case 6: return "Limited rights assigned.";
                case 7: return "Branch 1";
                case 8: return "Cash register 1";
                case 9: return "VAT";
                case 10: return "Deposit";
                // The digits in ids 11 to 15 are part of the names themselves; they are literal
                // text, not format items, and are not parsed here.
                case 11: return "Deposit 08";
                case 12: return "Deposit 15";
                case 13: return "Deposit 25";
                case 14: return "Case 0.75";
                case 15: return "Case 1.50";
                case 16: return "Thanks for your purchase!";
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Installation, update, repair and removal texts, ids 1 to 62. The cases are not in
        /// numeric order (40 and 41 come after 28, and 42 and 39 after 57). This does not matter,
        /// because a switch matches by value, and every id from 1 to 62 appears exactly once.
        /// </summary>
        protected override string SetupTxt(int id)
        {
            switch (id)
            {
                case 1: return "Installation";
                case 2: return "Update";
                case 3: return "Repair";
                case 4: return "Deinstallation";
                case 5: return "Welcome to cashDESK installation";
                case 6: return "The cashDESK cash register application and the database services will be installed on your computer. Click 'Next' to continue.";
                case 7: return "License agreement";
                case 8: return "I accept the license agreement";
                case 9: return "Select destination folder";
                case 10: return "The cashDESK will be installed in the following folder. Click 'Next' to continue. To install in a different folder, click 'Browse' and select the destination folder.";
                case 11: return "Do you really want to abort the installation?";
                // Ids 1 and 12 return the same word.
                case 12: return "Installation";
                case 13: return "Checking SAP DB Server installations.";
                // Ids 14, 15, 31 and 32 take version strings as arguments; id 32 needs two, with
                // the newer version first.
                case 14: return "SAP DB Server {0} already installed.";
                case 15: return "Installing SAP DB Server {0}.";
                case 16: return "Coyping files.";
                case 17: return "Creating application data.";
                case 18: return "Creating cashDESK database.";
                case 19: return "Registering cashDESK server.";
                case 20: return "Registering cashDESK application.";
                case 21: return "Licensing";
                case 22: return "30-day test license";
                case 23: return "Full version";
                case 24: return "cashDESK was installed successfully.";
                case 25: return "The computer must be restarted for the changes to become effective. Do you want to restart Windows now?";
                case 26: return "Install .NET Framework 3.5";
                case 27: return ".NET Framework 3.5 or up not found. You need to install this version to use cashDESK.";
                case 28: return "SAP database server not found or not included in this installation.";
                // Ids 40 and 41 are listed here, between 28 and 29, but match like any other case.
                case 40: return "Restart now";
                case 41: return "Windows will be restarted later";
                case 29: return "Welcome to the update of the cashDESK application";
                case 30: return "Files of the cashDESK application will be updated on your computer. Click 'Next' to continue.";
                case 31: return "The cashDESK has already been updated to Version {0}.";
                case 32: return "Newer cashDESK application (Version {0}) has been found. Cannot update to Version {1}.";
                case 33: return "Installed version of cash DESK application not found.";
                case 34: return "Stopping cashDESK Server.";
                case 35: return "Starting cashDESK Server.";
                case 36: return "cashDESK was updated successfully.";
                case 37: return "Repair or remove cashDESK";
                case 38: return "cashDESK Administration Tool";
                case 43: return "Restores registry and menu entries as well as desktop icons.";
                case 44: return "Repair cashDESK application";
                case 45: return "Registry, menu entries and desktop icons will be restored. Click 'Next' to continue.";
                case 46: return "Repairing";
                case 47: return "Repairs completed successfully";
                case 48: return "Removes the cashDESK application from your computer.";
                case 49: return "Deinstall cashDESK application";
                case 50: return "The cashDESK application will be removed from your computer. Click 'Next' to continue.";
                case 51: return "Also remove cashDESK database as well as all backups, logs and application files";
                case 52: return "Removing program files.";
                case 53: return "Removing desktop links.";
                case 54: return "Removing database and logs.";
                case 55: return "Removing all Windows registrations.";
                case 56: return "Deinstalling";
                case 57: return "Remove SAP DB server";
                // Ids 42 and 39 sit here, out of sequence, with no effect on lookup.
                case 42: return "Please select.";
                case 39: return "Version";
                case 58: return "Single-user installation";
                case 59: return "Installation selected";
                case 60: return "Server installation + database";
                case 61: return "Cash desk application";
                case 62: return "Administration application";
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Group names for the hairdresser category, ids 1 to 16, plain text without format items.
        /// </summary>
        protected override string HairCutterGroup(int id)
        {
            switch (id)
            {
                case 1: return "Male haircut";
                case 2: return "Female haircut";
                case 3: return "Kid's haircut";
                case 4: return "Hair tattoo";
                case 5: return "Care products";
                case 6: return "Cosmetics (M)";
                case 7: return "Cosmetics (F)";
                case 8: return "Other haircuts";
                case 9: return "Cosmetics / styling";
                case 10: return "Hairdressing tools";
                case 11: return "Hair colours / hair dyes";
                case 12: return "Care articles";
                case 13: return "Hair pieces";
                case 14: return "Brushes / combs";
                case 15: return "Blow dryer / Hair dryer";
                case 16: return "Curling tongs / hair clips";
                default: return "!!! not defined !!!";
            }
        }
        protected override string HairCutterProduct(int id)
        {
            switch (id)
            {
                case 1: return "Shampoo / cut / blow-dry";
                case 2: return "Shampoo / blow-dry";
                case 3: return "Tinting";
                case 4: return "Coloration";
                case 5: return "Highlights";
                case 6: return "Perm";
                case 7: return "Hair treatment";
                case 8: return "Eyelash tinting";
                case 9: return "Eyebrow tinting";
                case 10: return "Eyebrow plucking";
                // Returns "Kid's haircut", which HairCutterGroup also returns for its id 3, so a
                // group and a product can share a display name.
                case 11: return "Kid's haircut";
                case 12: return "Shave";
                case 13: return "Dry cut";
                case 14: return "Other";
                case 15: return "Quick tattoo";
                case 16: return "Tattoo";
                case 17: return "Creative tattoo";
                case 18: return "Additional cost";
                case 19: return "Natural hair thickening";
                case 20: return "Natural hair extensions";
                case 21: return "Synthetic wigs";
                case 22: return "Natural hair wigs";
                case 23: return "Wigs for free";
                case 24: return "Toupet";
                case 25: return "Hair extensions";
                case 26: return "Curling brush";
                case 27: return "Paddle brush";
                case 28: return "Styling brush";
                case 29: return "Jumbo comb";
                case 30: return "Hair-cutting comb";
                case 31: return "Metal-tail comb";
                case 32: return "Hair dryer";
                case 33: return "Travelling hair dryer";
                case 34: return "Diffuser";
                case 35: return "Smoothing tongs";
                case 36: return "Hair-cutting machine";
                case 37: return "Open razor";
                case 38: return "Scissors";
                case 39: return "Curling tongs";
                case 40: return "Waving iron";
                case 41: return "Heated roller set";
                case 42: return "Hair clips";
                case 43: return "Blonding";
                case 44: return "Hair colour";
                case 45: return "Dispensable capes";
                case 46: return "Hair dye remover";
                case 47: return "Applicator bottle";
                case 48: return "Dye bowl";
                case 49: return "Gloves";
                case 50: return "Dye brush";
                case 51: return "Colour chart";
                case 52: return "Oxidation cream";
                case 53: return "Shampoo";
                case 54: return "Conditioner";
                case 55: return "Styling gel";
                case 56: return "Forming cream";
                case 57: return "Hair pomade";
                case 58: return "Paste";
                case 59: return "Shower gel";
                case 60: return "Perfume";
                default: return "!!! not defined !!!";
            }
        }
        protected override string HairCutterDescription(int id)
        {
            switch (id)
            {
                // Ids 1 and 2 state their limits with numbers written into the text, not as format
                // items.
                case 1: return "up to 30 foils";
                case 2: return "up to 15 years";
                case 3: return "on prescription";
                case 4: return "small";
                case 5: return "medium";
                case 6: return "large";
                case 7: return "Bargain price on request";
                case 8: return "with temperature regulator";
                case 9: return "with ion booster";
                case 10: return "with accessories";
                // One numeric item before the unit: with 3 the text reads "3 mm blade".
                case 11: return "{0} mm blade";
                case 12: return "different selection";
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Unit names in pairs: each odd id holds a name and the next even id its short form, as in
        /// 7 "Treatment" and 8 "Tre", except that ids 1 and 2 both return "Cut".
        /// </summary>
        protected override string HairCutterUnit(int id)
        {
            switch (id)
            {
                case 1: return "Cut";
                case 2: return "Cut";
                case 3: return "Foil";
                case 4: return "F.";
                case 5: return "Creative";
                case 6: return "Cr.";
                case 7: return "Treatment";
                case 8: return "Tre";
                default: return "!!! not defined !!!";
            }
        }
        /// <summary>
        /// Error messages keyed by six-digit ids. Unlike the protected lookups, this one is public,
        /// and its default builds a message that contains the requested id. Handled ids form
        /// separate runs starting at 110001, 111001, 112001, 120001, 130001, 140001, 150001, 160001
        /// and 170001, each numbered upward from 1.
        /// </summary>
        public override string ErrorText(int id)
        {
            switch (id)
            {
                // The square brackets around {0} are literal, so the argument appears inside them,
                // for example "Wrong transfer parameters [x]."
                case 110001: return "Wrong transfer parameters [{0}].";
                case 110002: return "Internal error [{0}].";
                case 110003: return "A communication error with the server has occurred.";
                // Breaks the line with a carriage return and line feed, while the other line
                // breaks in this class use a bare "\n".
                case 110004: return "Data cannot be read.\r\n[{0}]";
                case 110005: return "You don't have enough rights for function no.: {0}.";
                case 110006: return "Wrong input parameters [{0}].";
                case 110007: return "[{0}] must be entered.";
                case 110008: return "The object is blocked and cannot be changed or deleted.";
                case 110009: return "Timeout: Server objects no longer valid. Start dialog again for processing.";
                case 110010: return "Object cannot be created.";
                case 110011: return "The day of the sale has been closed. Today no other bookings are possible.";
                case 110012: return "Object type already exists and cannot be used a second time.";
                case 110013: return "Negative value [{0}].";
                // The minimum length is passed in, not stored here: with 6 the text reads
                // "Password is too short [min. 6]."
                case 111001: return "Password is too short [min. {0}].";
                case 111002: return "Different passwords.";
                case 111003: return "User data of person {0} exist already.";
                case 111004: return "The day is closed. The session cannot be created.";
                case 111005: return "Authorization not found.";
                case 112001: return "Wrong licence entry.";
                case 112002: return "Valid cashDESK licence not found.";
                // The file-related texts sit at 120001 to 120005. Id 120001 quotes the name with
                // apostrophes, 120002 to 120004 use square brackets, and 120005 leaves the name
                // bare.
                case 120001: return "File '{0}' not found.";
                case 120002: return "File [{0}] cannot be opened.";
                case 120003: return "File [{0}] cannot be deleted.";
                case 120004: return "File [{0}] cannot be loaded.";
                // Three items: file name, line and a detail in brackets. With ("a.csv", 12, "x")
                // the text reads "File a.csv has invalid line: 12. [x]".
                case 120005: return "File {0} has invalid line: {1}. [{2}]";
                // Ids 130001 and 130002 are the two opposite outcomes for the same client id
                // argument, which appears in brackets.
                case 130001: return "Client with ID [{0}] is already registered.";
                case 130002: return "Client with ID [{0}] is not registered.";
                case 130003: return "User '{0}' not found.";
                case 130004: return "Wrong password.";
                case 130005: return "User not registered.";
                case 130006: return "Registration not possible.\nServer will soon be restarted.";
                case 130007: return "Server [{0}] not found.";
                case 130008: return "Client cannot be registered.\n[{0}]";
                case 130009: return "Incorrect program version. Please update the cashDESK application to version {0}.";
                case 140001: return "Object is already being used and cannot be changed at the time being.";
                case 140002: return "A subordinated object is already being used and cannot be changed at the time being.";
                // Takes the name of the user given in the message at {0}.
                case 140003: return "Object has been blocked by user {0}.";
                case 140004: return "Higher-level object is being used.";
                case 140005: return "List does not contain object.";
                case 140006: return "Client tries to unlock a changed object.";
                case 150001: return "DB command could not be carried out.";
                case 150002: return "Loading error from table {0}.";
                case 150003: return "Defective object [{0}].";
                case 150004: return "Database cannot be saved.";
                // The month or year is inserted as given, so the argument decides whether a number
                // or a name appears.
                case 160001: return "Month {0} cannot be closed at the time being.";
                case 160002: return "Year {0} cannot be closed at the time being.";
                // Ids 170001 and 170002 need no arguments.
                case 170001: return "Printer cover is open.";
                case 170002: return "No paper in printer.";
                // ErrorText(99) gives "!!! Error text for 99 not defined. !!!". The format string
                // has exactly one item and gets exactly one argument, so this default cannot raise
                // a format error for any int id, negative values included.
                default: return string.Format("!!! Error text for {0} not defined. !!!", id);
            }
        }
        /// <summary>
        /// Returns the 26 lower-case letters a to z followed by a space, 27 characters in all, so
        /// index 0 is 'a', index 25 is 'z' and index 26 is ' '. Upper-case letters, digits and
        /// accented letters are not included. A new list and array are built on every call, so a
        /// caller may change the returned array without affecting later calls.
        /// </summary>
        public override char[] GetABC() {
            // The list starts empty and grows with each Add, so the order of the Add calls is the
            // order of the returned array.
            var lst = new System.Collections.Generic.List<char>();
            lst.Add('a');
            lst.Add('b');
            lst.Add('c');
            lst.Add('d');
            lst.Add('e');
            lst.Add('f');
            lst.Add('g');
            lst.Add('h');
            lst.Add('i');
            lst.Add('j');
            lst.Add('k');
            lst.Add('l');
            lst.Add('m');
            lst.Add('n');
            lst.Add('o');
            lst.Add('p');
            lst.Add('q');
            lst.Add('r');
            lst.Add('s');
            lst.Add('t');
            lst.Add('u');
            lst.Add('v');
            lst.Add('w');
            lst.Add('x');
            lst.Add('y');
            lst.Add('z');
            // The space is added after 'z', so it takes the last position.
            lst.Add(' ');
            // ToArray copies the list into a new array of length 27, and the list becomes
            // unreachable once the method returns.
            return lst.ToArray();
        }
    }
}
