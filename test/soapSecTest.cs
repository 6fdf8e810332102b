using System;
using System.IO;
using galsaLio;

class soapSecTest
{
    static int Main()
    {
        soapSec sec = new soapSec();
        sec.SetSecurety("Share", "a share", "FullTrust", "file://server/share/*");
        sec.SetSecurety("Share", "again", "Nothing", "file://other/*");
        string saved = File.ReadAllText("/etc/mono/4.5/security.config");
        // the new group is saved; a name already there is left alone
        int failed = (saved.Contains("file://server/share/*") ? 0 : 1)
            + (saved.Contains("file://other/*") ? 1 : 0);
        Console.WriteLine((2 - failed) + " passed, " + failed + " failed");
        return failed;
    }
}
