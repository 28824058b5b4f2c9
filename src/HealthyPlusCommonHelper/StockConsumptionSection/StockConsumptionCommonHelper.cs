namespace HealthyPlusCommonHelper.StockConsumptionSection;

// Registered by AddDIService; no job calls it yet, so it holds no member.
public interface IStockConsumptionCommonHelper { }
public class StockConsumptionCommonHelper : IStockConsumptionCommonHelper { }
