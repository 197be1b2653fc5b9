/*
 * Runs VCEnvCheck in-process against a small XML file given as --url and checks its exit code: 2
 * for VirtualCenter 5 or newer, 0 otherwise, 1 when the file can't be read.
 */
using System.IO;
using System.Reflection;
using Xunit;

public class VCEnvCheckTests
{
    static int Run(params string[] args)
    {
        // Main must return int for this cast to work.
        return (int)Assembly.Load("VCEnvCheck").EntryPoint.Invoke(null, new object[] { args });
    }

    [Theory]
    [InlineData("VirtualCenter", "5.0", 2)]
    [InlineData("VirtualCenter", "6.7.3", 2)]
    [InlineData("VirtualCenter", "4.1", 0)]
    [InlineData("HostAgent", "6.0", 0)]
    public void ExitCodeTellsVCenter5OrNewer(string apiType, string apiVersion, int expected)
    {
        string path = Path.GetTempFileName();
        // The elements match the stub's ServiceContent.about fields.
        File.WriteAllText(path, "<ServiceContent><about><apiType>" + apiType + "</apiType><apiVersion>" + apiVersion + "</apiVersion></about></ServiceContent>");
        Assert.Equal(expected, Run("--url", path));
        File.Delete(path);
    }

    [Fact]
    public void UnreadableAddressGives1()
    {
        Assert.Equal(1, Run("--url", "/no/such/vcenter.xml"));
    }
}
