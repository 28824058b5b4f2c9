/*
 * Returns as 200 whatever the injected device service yields for the inherited ClinicId, with no
 * filtering or checks here.
 */
using DoctorService.DeviceSection;
using Microsoft.AspNetCore.Mvc;

namespace DoctorServer.Controllers.DeviceSection;

public class DeviceController(
    IDeviceService service
    ) : ApiBaseController
{
    private readonly IDeviceService _deviceService = service;

    [HttpGet]
    public async Task<IActionResult> GetAll()
    {
        var model = await _deviceService.GetAll(ClinicId);
        return Ok(model);
    }
}
