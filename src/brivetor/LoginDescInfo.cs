/*
 * Holds an integer pecent and a string desc, both set by the constructor and publicly writable.
 */
namespace brivetor
{
    public class LoginDescInfo
    {
        public int pecent;
        public string desc;

        public LoginDescInfo(int pecent, string desc)
        {
            this.pecent = pecent;
            this.desc = desc;
        }
    }
}
