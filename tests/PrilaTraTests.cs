/*
 * Checks that three PrilaTra message types serialize to exact JSON strings, field names and order
 * included.
 */
using System.Text.Json;
using PrilaTra;
using Xunit;

public class PrilaTraTests
{
    [Fact]
    public void MessagesSerializeAsCommandJson()
    {
        // System.Text.Json skips public fields unless IncludeFields is set.
        JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
        Assert.Equal("{\"command\":\"register_refresh\"}", JsonSerializer.Serialize(new RegisterRefresh(), options));
        // Only two values are passed in, so "type":83 comes from the class itself.
        Assert.Equal("{\"task_id\":\"t1\",\"source_lun\":\"lun1\",\"type\":83}", JsonSerializer.Serialize(new StartMirrorRequestData("t1", "lun1"), options));
        // The fixed "command" value comes after the four passed-in values.
        Assert.Equal("{\"dsm_sn\":\"sn1\",\"address\":\"storage.local\",\"account\":\"admin\",\"key\":\"k1\",\"command\":\"register_reconnect\"}",
            JsonSerializer.Serialize(new ReconnectJson("sn1", "storage.local", "admin", "k1"), options));
    }
}
