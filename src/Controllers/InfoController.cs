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
        private readonly Microsoft.Extensions.Configuration.IConfiguration di;
        public InfoController(Microsoft.Extensions.Configuration.IConfiguration configuration)
        {
            di = configuration;
        }

        #region Actions
        /// <summary>
        /// This endpoint skips authorization, so anyone who can reach the host can read the
        /// database name and host values.
        /// </summary>
        [HttpGet]
        [AllowAnonymous]
        public IActionResult GetDetails()
        {
            string c = di.GetConnectionString("ClinicConnection");

            // The builder throws on a malformed connection string. Only the catalog name is read,
            // so no other connection string key is returned.
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(c);
            string s = sb.InitialCatalog;

            // Unset environment variables come back as null and are serialized as null.
            return Ok(new
            {
                Database = s,
                AppPoolId = Environment.GetEnvironmentVariable("APP_POOL_ID"),
                MachineName = Environment.GetEnvironmentVariable("COMPUTERNAME")
            });
        }
        #endregion
    }
}
