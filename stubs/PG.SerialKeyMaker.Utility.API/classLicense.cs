// Stand-in for the licence library PG.SerialKeyMaker.Utility.API, which can't be had here.
// It holds only the members the Pitcher calls, and it refuses every key: no key is valid, none
// has an expiry date, and nothing in it can be set to make it accept one.
using System;

namespace PG.SerialKeyMaker.Utility.API
{
    public class classLogging
    {
    }

    public class classLicense
    {
        public classLicense(string productKey, classLogging logging)
        {
        }

        public KeyValidation ValidateKey(string key)
        {
            return new KeyValidation();
        }
    }

    public class KeyValidation
    {
        public bool Expires { get { return false; } }
        public bool IsCurrentlyValid { get { return false; } }
        public DateTime DateValidThrough { get { return DateTime.MinValue; } }
    }
}
