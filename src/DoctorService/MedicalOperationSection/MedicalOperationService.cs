namespace DoctorService.MedicalOperationSection;

// Registered by AddDIService; no endpoint calls them yet, so they hold no member.
public interface IMedicalOperationService { }
public class MedicalOperationService : IMedicalOperationService { }
public interface IMedicalOperationTypeService { }
public class MedicalOperationTypeService : IMedicalOperationTypeService { }
