/*
 * Optional inclusive date bounds for StockConsumptionService.Search; a null bound leaves that side
 * open.
 */
namespace HealthyPlusCore.Models.StockTransactionSection;

public class StockConsumptionSearchModel
{
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
}
