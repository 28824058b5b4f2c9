/*
 * Exposes a stock consumption search that forwards the posted model, scoped to the caller's clinic
 * and doctor, to the injected service.
 */
using DoctorService.StockTransactionSection;
using HealthyPlusCore.Models.StockTransactionSection;
using Microsoft.AspNetCore.Mvc;

namespace DoctorServer.Controllers.StockTransactionSection;

public class StockConsumptionController : ApiBaseController
{
  #region Fields
  private IStockConsumptionService ser;
  #endregion
  #region Constructor
  public StockConsumptionController(IStockConsumptionService service)
  {
    ser = service;
  }
  #endregion
  #region Method
  /// <summary>
  /// With no ActionName set, the action name Search fills the route, giving POST
  /// StockConsumption/Search, and a null result gives 400.
  /// </summary>
  [HttpPost]
  public async Task<IActionResult> Search(StockConsumptionSearchModel model)
  {
    var data = await ser.Search(model, ClinicId, DoctorUserId);

    if (data == null)
    {
      return BadRequest();
    }

    return Ok(data);
  }
  #endregion
}
