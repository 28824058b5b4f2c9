/*
 * Exposes laser procedure records through HTTP endpoints for viewing, reading by id, inserting,
 * editing and deleting. Each action forwards its input, together with the inherited ClinicId and
 * DoctorUserId, to the injected service and maps the result to a status. A null or false result
 * becomes 400, except in GetById, where it becomes 404; anything else returns 200.
 */
using DoctorService.MedicalOperationSection.CosmeticSection;
using HealthyPlusCore.Models.MedicalOperationSection.CosmeticSection;
using Microsoft.AspNetCore.Mvc;

namespace DoctorServer.Controllers.MedicalOperationSection.CosmeticSection
{
    public class MP_LaserController : ApiBaseController
    {
        IMP_LaserService _service;
        public MP_LaserController(IMP_LaserService service)
        {
            _service = service;
        }
        #region العمليات
        [HttpGet]
        [Route("{id}")]
        public async Task<IActionResult> View(int id)
        {
            // The service receives the clinic and doctor context with every call, not just the id.
            var res = await _service.View(id, ClinicId, DoctorUserId);
            if (res == null)
            {
                // A null result here returns 400, while GetById returns 404 for the same null.
                return BadRequest();
            }

            return Ok(res);

        }


        [HttpGet]
        [ActionName("getbyid")]
        [Route("{id}")]
        public async Task<IActionResult> GetById(int id)
        {


            var res = await _service.GetById(id, ClinicId, DoctorUserId);
            if (res == null)
            {
                return NotFound();
            }

            return Ok(res);

        }

        [HttpPost]
        [ActionName("insert")]
        public async Task<IActionResult> Insert(MP_LaserPageModel model)
        {


            var res = await _service.Insert(model, ClinicId, DoctorUserId);
            if (res == null)
            {
                // Null from Insert is reported as 400 with no body.
                return BadRequest();
            }

            return Ok(res);
        }
        [HttpPut]
        [ActionName("edit")]
        public async Task<IActionResult> Edit(MP_LaserPageModel model)
        {

            var res = await _service.Edit(model, ClinicId, DoctorUserId);
            if (res == null)
            {
                return BadRequest();
            }

            return Ok(res);
        }


        [HttpDelete]
        [ActionName("delete")]

        [Route("{id}")]
        public async Task<IActionResult> Delete(int id)
        {

            var res = await _service.Delete(id, ClinicId, DoctorUserId);
            // Delete returns a bool rather than an object, so success answers 200 with no body.
            if (!res)
            {
                return BadRequest();
            }
            return Ok();
        }
        #endregion
    }

}
