using DoctorModel.PatientSection;
using HealthyPlusCore.Models.PatientSection;
using HealthyPlusModel;
using HealthyPlusModel.MedicalOperationSection;
using HealthyPlusModel.PatientSection;
using Microsoft.EntityFrameworkCore;

namespace DoctorService.PatientSection;

public interface IPatientService
{
    Task<List<Patient>> SearchByTerm(string term, string includeIds, int clinicId, string userId);
    Task<List<Patient>> PatientsHaveOperationRecords(PatientOperationRecordSearchModel model, int clinicId, string userId);
    Task<Patient> GetById(int patientId, int clinicId, string userId);
    Task<PatientSummaryViewModel> PatientSummary(int patientId, int clinicId, string userId);
    Task<List<Patient>> Search(PatientSearchModel model, int clinicId, string userId);
}

/// <summary>Patients are the clinic's, whoever created them; operation records are the caller's.</summary>
public class PatientService(ClinicDbContext db) : IPatientService
{
    private IQueryable<Patient> Patients(int clinicId) => db.Patients.Where(x => x.ClinicId == clinicId);

    private IQueryable<MedicalOperation> Operations(int clinicId, string userId) =>
        db.MedicalOperations.Where(x => x.ClinicId == clinicId && x.CreatedId == userId);

    /// <summary>Patients whose Name or Phone contains the term, ignoring case, and those whose ids are in the comma-separated includeIds.</summary>
    public async Task<List<Patient>> SearchByTerm(string term, string includeIds, int clinicId, string userId)
    {
        var ids = (includeIds ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList();
        term = (term ?? "").ToLower();
        return await Patients(clinicId)
            .Where(x => x.Name.ToLower().Contains(term) || x.Phone.ToLower().Contains(term) || ids.Contains(x.Id))
            .OrderBy(x => x.Id).ToListAsync();
    }

    /// <summary>Patients with at least one of the caller's operation records that meets each criterion that is set; dates are inclusive.</summary>
    public async Task<List<Patient>> PatientsHaveOperationRecords(PatientOperationRecordSearchModel model, int clinicId, string userId)
    {
        var operations = Operations(clinicId, userId);
        if (model.MedicalOperationTypeId.HasValue) operations = operations.Where(x => x.MedicalOperationTypeId == model.MedicalOperationTypeId);
        if (model.FromDate.HasValue) operations = operations.Where(x => x.OperationDate >= model.FromDate);
        if (model.ToDate.HasValue) operations = operations.Where(x => x.OperationDate <= model.ToDate);
        return await Patients(clinicId).Where(p => operations.Any(o => o.PatientId == p.Id)).OrderBy(x => x.Id).ToListAsync();
    }

    public async Task<Patient> GetById(int patientId, int clinicId, string userId)
    {
        return await Patients(clinicId).FirstOrDefaultAsync(x => x.Id == patientId);
    }

    /// <summary>The patient with the count and latest date of the caller's operation records for them.</summary>
    public async Task<PatientSummaryViewModel> PatientSummary(int patientId, int clinicId, string userId)
    {
        var patient = await GetById(patientId, clinicId, userId);
        if (patient == null) return null;
        var operations = Operations(clinicId, userId).Where(x => x.PatientId == patientId);
        return new PatientSummaryViewModel
        {
            Id = patient.Id,
            Name = patient.Name,
            OperationCount = await operations.CountAsync(),
            LastOperationDate = await operations.MaxAsync(x => (DateTime?)x.OperationDate)
        };
    }

    /// <summary>Patients whose Name and Phone contain each value that is given, ignoring case.</summary>
    public async Task<List<Patient>> Search(PatientSearchModel model, int clinicId, string userId)
    {
        var query = Patients(clinicId);
        if (!string.IsNullOrEmpty(model.Name)) query = query.Where(x => x.Name.ToLower().Contains(model.Name.ToLower()));
        if (!string.IsNullOrEmpty(model.Phone)) query = query.Where(x => x.Phone.ToLower().Contains(model.Phone.ToLower()));
        return await query.OrderBy(x => x.Id).ToListAsync();
    }
}
