/*
 * Tests the patient lookup, search and summary endpoints against rows stored directly through the
 * fixture. Seed creates a fresh clinic with three patients, one look-alike patient in another
 * clinic, and operation records from two doctors, and then points client at doc1 of that clinic.
 * Names reduces a response to patient names in the order they arrive. Together the tests show that
 * results stay inside the caller's clinic and that operation-based queries count only the caller's
 * own records.
 */
using System.Net;
using System.Net.Http.Json;
using DoctorModel.PatientSection;
using HealthyPlusCore.Models.PatientSection;
using HealthyPlusModel.MedicalOperationSection;
using HealthyPlusModel.PatientSection;

namespace DoctorServer.Tests;

[Collection("server")]
public class PatientTests(ServerFactory server)
{
    /// <summary>
    /// This is set by Seed, so each test calls Seed before it sends anything.
    /// </summary>
    private HttpClient client;

    /// <summary>
    /// Three patients of a new clinic and one of another. doc1's operation records: Sara type 5 on
    /// 1 Nov and type 6 on 20 Nov, Lina type 6 on 10 Nov; doc2's: Omar and Sara, type 5.
    /// </summary>
    private (Patient sara, Patient omar, Patient lina) Seed()
    {
        int clinicId = server.NewClinic();
        Patient sara = new() { ClinicId = clinicId, Name = "Sara Ali", Phone = "0791" };
        Patient omar = new() { ClinicId = clinicId, Name = "Omar Zaid", Phone = "0782" };
        Patient lina = new() { ClinicId = clinicId, Name = "Lina", Phone = "0773" };
        // The patients are saved before Operation reads their Id. Sara X shares Sara's phone but
        // belongs to another clinic, so any leak across clinics would show in the searches.
        server.Add(sara, omar, lina, new Patient { ClinicId = server.NewClinic(), Name = "Sara X", Phone = "0791" });
        MedicalOperation Operation(Patient patient, string user, int type, int month, int day) => new()
        { ClinicId = clinicId, CreatedId = user, PatientId = patient.Id, MedicalOperationTypeId = type, OperationDate = new DateTime(2026, month, day) };
        // Omar has only doc2's record, and Sara's 1 Dec record is also doc2's. The doc1-scoped
        // tests depend on exactly these rows.
        server.Add(Operation(sara, "doc1", 5, 11, 1), Operation(sara, "doc1", 6, 11, 20), Operation(lina, "doc1", 6, 11, 10),
            Operation(omar, "doc2", 5, 11, 5), Operation(sara, "doc2", 5, 12, 1));
        client = server.Client(clinicId);
        return (sara, omar, lina);
    }

    private static async Task<List<string>> Names(Task<HttpResponseMessage> request) =>
        (await (await request).Content.ReadFromJsonAsync<List<Patient>>()).Select(x => x.Name).ToList();

    [Fact]
    public async Task SearchByTerm_MatchesNameOrPhoneIgnoringCaseAndAddsIncludedIds()
    {
        var (_, omar, lina) = Seed();
        // The term sARA matches Sara Ali regardless of case, and Sara X in the other clinic stays
        // out. Lina comes in only through includeIds.
        Assert.Equal(["Sara Ali", "Lina"], await Names(client.GetAsync($"/Patient/SearchByTerm?term=sARA&includeIds={lina.Id}")));
        // The term 0773 is Lina's phone, and Omar is added through includeIds despite the trailing
        // comma. In both cases the expected order follows seeding order.
        Assert.Equal(["Omar Zaid", "Lina"], await Names(client.GetAsync($"/Patient/SearchByTerm?term=0773&includeIds={omar.Id},")));
    }

    [Fact]
    public async Task PatientsHaveOperationRecords_OfTheCallerMeetingEachCriterion()
    {
        Seed();
        Task<List<string>> Search(PatientOperationRecordSearchModel model) => Names(client.PostAsJsonAsync("/Patient/PatientsHaveOperationRecords", model));
        // With no criteria, the result is the patients who have doc1 records. Sara appears once
        // despite her two records, and Omar is missing.
        Assert.Equal(["Sara Ali", "Lina"], await Search(new()));
        // Type 5 leaves only Sara's 1 Nov record; Omar's type 5 record belongs to doc2.
        Assert.Equal(["Sara Ali"], await Search(new() { MedicalOperationTypeId = 5 }));
        // A one-day range of 10 Nov still finds Lina's record on that day, so both bounds are
        // inclusive.
        Assert.Equal(["Lina"], await Search(new() { FromDate = new DateTime(2026, 11, 10), ToDate = new DateTime(2026, 11, 10) }));
    }

    [Fact]
    public async Task GetById_ReturnsThePatient()
    {
        var (sara, _, _) = Seed();
        Assert.Equal("Sara Ali", (await client.GetFromJsonAsync<Patient>($"/Patient/GetById/{sara.Id}")).Name);
    }

    [Fact]
    public async Task Summery_CountsTheCallersOperationRecords()
    {
        var (sara, _, _) = Seed();
        var summary = await client.GetFromJsonAsync<PatientSummaryViewModel>($"/Patient/Summery/{sara.Id}");
        // Only doc1's two records count, so the last date is 20 Nov rather than doc2's 1 Dec.
        Assert.Equal(("Sara Ali", 2, new DateTime(2026, 11, 20)), (summary.Name, summary.OperationCount, summary.LastOperationDate));
    }

    [Fact]
    public async Task Search_MatchesEachGivenValueIgnoringCase()
    {
        Seed();
        // ALI matches the end of Sara Ali, so matching is by substring and ignores case.
        Assert.Equal(["Sara Ali"], await Names(client.PostAsJsonAsync("/Patient/Search", new PatientSearchModel { Name = "ALI" })));
        // Name a fits all three patients, but phone 078 fits only Omar, so every given value must
        // match.
        Assert.Equal(["Omar Zaid"], await Names(client.PostAsJsonAsync("/Patient/Search", new PatientSearchModel { Name = "a", Phone = "078" })));
    }

    [Fact]
    public async Task UnknownOrAnotherClinicsPatient_IsABadRequest()
    {
        var (sara, _, _) = Seed();
        var other = server.Client(server.NewClinic());
        // Another clinic's patient gives BadRequest here, where a foreign laser record gave
        // NotFound.
        foreach (var url in new[] { $"/Patient/GetById/{sara.Id}", $"/Patient/Summery/{sara.Id}" })
            Assert.Equal(HttpStatusCode.BadRequest, (await other.GetAsync(url)).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await client.GetAsync("/Patient/GetById/0")).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await client.GetAsync("/Patient/Summery/0")).StatusCode);
    }
}
