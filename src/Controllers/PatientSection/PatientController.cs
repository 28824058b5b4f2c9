/*
 * Exposes patient searches, lookups and summaries for the doctor making the request. Each action
 * passes its input, together with the ClinicId and DoctorUserId properties it takes from
 * ApiBaseController, straight to the injected IPatientService, so any scoping to clinic and doctor
 * happens in the service. The service's answer is the whole contract: null becomes 400 Bad
 * Request, and anything else becomes 200 OK with that value as the body.
 */
using DoctorService.PatientSection;
using HealthyPlusCore.Models;
using HealthyPlusCore.Models.PatientSection;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace DoctorServer.Controllers.PatientSection
{
    public class PatientController : ApiBaseController
    {
        #region Private Variable
        private readonly IPatientService _service;
        #endregion

        #region Constructor
        public PatientController(IPatientService service)
        {
            _service = service;
        }
        #endregion

        [HttpGet]
        public async Task<IActionResult> SearchByTerm(string term, string includeIds)
        {
            // term and includeIds are passed through untouched; how includeIds is split or parsed
            // is left to the service.
            var response = await _service.SearchByTerm(term, includeIds, ClinicId, DoctorUserId);
            if (response is null)
                return BadRequest();
            return Ok(response);
        }

        [HttpPost]
        public async Task<IActionResult> PatientsHaveOperationRecords(DoctorModel.PatientSection.PatientOperationRecordSearchModel model)
        {
            var response = await _service.PatientsHaveOperationRecords(model, ClinicId, DoctorUserId);
            if (response is null)
                return BadRequest();
            return Ok(response);
        }

        [HttpGet]
        [Route("{patientId}")]
        public async Task<IActionResult> GetById(int patientId)
        {
            // Every null, whatever caused it in the service, becomes 400 rather than 404, because
            // the controller cannot tell a patient that was not found from invalid input.
            var patient = await _service.GetById(patientId, ClinicId, DoctorUserId);
            if (patient is null)
            {
                return BadRequest();
            }
            return Ok(patient);
        }

        [HttpGet]
        [Route("{patientId}")]
        public async Task<IActionResult> Summery(int patientId)
        {
            var patient = await _service.PatientSummary(patientId, ClinicId, DoctorUserId);
            if (patient is null)
            {
                return BadRequest();
            }
            return Ok(patient);
        }

        [HttpPost]
        public async Task<IActionResult> Search(PatientSearchModel model)
        {
            // Only null gives 400; a result that is not null but empty is still returned as 200
            // OK.
            var patient = await _service.Search(model, ClinicId, DoctorUserId);
            if (patient is null)
            {
                return BadRequest();
            }
            return Ok(patient);
        }
    }
}
