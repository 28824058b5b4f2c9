/*
 * Stored infertility sheets tied to a medical operation; a visit stores its technique ids in one
 * string, unlike the view model's list.
 */
namespace HealthyPlusModel.MedicalOperationSection.InfertilitySection;

// Mapped by MappingProfile; no endpoint stores them yet.
public class MP_FollowUpInfertility : MedicalOperationSheet { }
public class MP_InfertilitySheet : MedicalOperationSheet { }
public class MP_InfertilitySheetFolliculometry : MedicalOperationSheet { }

public class MP_FollowUpInfertilityVisit : MedicalOperationSheet
{
    public string TechniqueIds { get; set; }
}
