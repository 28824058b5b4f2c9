namespace DoctorModel.MedicalOperationSection.PrescriptionSection;

// Mapped by MappingProfile; no job uses it yet.
public class PrescriptionViewModel { }
