/*
 * A user's recorded stock use: item, quantity and date, scoped by its creator.
 */
namespace HealthyPlusModel.StockTransactionSection;

public class StockConsumption : UserOperationEntity
{
    public string ItemName { get; set; }
    public decimal Quantity { get; set; }
    public DateTime ConsumptionDate { get; set; }
}
