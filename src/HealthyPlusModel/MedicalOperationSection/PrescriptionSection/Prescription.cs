namespace HealthyPlusModel.MedicalOperationSection.PrescriptionSection;

// Mapped by MappingProfile; no job stores it yet.
public class Prescription { }
