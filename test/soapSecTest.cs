/*
 * Makes two SetSecurety calls, reads the Mono security config back and counts how many of three
 * text checks fail, printing that count and returning it as the exit code.
 */
using System;
using System.IO;
using galsaLio;

class soapSecTest
{
    static int Main()
    {
        soapSec sec = new soapSec();
        sec.SetSecurety("Share", "a share", "Nothing", "file://server/share/*");
        // Reuses the name Share, so the check below expects this URL to be absent.
        sec.SetSecurety("Share", "again", "FullTrust", "file://other/*");
        string saved = File.ReadAllText("/etc/mono/4.5/security.config");
        // saved, with the level's set; a Name already there stays
        int failed = (saved.Contains("file://server/share/*") ? 0 : 1)
            + (saved.Contains("true\"\nName=\"Nothing") ? 1 : 0)
            + (saved.Contains("file://other/*") ? 1 : 0);
        Console.WriteLine((3 - failed) + " passed, " + failed + " failed");
        return failed;
    }
}
