namespace DoctorModel.MedicineSection;

// Mapped by MappingProfile; no job uses it yet.
public class MedicineDoseViewModel { }
