// Stand-in for the HP-Socket client library's extended helpers (not to be had here): only the client
// mark that the system log appends, taken from this machine.
using System;

namespace HPSocketCS.Extended
{
    public static class CommonLibrary
    {
        public static string ClientMarkID
        {
            get { return Environment.MachineName; }
        }

        public static string ClientMarkName
        {
            get { return Environment.UserName; }
        }
    }
}
