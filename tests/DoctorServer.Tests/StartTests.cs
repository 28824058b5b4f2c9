/*
 * Checks startup behaviour: /Info answers without a token and reports the database name from the
 * connection string the fixture configured.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

namespace DoctorServer.Tests;

[Collection("server")]
public class StartTests(ServerFactory server)
{
    [Fact]
    public async Task Info_AnswersWithoutTokenWithTheConfiguredDatabase()
    {
        var info = await server.CreateClient().GetFromJsonAsync<JsonElement>("/Info");
        Assert.Equal("clinic_test", info.GetProperty("database").GetString());
    }

    [Fact]
    public async Task Endpoints_RefuseNoTokenAndATokenWithoutClinicId()
    {
        Assert.Equal(HttpStatusCode.Unauthorized, (await server.CreateClient().GetAsync("/Device/GetAll")).StatusCode);
        // A valid token that lacks ClinicId gets past authentication and fails inside the request
        // with a 500.
        Assert.Equal(HttpStatusCode.InternalServerError, (await server.Client(null).GetAsync("/Device/GetAll")).StatusCode);
    }
}
