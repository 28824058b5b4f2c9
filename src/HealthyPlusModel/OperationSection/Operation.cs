namespace HealthyPlusModel.OperationSection;

// Mapped by MappingProfile; no endpoint stores them yet.
public class Operation { }
public class OperationCategory { }
