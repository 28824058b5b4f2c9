namespace DoctorService.MedicalOperationSection.AntenatalSection;

// Registered by AddDIService; no endpoint calls it yet, so it holds no member.
public interface IMP_AntenatalCareService { }
public class MP_AntenatalCareService : IMP_AntenatalCareService { }
