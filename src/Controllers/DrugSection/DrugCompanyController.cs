/*
 * Returns as 200 whatever the injected service yields for the inherited ClinicId; unlike booking
 * search, a null result is not mapped to a 400.
 */
using DoctorService.DrugSection;
using Microsoft.AspNetCore.Mvc;

namespace DoctorServer.Controllers.DrugSection;

public class DrugCompanyController(
    IDrugCompanyService service
    ) : ApiBaseController
{
    private readonly IDrugCompanyService _drugCompanyService = service;

    [HttpGet]
    public async Task<IActionResult> GetAll()
    {
        
        var model = await _drugCompanyService.GetAll(ClinicId);
        return Ok(model);

    }


}
