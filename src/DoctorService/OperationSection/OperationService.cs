namespace DoctorService.OperationSection;

// Registered by AddDIService; no endpoint calls them yet, so they hold no member.
public interface IOperationService { }
public class OperationService : IOperationService { }
public interface IOperationCategoryService { }
public class OperationCategoryService : IOperationCategoryService { }
