/*
 * Exposes the cosmetic procedure type lookup as an API controller by closing the generic base
 * controller over its entity, view model and service types.
 */
using DoctorModel.MedicalOperationSection.CosmeticSection.Lookup;
using DoctorService.MedicalOperationSection.CosmeticSection;
using HealthyPlusModel.MedicalOperationSection.CosmeticSection.Lookup;

namespace DoctorServer.Controllers.MedicalOperationSection.CosmeticSection
{
    public class MP_CosmeticProcedureTypeController : ApiBaseBusinessController<MP_CosmeticProcedureType, MP_CosmeticProcedureTypeViewModel, IMP_CosmeticProcedureTypeService>
    {
        public MP_CosmeticProcedureTypeController(IMP_CosmeticProcedureTypeService service)
        {
            // Hands the injected service to the base class through its inherited ser field, which
            // is the only state this controller sets.
            ser = service;

        }
    }


}
