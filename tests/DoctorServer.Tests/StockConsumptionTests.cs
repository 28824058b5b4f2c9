/*
 * Checks that StockConsumption/Search keeps only the caller's clinic and user within an inclusive
 * date range. Each item name combines its user and day, so the expected list shows which rows
 * survived.
 */
using System.Net.Http.Json;
using HealthyPlusCore.Models.StockTransactionSection;
using HealthyPlusModel.StockTransactionSection;

namespace DoctorServer.Tests;

[Collection("server")]
public class StockConsumptionTests(ServerFactory server)
{
    [Fact]
    public async Task Search_ReturnsTheCallersRowsWithinTheDates()
    {
        int clinicId = server.NewClinic(), otherClinicId = server.NewClinic();
        StockConsumption Row(int clinic, string user, int day) => new() { ClinicId = clinic, CreatedId = user, ItemName = $"{user}-{day}", Quantity = 1, ConsumptionDate = new DateTime(2026, 11, day) };
        // The rows on days 1 and 21 fall outside the range, while the doc2 row and the other
        // clinic's row fall inside it but belong to someone else.
        server.Add(Row(clinicId, "doc1", 1), Row(clinicId, "doc1", 10), Row(clinicId, "doc1", 20), Row(clinicId, "doc1", 21),
            Row(clinicId, "doc2", 10), Row(otherClinicId, "doc1", 10));

        var response = await server.Client(clinicId).PostAsJsonAsync("/StockConsumption/Search",
            new StockConsumptionSearchModel { FromDate = new DateTime(2026, 11, 10), ToDate = new DateTime(2026, 11, 20) });
        var rows = await response.Content.ReadFromJsonAsync<List<StockConsumption>>();
        // Both end days are kept, so a row at midnight of ToDate counts as inside.
        Assert.Equal(["doc1-10", "doc1-20"], rows.Select(x => x.ItemName));
    }
}
