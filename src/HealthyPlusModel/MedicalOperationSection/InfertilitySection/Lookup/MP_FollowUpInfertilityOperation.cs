namespace HealthyPlusModel.MedicalOperationSection.InfertilitySection.Lookup;

// Mapped by MappingProfile; no endpoint stores them yet.
public class MP_FollowUpInfertilityOperation { }
public class MP_FollowUpInfertilityTransferType { }
public class MP_FollowUpInfertilityTechnique { }
