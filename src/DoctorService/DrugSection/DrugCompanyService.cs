/*
 * Lists every drug company of the given clinic, ordered by Id and mapped to DrugCompanyViewModel;
 * unlike the generic service, it filters by clinic only, not by creator.
 */
using AutoMapper;
using DoctorModel.DrugSection;
using HealthyPlusModel;
using Microsoft.EntityFrameworkCore;

namespace DoctorService.DrugSection;

public interface IDrugCompanyService
{
    Task<List<DrugCompanyViewModel>> GetAll(int clinicId);
}

public class DrugCompanyService(ClinicDbContext db, IMapper mapper) : IDrugCompanyService
{
    public async Task<List<DrugCompanyViewModel>> GetAll(int clinicId)
    {
        return mapper.Map<List<DrugCompanyViewModel>>(await db.DrugCompanies.Where(x => x.ClinicId == clinicId).OrderBy(x => x.Id).ToListAsync());
    }
}
