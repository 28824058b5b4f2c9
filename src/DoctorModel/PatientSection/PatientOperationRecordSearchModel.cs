/*
 * Optional filters that PatientService.PatientsHaveOperationRecords applies to the caller's
 * operation records; a null filter is skipped.
 */
namespace DoctorModel.PatientSection;

public class PatientOperationRecordSearchModel
{
    public int? MedicalOperationTypeId { get; set; }
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
}
