namespace DoctorService.MedicalOperationSection.DietSection;

// Registered by AddDIService; no endpoint calls it yet, so it holds no member.
public interface IMP_DietHistoryService { }
public class MP_DietHistoryService : IMP_DietHistoryService { }
