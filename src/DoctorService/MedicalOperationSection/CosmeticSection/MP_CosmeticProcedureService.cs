namespace DoctorService.MedicalOperationSection.CosmeticSection;

// Registered by AddDIService; no endpoint calls it yet, so it holds no member.
public interface IMP_CosmeticProcedureService { }
public class MP_CosmeticProcedureService : IMP_CosmeticProcedureService { }
