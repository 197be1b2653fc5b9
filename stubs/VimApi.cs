// Stand-in for VMware's VimApi SOAP proxies: only the parts VCEnvCheck uses.
namespace VimApi
{
    public class VimService
    {
    }

    public class ServiceContent
    {
        public AboutInfo about;
    }

    public class AboutInfo
    {
        public string apiType;
        public string apiVersion;
    }
}
