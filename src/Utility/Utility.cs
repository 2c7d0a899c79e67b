using System;
using System.Net;

namespace Utility
{
    /// <summary>
    /// Helpers shared by the views.
    /// </summary>
    public static class Utility
    {
        /// <summary>The address probed when the caller names none, as MainWindow probes it.</summary>
        private const string DefaultCheckUrl = "http://clients3.google.com/generate_204";

        /// <summary>Returns value with bit number bit set to on.</summary>
        public static uint SetBit32(uint value, byte bit, bool on)
        {
            return on ? value | (1u << bit) : value & ~(1u << bit);
        }

        /// <summary>True when url (or the default probe address) answers within timeoutMs milliseconds.</summary>
        public static bool CheckForInternetConnection(int timeoutMs, string url)
        {
            try
            {
                url = url ?? DefaultCheckUrl;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = timeoutMs;
                using (request.GetResponse())
                    return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
