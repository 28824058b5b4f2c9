using HealthyPlusCore.Models.PatientSection;

namespace HealthyPlusCore.Models.MedicalOperationSection;

// Mapped by MappingProfile; no endpoint uses them yet.
public class MedicalOperationViewModel { }
public class MedicalOperationTypeViewModel { }

/// <summary>
/// The members that MappingProfile leaves unset on a sheet's page model: the parent operation, the
/// followup rows, the ids of deleted followups and the patient's files. No endpoint uses it yet.
/// </summary>
public class MedicalOperationPageModel<TFollowup>
{
    public MedicalOperationViewModel MedicalOperation { get; set; }
    public List<TFollowup> Followup { get; set; }
    public List<int> Followup_Deleted { get; set; }
    public List<PatientFileViewModel> PatientFiles { get; set; }
}
