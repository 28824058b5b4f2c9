/*
 * Exercises the cosmetic procedure type and laser session endpoints through authenticated HTTP
 * clients on the shared server fixture. Each test takes a new clinic id, so its rows never meet
 * another test's rows. Send awaits a request that the caller has already started, stops the test
 * on any non-success status and then reads the body. The first two tests run insert, edit and
 * delete and read the data back after each change. The third shows that another clinic, or another
 * doctor in the same clinic, can neither reach nor change the owner's records.
 */
using System.Net;
using System.Net.Http.Json;
using DoctorModel.MedicalOperationSection.CosmeticSection.Lookup;
using HealthyPlusCore.Models.MedicalOperationSection.CosmeticSection;

namespace DoctorServer.Tests;

[Collection("server")]
public class CosmeticTests(ServerFactory server)
{
    /// <summary>
    /// EnsureSuccessStatusCode throws on a failed status, so a refused insert or edit stops the
    /// test before its body is parsed as T.
    /// </summary>
    private static async Task<T> Send<T>(Task<HttpResponseMessage> request)
    {
        var response = await request;
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<T>();
    }

    [Fact]
    public async Task CosmeticProcedureTypes_InsertListEditDelete()
    {
        // A new clinic keeps getall limited to the two types this test inserts.
        var client = server.Client(server.NewClinic());
        var peel = await Send<MP_CosmeticProcedureTypeViewModel>(client.PostAsJsonAsync("/MP_CosmeticProcedureType/insert", new { Name = "Peel" }));
        var botox = await Send<MP_CosmeticProcedureTypeViewModel>(client.PostAsJsonAsync("/MP_CosmeticProcedureType/insert", new { Name = "Botox" }));
        // The edit sends the whole model returned by insert, so the Id comes along and only Name
        // changes.
        peel.Name = "Peeling";
        await Send<MP_CosmeticProcedureTypeViewModel>(client.PutAsJsonAsync("/MP_CosmeticProcedureType/edit", peel));
        // After Botox is deleted, getall should hold just the renamed row, which confirms both the
        // edit and the delete.
        Assert.Equal(HttpStatusCode.OK, (await client.DeleteAsync($"/MP_CosmeticProcedureType/delete/{botox.Id}")).StatusCode);

        var all = await client.GetFromJsonAsync<List<MP_CosmeticProcedureTypeViewModel>>("/MP_CosmeticProcedureType/getall");
        // Assert.Equal compares the two sequences element by element, so the list must hold
        // exactly one name.
        Assert.Equal(["Peeling"], all.Select(x => x.Name));
        Assert.Equal("Peeling", (await client.GetFromJsonAsync<MP_CosmeticProcedureTypeViewModel>($"/MP_CosmeticProcedureType/getbyid/{peel.Id}")).Name);
    }

    [Fact]
    public async Task Laser_InsertViewEditDelete()
    {
        var client = server.Client(server.NewClinic());
        var laser = await Send<MP_LaserPageModel>(client.PostAsJsonAsync("/MP_Laser/insert",
            new MP_LaserPageModel { PatientId = 7, SessionDate = new DateTime(2026, 11, 2, 10, 0, 0), Area = "Face" }));
        // View returns MP_LaserViewModel, a different shape from the page model that insert and
        // edit use.
        var view = await client.GetFromJsonAsync<MP_LaserViewModel>($"/MP_Laser/View/{laser.Id}");
        Assert.Equal((7, "Face"), (view.PatientId, view.Area));

        laser.Area = "Arm";
        await Send<MP_LaserPageModel>(client.PutAsJsonAsync("/MP_Laser/edit", laser));
        var stored = await client.GetFromJsonAsync<MP_LaserPageModel>($"/MP_Laser/getbyid/{laser.Id}");
        // The session date is checked as well, to show it survives insert, edit and the read back
        // unchanged.
        Assert.Equal(("Arm", new DateTime(2026, 11, 2, 10, 0, 0)), (stored.Area, stored.SessionDate));

        Assert.Equal(HttpStatusCode.OK, (await client.DeleteAsync($"/MP_Laser/delete/{laser.Id}")).StatusCode);
        // After the delete, getbyid answers 404 rather than an empty body.
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"/MP_Laser/getbyid/{laser.Id}")).StatusCode);
    }

    [Fact]
    public async Task Records_AreNotFoundForAnotherClinicOrDoctor()
    {
        var clinicId = server.NewClinic();
        var owner = server.Client(clinicId);
        var laser = await Send<MP_LaserPageModel>(owner.PostAsJsonAsync("/MP_Laser/insert", new MP_LaserPageModel { PatientId = 7, Area = "Face" }));
        var type = await Send<MP_CosmeticProcedureTypeViewModel>(owner.PostAsJsonAsync("/MP_CosmeticProcedureType/insert", new { Name = "Peel" }));

        // The two outsiders are a client of a different clinic and doc2 in the owner's clinic, so
        // the records are scoped both by clinic and by the user who created them.
        foreach (var other in new[] { server.Client(server.NewClinic()), server.Client(clinicId, "doc2") })
        {
            // getbyid answers NotFound here, while View, edit and the two deletes answer
            // BadRequest.
            Assert.Equal(HttpStatusCode.NotFound, (await other.GetAsync($"/MP_Laser/getbyid/{laser.Id}")).StatusCode);
            Assert.Equal(HttpStatusCode.BadRequest, (await other.GetAsync($"/MP_Laser/View/{laser.Id}")).StatusCode);
            Assert.Equal(HttpStatusCode.BadRequest, (await other.PutAsJsonAsync("/MP_Laser/edit", laser)).StatusCode);
            Assert.Equal(HttpStatusCode.BadRequest, (await other.DeleteAsync($"/MP_Laser/delete/{laser.Id}")).StatusCode);
            Assert.Equal(HttpStatusCode.BadRequest, (await other.DeleteAsync($"/MP_CosmeticProcedureType/delete/{type.Id}")).StatusCode);
            Assert.Empty(await other.GetFromJsonAsync<List<MP_CosmeticProcedureTypeViewModel>>("/MP_CosmeticProcedureType/getall"));
        }
        // The owner still reads Face, so the edit and delete refused above changed nothing.
        Assert.Equal("Face", (await owner.GetFromJsonAsync<MP_LaserViewModel>($"/MP_Laser/View/{laser.Id}")).Area);
    }
}
