namespace HealthyPlusModel.MedicineSection;

// Mapped by MappingProfile; no job stores it yet.
public class MedicineDose { }
