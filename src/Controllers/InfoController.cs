/*
 * Serves an anonymous GET on the Info route that reports the database catalog named by the
 * ClinicConnection connection string, plus the APP_POOL_ID and COMPUTERNAME environment variables,
 * so a caller can see which database and host answered.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;
using System;

namespace DoctorServer.Controllers
{
    [Route("[controller]")]
    [ApiController]
    public class InfoController : ControllerBase
    {
        private readonly IConfiguration _configuration;
        public InfoController(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        #region Actions
        [HttpGet]
        [AllowAnonymous]
        public IActionResult GetDetails()
        {
            string connectionString = _configuration.GetConnectionString("ClinicConnection");

            // The builder parses the string so that only InitialCatalog is returned, not the
            // credentials or server; an environment variable that is not set comes back as null.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);

            return Ok(new
            {
                Database = builder.InitialCatalog,
                AppPoolId = Environment.GetEnvironmentVariable("APP_POOL_ID"),
                MachineName = Environment.GetEnvironmentVariable("COMPUTERNAME")
            });
        }
        #endregion
    }
}
