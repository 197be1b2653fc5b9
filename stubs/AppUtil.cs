// Stand-in for VMware's AppUtil client helper: connect() reads the server's ServiceContent as XML from --url.
using System;
using System.Xml;
using System.Xml.Serialization;

namespace AppUtil
{
    public class AppUtil
    {
        private String _url;
        private Connection _connection;

        public static AppUtil initialize(String name, String[] args)
        {
            AppUtil util = new AppUtil();
            int i = Array.IndexOf(args, "--url") + 1;
            if (i > 0 && i < args.Length)
            {
                util._url = args[i];
            }
            return util;
        }

        public void connect()
        {
            using (XmlReader reader = XmlReader.Create(_url))
            {
                _connection = new Connection();
                _connection._sic = (VimApi.ServiceContent)new XmlSerializer(typeof(VimApi.ServiceContent)).Deserialize(reader);
            }
        }

        public Connection getConnection()
        {
            return _connection;
        }

        public void disConnect()
        {
            // This stub only drops the connection object, unlike VMware's AppUtil, which also logs
            // out of the server session.
            _connection = null;
        }
    }

    public class Connection
    {
        public VimApi.ServiceContent _sic;
        public VimApi.VimService _service = new VimApi.VimService();
    }
}
