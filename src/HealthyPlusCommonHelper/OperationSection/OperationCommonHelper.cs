namespace HealthyPlusCommonHelper.OperationSection;

// Registered by AddDIService; no job calls it yet, so it holds no member.
public interface IOperationCommonHelper { }
public class OperationCommonHelper : IOperationCommonHelper { }
