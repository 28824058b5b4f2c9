namespace HealthyPlusCore.Models.MedicalOperationSection.InfertilitySection.Lookup;

// Mapped by MappingProfile; no endpoint uses them yet.
public class MP_FollowUpInfertilityOperationViewModel { }
public class MP_FollowUpInfertilityTransferTypeViewModel { }
public class MP_FollowUpInfertilityTechniqueViewModel { }
