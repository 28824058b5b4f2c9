namespace HealthyPlusCore.Models.OperationSection;

// Mapped by MappingProfile; no endpoint uses them yet.
public class OperationViewModel { }
public class OperationCategoryViewModel { }
