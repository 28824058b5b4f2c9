namespace HealthyPlusModel.MedicalStaffSection;

// Mapped by MappingProfile; no job stores them yet.
public class Doctor { }
public class DoctorRefreshToken { }
