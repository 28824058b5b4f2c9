using HealthyPlusCore.Models.MedicalOperationSection;

namespace DoctorModel.MedicalOperationSection.DietSection;

// Mapped by MappingProfile; no endpoint uses them yet.
public class MP_DietHistoryViewModel : MedicalOperationPageModel<MP_DietHistoryFollowupViewModel> { }
public class MP_DietHistoryFollowupViewModel { }
