namespace HealthyPlusCommonHelper;

// Registered by AddDIService; no endpoint calls it yet, so it holds no member.
public interface IBaseCommonHelper { }
public class BaseCommonHelper : IBaseCommonHelper { }
