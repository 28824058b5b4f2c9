namespace DoctorService.MedicalOperationSection.InfertilitySection;

// Registered by AddDIService; no endpoint calls them yet, so they hold no member.
public interface IMP_FollowUpInfertilityService { }
public class MP_FollowUpInfertilityService : IMP_FollowUpInfertilityService { }
public interface IMP_InfertilitySheetService { }
public class MP_InfertilitySheetService : IMP_InfertilitySheetService { }
