// Stand-in for the YKCat2 motion card SDK (class ProCon): no card is present. Only the call
// src/PLCEx/Control/Forms/SYTARIXForm.cs makes is here; the system version it reports is a setting,
// the environment variable YKCAT2_SYS_VERSION (a whole number), 100 when unset or not a number.
using System;

namespace YKCat2
{
    public static class ProCon
    {
        private const uint DefaultSysVersion = 100;

        // Writes the card's system version into version; returns 0 (no error).
        public static int SYTARIX_GetSysVersion(int card, ref uint version)
        {
            uint v;
            version = uint.TryParse(Environment.GetEnvironmentVariable("YKCAT2_SYS_VERSION"), out v) ? v : DefaultSysVersion;
            return 0;
        }
    }
}
