namespace DoctorModel.MedicalStaffSection;

// Mapped by MappingProfile; no endpoint uses it yet.
public class DoctorUserViewModel { }
