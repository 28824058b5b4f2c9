/*
 * Searches the stock consumptions that the caller recorded in their clinic, optionally narrowed by
 * a date range and ordered by Id.
 */
using HealthyPlusCore.Models.StockTransactionSection;
using HealthyPlusModel;
using HealthyPlusModel.StockTransactionSection;
using Microsoft.EntityFrameworkCore;

namespace DoctorService.StockTransactionSection;

public interface IStockConsumptionService
{
    Task<List<StockConsumption>> Search(StockConsumptionSearchModel model, int clinicId, string userId);
}

public class StockConsumptionService(ClinicDbContext db) : IStockConsumptionService
{
    /// <summary>The caller's consumptions between the dates that are set, both inclusive.</summary>
    public async Task<List<StockConsumption>> Search(StockConsumptionSearchModel model, int clinicId, string userId)
    {
        // Scoping by CreatedId means a user sees only the consumptions they entered, not the
        // clinic's whole stock use.
        var query = db.StockConsumptions.Where(x => x.ClinicId == clinicId && x.CreatedId == userId);
        if (model.FromDate.HasValue) query = query.Where(x => x.ConsumptionDate >= model.FromDate);
        // ToDate is compared with the full timestamp: a bound at midnight keeps an entry at
        // exactly that instant but drops one later that day.
        if (model.ToDate.HasValue) query = query.Where(x => x.ConsumptionDate <= model.ToDate);
        return await query.OrderBy(x => x.Id).ToListAsync();
    }
}
