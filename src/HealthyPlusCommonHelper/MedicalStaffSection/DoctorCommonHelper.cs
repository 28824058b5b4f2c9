namespace HealthyPlusCommonHelper.MedicalStaffSection;

// Registered by AddDIService; no endpoint calls it yet, so it holds no member.
public interface IDoctorCommonHelper { }
public class DoctorCommonHelper : IDoctorCommonHelper { }
