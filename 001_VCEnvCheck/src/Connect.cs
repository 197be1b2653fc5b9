/*
 * Connects to a vSphere endpoint using the command-line arguments and reports the result through
 * the exit code: 2 for VirtualCenter at API 5.0 or later, 0 for any other server, 1 on failure.
 */
using System;

namespace VCEnvCheck
{
    class Connect
    {
        private static VimApi.VimService _service;
        private static VimApi.ServiceContent _sic;

        public Connect(String name, String[] args)
        {
        }

        [STAThread]
        static int Main(String[] args)
        {
            Connect sample = new Connect("Connect", args);
            cb = AppUtil.AppUtil.initialize("Connect", args);
            int ReturnCode = -1;
            try
            {
                cb.connect();
                // Compared as a Version, so "5.1" gives 2 and "4.1" gives 0.
                Version version = Version.Parse(cb.getConnection()._sic.about.apiVersion);
                String apiType = cb.getConnection()._sic.about.apiType;
                if (apiType.Equals("VirtualCenter") && new Version(5, 0) <= version)
                {
                    ReturnCode = 2; //VC 5.0 or higher
                }
                else
                {
                    ReturnCode = 0;
                }
                cb.disConnect();
            }
            catch (Exception)
            {
                // Any exception, including one from disConnect after a code was set, ends in 1.
                ReturnCode = 1;
            }
            return ReturnCode;
        }
        private static AppUtil.AppUtil cb = null;
    }
}
