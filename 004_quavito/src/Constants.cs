/*
 * Compile-time constants shared across the program: database column names, user-type codes, on/off
 * flags, a date format, a highlight colour, category numbers and validation-rule codes. Being
 * const, their values are copied into each assembly that uses them, so changing one means those
 * assemblies must be rebuilt too.
 */
namespace quavito
{
    public class Constants
    {

        /// <summary>
        /// The user, client and book id constants all hold "Fn_Id", so each one names the same
        /// column.
        /// </summary>
        public const string USERNAME_DBFIELD = "Fs_UserName";
        public const string USERID_DBFIELD = "Fn_Id";
        public const string USERRIGHTS_DBFIELD = "Fs_Rights";
        public const string PASSWORD_DBFIELD = "Fs_Password";
        public const string CLIENTNAME_DBFIELD = "Fs_ClientName";
        public const string CLIENTDESC_DBFIELD = "Fs_ClientDesc";
        public const string CLIENTADDRESS_DBFIELD = "Fs_ClientAddress";
        public const string CLIENTID_DBFIELD = "Fn_Id";
        public const string BOOKISBN_DBFIELD = "Fs_ISBNumber";
        public const string BOOKID_DBFIELD = "Fn_Id";

        public const string ADMIN_USER = "ADMIN";
        /// <summary>
        /// Flags are the strings "1" and "0", so they compare as text, not as booleans.
        /// </summary>
        public const string FLG_ON = "1";
        public const string FLG_OFF = "0";

        public const string USER_SYSTEM = "HTWP";

        public const int PAGEPATH_EL = 0;
        public const int USERTYPE_EL = 1;

        public const string USERTYPE_SYSTEM = "S";
        public const string USERTYPE_USER = "U";
        public const string USERTYPE_ADMIN = "A";
        public const string USERTYPE_TUTOR = "T";
        public const string USERTYPE_STUDENT = "N";

        /// <summary>
        /// A custom .NET pattern of two-digit day, two-digit month and four-digit year. When
        /// formatting, "/" becomes the culture's date separator unless it is escaped.
        /// </summary>
        public const string DATE_FORMAT = "dd/MM/yyyy";

        public const string COLOR_MANDATORY = "#ffffcc"; // Yellow


        public const int CATEGORY_ALL = 0;
        public const int CATEGORY_SCHOOL = 1;
        public const int CATEGORY_DIPLOMO = 2;
        public const int CATEGORY_UG = 3;
        public const int CATEGORY_PG = 4;

        /// <summary>
        /// Odd codes are the mandatory form of a check and the next even code is its optional form,
        /// e.g. "9" and "10" for email.
        /// </summary>
        public const string VALID_MANDATORY_ALPHABET = "1";
        public const string VALID_NONMANDATORY_ALPHABET = "2";
        public const string VALID_MANDATORY_ALPHANUMERIC = "3";
        public const string VALID_NONMANDATORY_ALPHANUMERIC = "4";
        public const string VALID_MANDATORY_NUMERIC = "5";
        public const string VALID_NONMANDATORY_NUMERIC = "6";
        public const string VALID_MANDATORY_SELECTION = "7";
        public const string VALID_NONMANDATORY_SELECTION = "8";
        public const string VALID_MANDATORY_EMAIL = "9";
        public const string VALID_NONMANDATORY_EMAIL = "10";
        public const string VALID_MANDATORY_DATE = "11";
        public const string VALID_NONMANDATORY_DATE = "12";
        public const string VALID_MANDATORY_PHONE = "13";
        public const string VALID_NONMANDATORY_PHONE = "14";
        public const string VALID_MANDATORY_MOBILE = "15";
        public const string VALID_NONMANDATORY_MOBILE = "16";
        public const string VALID_MANDATORY_PASSWORD = "17";
        public const string VALID_NONMANDATORY_PASSWORD = "18";
        public const string VALID_MANDATORY_FILE = "19";
        public const string VALID_NONMANDATORY_FILE = "20";
    }
    
}
