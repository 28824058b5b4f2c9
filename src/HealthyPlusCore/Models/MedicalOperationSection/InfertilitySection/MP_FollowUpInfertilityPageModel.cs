/*
 * Page models for infertility sheets, each a MedicalOperationPageModel whose followup rows are the
 * visit or folliculometry type; visits carry technique ids as a list.
 */
namespace HealthyPlusCore.Models.MedicalOperationSection.InfertilitySection;

// Mapped by MappingProfile; no endpoint uses them yet.
public class MP_FollowUpInfertilityPageModel : MedicalOperationPageModel<MP_FollowUpInfertilityVisitViewModel> { }
public class MP_InfertilitySheetPageModel : MedicalOperationPageModel<MP_InfertilitySheetFolliculometryViewModel> { }
public class MP_InfertilitySheetFolliculometryViewModel { }

public class MP_FollowUpInfertilityVisitViewModel
{
    public List<int> TechniqueIds { get; set; }
}
