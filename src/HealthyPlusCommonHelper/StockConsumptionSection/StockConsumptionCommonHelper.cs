namespace HealthyPlusCommonHelper.StockConsumptionSection;

// Registered by AddDIService; no endpoint calls it yet, so it holds no member.
public interface IStockConsumptionCommonHelper { }
public class StockConsumptionCommonHelper : IStockConsumptionCommonHelper { }
