/*
 * Plain data holder for a person's name, city and integer status; the strings start empty rather
 * than null, status starts at zero, and setting a property raises no change notification.
 */
namespace WpfApplication233.ViewModel
{
    public class Person
    {
        string name = string.Empty;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        string city = string.Empty;

        public string City
        {
            get { return city; }
            set { city = value; }
        }

        int status = 0;

        public int Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
