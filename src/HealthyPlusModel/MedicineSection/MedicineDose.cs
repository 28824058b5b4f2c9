namespace HealthyPlusModel.MedicineSection;

// Mapped by MappingProfile; no endpoint stores it yet.
public class MedicineDose { }
