namespace DoctorService.MedicineSection;

// Registered by AddDIService; no endpoint calls them yet, so they hold no member.
public interface IMedicineService { }
public class MedicineService : IMedicineService { }
public interface IMedicineDoseService { }
public class MedicineDoseService : IMedicineDoseService { }
