/*
 * Serves booking search and the booking status list over HTTP; each action passes the request and
 * the inherited ClinicId to an injected service and returns its result.
 */
using DoctorService.BookingSection;
using HealthyPlusCore.Models.BookingSection;
using Microsoft.AspNetCore.Mvc;

namespace DoctorServer.Controllers.BookingSection;

public class BookingController(
    IBookingService bookingService) : ApiBaseController
{
    private readonly IBookingService _bookingService = bookingService;

    [HttpPost]
    public async Task<IActionResult> Search(BookingSearchModel model)
    {
        var response = await _bookingService.Search(model, ClinicId, DoctorUserId);
        // A null from the service is answered with an empty 400; any other result goes back as
        // 200.
        if (response == null)
        {
            return BadRequest();
        }
        return Ok(response);
    }
}

public class BookingStatusController(
    IBookingStatusService service) : ApiBaseController
{
    private readonly IBookingStatusService _bookingStatusService = service;

    [HttpGet]
    public async Task<IActionResult> GetAll()
    {
        var model = await _bookingStatusService.GetAll(ClinicId);
        return Ok(model);
    }
}
