namespace HealthyPlusModel.OperationSection;

// Mapped by MappingProfile; no job stores them yet.
public class Operation { }
public class OperationCategory { }
