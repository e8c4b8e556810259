/*
 * Maps one tPerson row to a Person. Init reads it, with Company stored in cName and PersonType in
 * cPersonflag, and InsertCommand and UpdateCommand write the same columns back as SQL text. Each
 * setter passes its input through CheckMaxSign with a per-field limit and marks the object changed
 * only on a real difference. Name picks either the company or a personal name form depending on
 * the juristic-person flag. A birth date of 1 Jan 1900 or earlier stands for no birth date, both
 * when reading and when setting.
 */
using System;
using System.Data.Odbc;
using cashDESKi;

namespace cashDESKServer
{
    /// <summary>
    /// Personendaten (tPerson) einer Firma/Filiale, eines Mitarbeiters oder eines Kunden.
    /// </summary>
    class Person : DBO, IPerson
    {
        public string Company { get; private set; }
        public string Description { get; private set; }
        public string Title { get; private set; }
        public string FirstName { get; private set; }
        public string LastName { get; private set; }
        public DateTime Birth { get; private set; }
        public string Fon { get; private set; }
        public string Fon2 { get; private set; }
        public string Fax { get; private set; }
        public string Web { get; private set; }
        public string Email { get; private set; }
        public string Country { get; private set; }
        public string Postcode { get; private set; }
        public string City { get; private set; }
        public string Street { get; private set; }
        public string Street2 { get; private set; }
        public IPersonConst.Person PersonType { get; private set; }

        public Person(IPersonConst.Person type, int flag, DBO parent)
            : base(parent)
        {
            // Empty strings, because Quote and the Set helper call methods on the stored values
            // and would throw on null.
            Company = Description = Title = FirstName = LastName = Fon = Fon2 = Fax = Web = Email = "";
            Country = Postcode = City = Street = Street2 = "";
            // 1 Jan 1900 marks an unknown birth date; IsBirthEmpty and SetBirth use the same
            // bound.
            Birth = new DateTime(1900, 1, 1);
            PersonType = type;
            Flag = flag;
        }

        public Person(DBO parent, int dbid)
            : base(parent, dbid)
        {
            // Fills the fields from the stored row with this dbid when the object is constructed.
            Read();
        }

        public bool IsBirthEmpty
        {
            // Any year up to and including 1900 counts as empty.
            get { return Birth.Year <= 1900; }
        }

        public string NameBeginFirst
        {
            get { return (FirstName + " " + LastName).Trim(); }
        }

        public string NameBeginLast
        {
            get
            {
                // With one name part missing the other is returned alone: FirstName "" and
                // LastName "Y" give "Y", while both set gives "Y, X".
                if (FirstName.Length == 0 || LastName.Length == 0)
                    return (LastName + FirstName).Trim();
                return LastName + ", " + FirstName;
            }
        }

        public string Name
        {
            get
            {
                // Juristic persons, and persons with no first or last name, show Company, which
                // may itself be empty.
                if (IsFlagExists(IPersonConst.FLAG_JURISTIC_PERSON) || NameBeginLast.Length == 0)
                    return Company;
                return NameBeginLast;
            }
        }

        protected override string Table
        {
            get { return "tPerson"; }
        }

        protected override string InsertCommand
        {
            get
            {
                // Company goes to cName and Birth is sent as day-first text. Column order must
                // match the argument indexes, as in UpdateCommand.
                return string.Format("insert into {0} (cName, cDesc, cTitle, cFirstname, cLastname, cBirth, cFon, cFon2, cFax, cWeb, cEmail, "
                    + "cCountry, cPostcode, cCity, cStreet, cStreet2, cPersonflag, cFlag) values ('{1}', '{2}', '{3}', '{4}', '{5}', "
                    + "'{6:dd.MM.yyyy HH:mm:ss}', '{7}', '{8}', '{9}', '{10}', '{11}', '{12}', '{13}', '{14}', '{15}', '{16}', {17}, {18})",
                    Table, Quote(Company), Quote(Description), Quote(Title), Quote(FirstName), Quote(LastName), Birth, Quote(Fon), Quote(Fon2),
                    Quote(Fax), Quote(Web), Quote(Email), Quote(Country), Quote(Postcode), Quote(City), Quote(Street), Quote(Street2),
                    (int)PersonType, Flag);
            }
        }

        protected override string UpdateCommand
        {
            get
            {
                return string.Format("update {0} set cName='{1}', cDesc='{2}', cTitle='{3}', cFirstname='{4}', cLastname='{5}', "
                    + "cBirth='{6:dd.MM.yyyy HH:mm:ss}', cFon='{7}', cFon2='{8}', cFax='{9}', cWeb='{10}', cEmail='{11}', cCountry='{12}', "
                    + "cPostcode='{13}', cCity='{14}', cStreet='{15}', cStreet2='{16}', cPersonflag={17}, cFlag={18} where cID={19}",
                    Table, Quote(Company), Quote(Description), Quote(Title), Quote(FirstName), Quote(LastName), Birth, Quote(Fon), Quote(Fon2),
                    Quote(Fax), Quote(Web), Quote(Email), Quote(Country), Quote(Postcode), Quote(City), Quote(Street), Quote(Street2),
                    (int)PersonType, Flag, Dbid);
            }
        }

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal, and throws on null.
        /// </summary>
        private static string Quote(string value)
        {
            return value.Replace("'", "''");
        }

        protected override void Init(OdbcDataReader reader)
        {
            Company = reader["cName"].ToString();
            Description = reader["cDesc"].ToString();
            Title = reader["cTitle"].ToString();
            FirstName = reader["cFirstname"].ToString();
            LastName = reader["cLastname"].ToString();
            // Convert.ToDateTime uses the current culture, and an empty column text throws a
            // FormatException here.
            Birth = Convert.ToDateTime(reader["cBirth"].ToString());
            Fon = reader["cFon"].ToString();
            Fon2 = reader["cFon2"].ToString();
            Fax = reader["cFax"].ToString();
            Web = reader["cWeb"].ToString();
            Email = reader["cEmail"].ToString();
            Country = reader["cCountry"].ToString();
            Postcode = reader["cPostcode"].ToString();
            City = reader["cCity"].ToString();
            Street = reader["cStreet"].ToString();
            Street2 = reader["cStreet2"].ToString();
            // The integer is cast without a range check, so an unknown number becomes an enum
            // value with no name.
            PersonType = (IPersonConst.Person)Convert.ToInt32(reader["cPersonflag"].ToString());
            Flag = Convert.ToInt32(reader["cFlag"].ToString());
        }

        private string Set(Guid clientID, string oldValue, string value, int max)
        {
            // Null becomes empty before CheckMaxSign applies the field limit. The change mark is
            // set only when the result differs from the old value.
            value = CheckMaxSign(value ?? "", max);
            if (!oldValue.Equals(value))
                SetChanged(clientID);
            return value;
        }

        public void SetCompany(Guid clientID, string name) { Company = Set(clientID, Company, name, IPersonConst.MAX_COMPANY); }
        public void SetDescription(Guid clientID, string desc) { Description = Set(clientID, Description, desc, IPersonConst.MAX_DESCRIPTION); }
        public void SetTitle(Guid clientID, string title) { Title = Set(clientID, Title, title, IPersonConst.MAX_TITLE); }
        public void SetFirstName(Guid clientID, string fname) { FirstName = Set(clientID, FirstName, fname, IPersonConst.MAX_FNAME); }
        public void SetLastName(Guid clientID, string lname) { LastName = Set(clientID, LastName, lname, IPersonConst.MAX_LNAME); }
        public void SetFon(Guid clientID, string fon) { Fon = Set(clientID, Fon, fon, IPersonConst.MAX_FON); }
        public void SetFon2(Guid clientID, string fon2) { Fon2 = Set(clientID, Fon2, fon2, IPersonConst.MAX_FON); }
        public void SetFax(Guid clientID, string fax) { Fax = Set(clientID, Fax, fax, IPersonConst.MAX_FAX); }
        public void SetWeb(Guid clientID, string web) { Web = Set(clientID, Web, web, IPersonConst.MAX_WEB); }
        public void SetEmail(Guid clientID, string email) { Email = Set(clientID, Email, email, IPersonConst.MAX_EMAIL); }
        public void SetCountry(Guid clientID, string country) { Country = Set(clientID, Country, country, IPersonConst.MAX_COUNTRY); }
        public void SetPostcode(Guid clientID, string postcode) { Postcode = Set(clientID, Postcode, postcode, IPersonConst.MAX_POSTCODE); }
        public void SetCity(Guid clientID, string city) { City = Set(clientID, City, city, IPersonConst.MAX_CITY); }
        public void SetStreet(Guid clientID, string street) { Street = Set(clientID, Street, street, IPersonConst.MAX_STREET); }
        public void SetStreet2(Guid clientID, string street2) { Street2 = Set(clientID, Street2, street2, IPersonConst.MAX_STREET2); }

        public void SetBirth(Guid clientID, DateTime birth)
        {
            // Years before 1900 are clamped to the empty marker before comparing, so an early date
            // is treated as no date, and stays unchanged if none was set.
            if (birth.Year < 1900) birth = new DateTime(1900, 1, 1);
            if (!Birth.Equals(birth))
            {
                SetChanged(clientID);
                Birth = birth;
            }
        }

        public void SetPersonFlag(Guid clientID, IPersonConst.Person flag)
        {
            // The change mark is set before the new type is stored, and only when it differs.
            if (PersonType != flag)
            {
                SetChanged(clientID);
                PersonType = flag;
            }
        }
    }
}
