namespace HealthyPlusCore.Models.OperationSection;

// Mapped by MappingProfile; no job uses them yet.
public class OperationViewModel { }
public class OperationCategoryViewModel { }
