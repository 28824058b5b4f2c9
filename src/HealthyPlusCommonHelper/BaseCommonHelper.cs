namespace HealthyPlusCommonHelper;

// Registered by AddDIService; no job calls it yet, so it holds no member.
public interface IBaseCommonHelper { }
public class BaseCommonHelper : IBaseCommonHelper { }
