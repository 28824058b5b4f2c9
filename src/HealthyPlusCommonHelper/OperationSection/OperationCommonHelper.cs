namespace HealthyPlusCommonHelper.OperationSection;

// Registered by AddDIService; no endpoint calls it yet, so it holds no member.
public interface IOperationCommonHelper { }
public class OperationCommonHelper : IOperationCommonHelper { }
