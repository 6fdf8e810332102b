/*
 * Calls SetSecurety once per full group of four arguments, ignoring leftovers.
 */
using galsaLio;

class Example
{
    static void Main(string[] args)
    {
        soapSec sec = new soapSec();
        for (int i = 0; i + 3 < args.Length; i += 4)
            sec.SetSecurety(args[i], args[i + 1], args[i + 2], args[i + 3]);
    }
}
