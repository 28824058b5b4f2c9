using System.Net.Http.Headers;
using System.Security.Cryptography;
using HealthyPlusModel;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace DoctorServer.Tests;

/// <summary>
/// The real program on the local PostgreSQL database clinic_test, dropped and made anew once per
/// run. Tokens are signed here with a key that the program is configured to trust.
/// </summary>
public class ServerFactory : WebApplicationFactory<Program>
{
    private const string Issuer = "doctor-server-tests";
    private static readonly byte[] Key = RandomNumberGenerator.GetBytes(32);
    private static int lastClinicId;

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseSetting("ConnectionStrings:ClinicConnection", "Server=localhost;Database=clinic_test;User Id=postgres;Password=postgres");
        builder.UseSetting("Authentication:Schemes:Bearer:ValidIssuer", Issuer);
        builder.UseSetting("Authentication:Schemes:Bearer:ValidAudiences:0", Issuer);
        builder.UseSetting("Authentication:Schemes:Bearer:SigningKeys:0:Issuer", Issuer);
        builder.UseSetting("Authentication:Schemes:Bearer:SigningKeys:0:Value", Convert.ToBase64String(Key));
    }

    protected override IHost CreateHost(IHostBuilder builder)
    {
        var host = base.CreateHost(builder);
        using var scope = host.Services.CreateScope();
        var database = scope.ServiceProvider.GetRequiredService<ClinicDbContext>().Database;
        database.EnsureDeleted();
        database.EnsureCreated();
        return host;
    }

    /// <summary>A clinic id that no other test uses, so tests share the database without meeting.</summary>
    public int NewClinic() => Interlocked.Increment(ref lastClinicId);

    /// <summary>A client whose token names this user and, unless null, this clinic.</summary>
    public HttpClient Client(int? clinicId, string user = "doc1")
    {
        var claims = new Dictionary<string, object> { ["sub"] = user };
        if (clinicId != null) claims["ClinicId"] = clinicId.ToString();
        var token = new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
        {
            Issuer = Issuer,
            Audience = Issuer,
            Claims = claims,
            SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(Key), SecurityAlgorithms.HmacSha256)
        });
        var client = CreateClient();
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        return client;
    }

    /// <summary>Stores rows that no endpoint writes.</summary>
    public void Add(params object[] rows)
    {
        using var scope = Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<ClinicDbContext>();
        db.AddRange(rows);
        db.SaveChanges();
    }
}

[CollectionDefinition("server")]
public class ServerCollection : ICollectionFixture<ServerFactory> { }
