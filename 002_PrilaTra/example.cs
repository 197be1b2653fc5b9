#:project src/PrilaTra.csproj
#:property PublishAot=false
// Prints a start-mirror request and a reconnect request as the JSON sent to the storage box.
using System.Text.Json;
using PrilaTra;

// IncludeFields makes System.Text.Json write public fields; by default it writes only properties.
JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
Console.WriteLine(JsonSerializer.Serialize(new StartMirrorRequestData("task-1", "lun-0001"), options));
Console.WriteLine(JsonSerializer.Serialize(new ReconnectJson("SN0001", "storage.example.com", "admin", "secret"), options));
