/*
 * Binds the generic caller-scoped service to cosmetic procedure types and to laser sessions; the
 * laser service adds only a View read.
 */
using AutoMapper;
using DoctorModel.MedicalOperationSection.CosmeticSection.Lookup;
using HealthyPlusCore.Models.MedicalOperationSection.CosmeticSection;
using HealthyPlusModel;
using HealthyPlusModel.MedicalOperationSection.CosmeticSection;
using HealthyPlusModel.MedicalOperationSection.CosmeticSection.Lookup;

namespace DoctorService.MedicalOperationSection.CosmeticSection;

/// <summary>
/// All members come from IBaseBusinessService; the type pair picks the entity and its model.
/// </summary>
public interface IMP_CosmeticProcedureTypeService : IBaseBusinessService<MP_CosmeticProcedureType, MP_CosmeticProcedureTypeViewModel> { }

public class MP_CosmeticProcedureTypeService(ClinicDbContext db, IMapper mapper)
    : BaseBusinessService<MP_CosmeticProcedureType, MP_CosmeticProcedureTypeViewModel>(db, mapper), IMP_CosmeticProcedureTypeService { }

public interface IMP_LaserService : IBaseBusinessService<MP_Laser, MP_LaserPageModel>
{
    Task<MP_LaserViewModel> View(int id, int clinicId, string userId);
}

public class MP_LaserService(ClinicDbContext db, IMapper mapper)
    : BaseBusinessService<MP_Laser, MP_LaserPageModel>(db, mapper), IMP_LaserService
{
    /// <summary>
    /// Uses the same scoped Find as GetById, so another clinic's or user's session is never shown,
    /// but maps to MP_LaserViewModel instead of the page model.
    /// </summary>
    public async Task<MP_LaserViewModel> View(int id, int clinicId, string userId)
    {
        return mapper.Map<MP_LaserViewModel>(await Find(id, clinicId, userId));
    }
}
