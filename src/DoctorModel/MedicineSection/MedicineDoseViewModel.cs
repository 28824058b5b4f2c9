namespace DoctorModel.MedicineSection;

// Mapped by MappingProfile; no endpoint uses it yet.
public class MedicineDoseViewModel { }
