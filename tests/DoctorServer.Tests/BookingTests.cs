/*
 * Integration tests that call the server's read endpoints through a client for one clinic and
 * check that each returns only that clinic's rows. The shared "server" collection fixture means
 * the tests see one database, so each test starts from fresh clinics made by NewClinic. Rows are
 * seeded directly with Add, and the test compares names or dates in the JSON reply.
 */
using System.Net.Http.Json;
using DoctorModel.DrugSection;
using HealthyPlusCore.Models.BookingSection;
using HealthyPlusCore.Models.DeviceSection;
using HealthyPlusModel.BookingSection;
using HealthyPlusModel.DeviceSection;
using HealthyPlusModel.DrugSection;

namespace DoctorServer.Tests;

[Collection("server")]
public class BookingTests(ServerFactory server)
{
    [Fact]
    public async Task BookingSearch_ReturnsTheDoctorsBookingsNarrowedByEachCriterion()
    {
        // The other clinic holds a doc1 booking that must not show up.
        int clinicId = server.NewClinic(), otherClinicId = server.NewClinic();
        // Local builder for a status-1 booking at the earlier date; second reuses it and moves
        // both status and date.
        Booking First(string doctor, int clinic) => new() { ClinicId = clinic, DoctorUserId = doctor, PatientId = 1, BookingStatusId = 1, BookingDate = new DateTime(2026, 12, 1) };
        var second = First("doc1", clinicId);
        second.BookingStatusId = 2;
        second.BookingDate = new DateTime(2026, 12, 5);
        // Four rows are seeded and only the first two are doc1's in clinicId, so the doc2 row and
        // the other clinic's row check both scopes.
        server.Add(First("doc1", clinicId), second, First("doc2", clinicId), First("doc1", otherClinicId));
        var client = server.Client(clinicId);

        async Task<List<DateTime>> Search(BookingSearchModel model) =>
            (await (await client.PostAsJsonAsync("/Booking/Search", model)).Content.ReadFromJsonAsync<List<Booking>>()).Select(x => x.BookingDate).ToList();

        // With no filter, both doc1 bookings come back in Id order, the earlier date first.
        Assert.Equal([new DateTime(2026, 12, 1), new DateTime(2026, 12, 5)], await Search(new()));
        Assert.Equal([new DateTime(2026, 12, 5)], await Search(new() { FromDate = new DateTime(2026, 12, 5) }));
        // A ToDate equal to the earlier booking's midnight still keeps that booking, because the
        // bound is <=.
        Assert.Equal([new DateTime(2026, 12, 1)], await Search(new() { ToDate = new DateTime(2026, 12, 1) }));
        // Only the moved booking has status 2.
        Assert.Equal([new DateTime(2026, 12, 5)], await Search(new() { BookingStatusId = 2 }));
    }

    [Fact]
    public async Task BookingStatuses_AreTheClinics()
    {
        int clinicId = server.NewClinic();
        // The second status sits in another new clinic, so only Waiting may come back.
        server.Add(new BookingStatus { ClinicId = clinicId, Name = "Waiting" }, new BookingStatus { ClinicId = server.NewClinic(), Name = "Other" });
        var list = await server.Client(clinicId).GetFromJsonAsync<List<BookingStatusViewModel>>("/BookingStatus/GetAll");
        Assert.Equal(["Waiting"], list.Select(x => x.Name));
    }

    [Fact]
    public async Task Devices_AreTheClinics()
    {
        int clinicId = server.NewClinic();
        server.Add(new Device { ClinicId = clinicId, Name = "Laser" }, new Device { ClinicId = server.NewClinic(), Name = "Other" });
        var list = await server.Client(clinicId).GetFromJsonAsync<List<DeviceViewModel>>("/Device/GetAll");
        Assert.Equal(["Laser"], list.Select(x => x.Name));
    }

    [Fact]
    public async Task DrugCompanies_AreTheClinics()
    {
        int clinicId = server.NewClinic();
        server.Add(new DrugCompany { ClinicId = clinicId, Name = "Pharma" }, new DrugCompany { ClinicId = server.NewClinic(), Name = "Other" });
        var list = await server.Client(clinicId).GetFromJsonAsync<List<DrugCompanyViewModel>>("/DrugCompany/GetAll");
        Assert.Equal(["Pharma"], list.Select(x => x.Name));
    }
}
