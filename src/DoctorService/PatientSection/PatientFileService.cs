namespace DoctorService.PatientSection;

// Registered by AddDIService; no endpoint calls it yet, so it holds no member.
public interface IPatientFileService { }
public class PatientFileService : IPatientFileService { }
