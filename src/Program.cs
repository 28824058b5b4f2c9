using DoctorServer.Middlewares;
using HealthyPlusModel;
using Microsoft.EntityFrameworkCore;

// JSON dates arrive with no kind; this lets Npgsql store them as plain timestamps.
AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllers();
// Issuer, audiences and signing keys come from the Authentication:Schemes:Bearer section.
builder.Services.AddAuthentication().AddJwtBearer();
builder.Services.AddDbContext<ClinicDbContext>(options => options.UseNpgsql(builder.Configuration.GetConnectionString("ClinicConnection")));
builder.Services.AddAutoMapper(config => config.AddProfile<MappingProfile>());
builder.Services.AddDIService();

var app = builder.Build();

using (var scope = app.Services.CreateScope())
{
    scope.ServiceProvider.GetRequiredService<ClinicDbContext>().Database.EnsureCreated();
}

app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();

app.Run();
