/*
 * Generic create, read, update and delete endpoints that scope every call to the caller's clinic
 * and doctor ids, which the base class reads from token claims. Each action hands the request data
 * and these ids to the service held in ser, then turns a null result (or false for delete) into an
 * error status and anything else into 200.
 */
using DoctorService;
using HealthyPlusModel.Interface;
using Microsoft.AspNetCore.Mvc;

namespace DoctorServer.Controllers;

public class ApiBaseBusinessController<T1, T2, T3> : ApiBaseController where T1 : class, IClinicInterface, IUserOperationInterface where T2 : class where T3 : IBaseBusinessService<T1, T2>
{
    public T3 ser;


    [HttpGet]
    [ActionName("getall")]
    public virtual async Task<IActionResult> GetAll()
    {
        var data = await ser.GetAll(ClinicId, DoctorUserId);

        if (data == null)
        {
            return BadRequest();
        }

        return Ok(data);
    }

    [HttpGet]
    [ActionName("getbyid")]
    [Route("{id}")]
    public virtual async Task<IActionResult> GetById(int id)
    {
        var data = await ser.GetById(id, ClinicId, DoctorUserId);

        // Here a null result means the item was not found, so the response is 404 rather than the
        // 400 the other actions return.
        if (data == null)
        {
            return NotFound();
        }

        return Ok(data);
    }


    [HttpPost]
    [ActionName("insert")]
    public virtual async Task<IActionResult> Insert(T2 model)
    {
        var data = await ser.Insert(model, ClinicId, DoctorUserId);

        if (data == null)
        {
            return BadRequest();
        }

        return Ok(data);
    }

    [HttpPut]
    [ActionName("edit")]
    public virtual async Task<IActionResult> Edit(T2 model)
    {
        var data = await ser.Edit(model, ClinicId, DoctorUserId);

        if (data == null)
        {
            return BadRequest();
        }

        return Ok(data);
    }


    [HttpDelete]
    [ActionName("delete")]
    [Route("{id}")]
    public virtual async Task<IActionResult> Delete(int id)
    {
        var data = await ser.Delete(id, ClinicId, DoctorUserId);

        // Delete reports success as a bool, so false gives 400 and success gives 200 with no body.
        if (!data)
        {
            return BadRequest();
        }

        return Ok();
    }
}
