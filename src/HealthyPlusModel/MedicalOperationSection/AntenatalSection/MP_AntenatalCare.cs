namespace HealthyPlusModel.MedicalOperationSection.AntenatalSection;

// Mapped by MappingProfile; no endpoint stores them yet.
public class MP_AntenatalCare { }
public class MP_AntenatalCareVisit { }
