/*
 * A serializable session user that holds a name, a password string and a printed flag. The
 * password string is stored exactly as the caller passes it. The class also holds a four-digit
 * session PIN, drawn once in the constructor from a cryptographic random generator; its setter is
 * private.
 */
using System.Security.Cryptography;
using System.Text;

namespace cashDESKi
{
    [System.Serializable]
    public class SessionUser
    {
        /// <summary>
        /// User-Description
        /// </summary>
        public string Username
        {
            get;
            set;
        }
        
        /// <summary>
        /// Pwd verschlüsselt
        /// </summary>
        public string CryptedPwd
        {
            get;
            set;
        }

        /// <summary>
        /// Wurde der Name schon mal ausgedruckt?
        /// </summary>
        public bool Printed
        {
            get;
            set;
        }
        
        public int SessionPwd
        {
            get;
            private set;
        }

        public SessionUser(string username, string pwd)
        {
            Username = username;
            CryptedPwd = pwd;
            Printed = false;
            
            // The using block disposes the generator once the four bytes have been read.
            using (RNGCryptoServiceProvider zufallsgenerator = new RNGCryptoServiceProvider())
            {
                byte[] bytes = new byte[4];
                zufallsgenerator.GetBytes(bytes);
                // The bytes are read as a uint, taken mod 8999 and shifted by 1000, which gives a
                // value from 1000 to 9998. For example, 9000 mod 8999 is 1, so the PIN is 1001.
                // The remainder is always below 8999, so the cast to int cannot overflow.
                SessionPwd = 1000 + (int)(System.BitConverter.ToUInt32(bytes, 0) % 8999);
            }
        }
    }
}
