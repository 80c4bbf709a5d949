/*
 * Keeps one email, first name and last name in static fields shared by the whole program, with a
 * read-only name built from the two names.
 */
using System.Windows.Forms;

namespace Disaster_Recovery_Plan
{
    public class loginClass
    {
        static string _email;
        static string _lastName;
        static string _firstName;

        public static string email
        {
            set { _email = value; }
            get { return _email; }
        }

        /// <summary>
        /// Null parts concatenate as empty, so with no names set this returns a single space.
        /// </summary>
        public static string name
        {
            get { return (_firstName + " " + _lastName); }
        }

        public static string lastName
        {
            set { _lastName = value; }
            get { return _lastName; }
        }

        public static string firstName
        {
            set { _firstName = value; }
            get { return _firstName; }
        }
    }
}
