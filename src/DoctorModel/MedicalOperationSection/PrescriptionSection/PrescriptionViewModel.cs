namespace DoctorModel.MedicalOperationSection.PrescriptionSection;

// Mapped by MappingProfile; no endpoint uses it yet.
public class PrescriptionViewModel { }
