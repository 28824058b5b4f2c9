/*
 * Base for the API controllers: it requires an authenticated user, routes as controller/action and
 * exposes the caller's clinic and doctor ids from token claims. Each property read looks up the
 * claims again, and a bad claim throws instead of giving a default.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace DoctorServer.Controllers;

[Route("[controller]/[action]")]
[ApiController]
[Authorize]
public class ApiBaseController : ControllerBase
{
    #region Properties

    public int ClinicId { get { return GetClinicId(); } }

    public string DoctorUserId { get { return GetDoctorUserId(); } }
    #endregion

    #region Methods
    private int GetClinicId()
    {
        // TryParse also returns false when the claim is absent, so both "abc" and a missing claim
        // lead to the throw, while "12" gives 12.
        var isSuccess = int.TryParse(User.FindFirst("ClinicId")?.Value, out int result);
        if (isSuccess) return result;
        throw new Exception("Error In Read ClinicId From Token");
    }

    private string GetDoctorUserId()
    {
        // A missing or empty claim throws.
        var doctorUserId = User.FindFirst(ClaimTypes.NameIdentifier)?.Value;
        if (!string.IsNullOrEmpty(doctorUserId)) return doctorUserId;
        throw new Exception("Error In Read DoctorUserId From Token");
    }
    #endregion
}
