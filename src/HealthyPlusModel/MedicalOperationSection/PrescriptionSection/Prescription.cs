namespace HealthyPlusModel.MedicalOperationSection.PrescriptionSection;

// Mapped by MappingProfile; no endpoint stores it yet.
public class Prescription { }
