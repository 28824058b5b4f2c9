namespace DoctorService.MedicalOperationSection.InfertilitySection.Lookup;

// Registered by AddDIService; no endpoint calls them yet, so they hold no member.
public interface IMP_FollowUpInfertilityOperationService { }
public class MP_FollowUpInfertilityOperationService : IMP_FollowUpInfertilityOperationService { }
public interface IMP_FollowUpInfertilityTransferTypeService { }
public class MP_FollowUpInfertilityTransferTypeService : IMP_FollowUpInfertilityTransferTypeService { }
public interface IMP_FollowUpInfertilityTechniqueService { }
public class MP_FollowUpInfertilityTechniqueService : IMP_FollowUpInfertilityTechniqueService { }
