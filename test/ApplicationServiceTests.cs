/*
 * Checks the component list filters through the HTTP API, and the stage counts and project
 * progress through the services. Each test uses a fresh factory and database seeded with the same
 * four components.
 */
using System.Net.Http.Json;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.Components.Dtos;
using Zalvotia.Ics.Production.EntityFrameworkCore;
using Zalvotia.Ics.Production.Reports;
using static Zalvotia.Ics.Production.Enums.ProductionComponentRequestStatus;

namespace Zalvotia.Ics.Production.WebApp.Tests;

public class ApplicationServiceTests
{
    /// <summary>
    /// Static, so ScreenTests can use the same project ids; they are fixed once per test run.
    /// </summary>
    public static readonly Guid ProjectA = Guid.NewGuid();
    public static readonly Guid ProjectB = Guid.NewGuid();

    /// <summary>
    /// Puts components of two projects at several stages into the database; returns the id of A-101.
    /// </summary>
    public static async Task<Guid> SeedAsync(ProductionWebAppFactory factory)
    {
        using var scope = factory.Services.CreateScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<ProductionDbContext>();
        // Project and name come from the first letter of No: A-101 and A-102 go to ProjectA with
        // name A, and B-101 and B-201 go to ProjectB.
        var components = new[] { ("A-101", SteamCuring_Completed), ("A-102", OutStorage_Completed), ("B-101", SteamCuring_Completed), ("B-201", Binding_Completed) }
            .Select(c => new ProductionComponent
            {
                Id = Guid.NewGuid(), ProjectId = c.Item1[0] == 'A' ? ProjectA : ProjectB, ProjectName = c.Item1[..1], No = c.Item1, Status = c.Item2,
            }).ToArray();
        dbContext.AddRange(components);
        await dbContext.SaveChangesAsync();
        // A-101 comes first in the array; it is the SteamCuring_Completed component that the
        // submit modal test opens.
        return components[0].Id;
    }

    [Fact]
    public async Task Each_list_api_filter_narrows_the_components()
    {
        using var factory = new ProductionWebAppFactory();
        await SeedAsync(factory);
        var client = factory.CreateClient();
        // Returns only the No values, in the server's order by No.
        async Task<string[]> GetNosAsync(string query) =>
            (await client.GetFromJsonAsync<ListResultDto<ProductionComponentDto>>("/api/production/components" + query)).Items.Select(c => c.No).ToArray();

        Assert.Equal(4, (await GetNosAsync("")).Length);
        // The status is given by enum name in the query string; two seeded components are at
        // SteamCuring_Completed.
        Assert.Equal(["A-101", "B-101"], await GetNosAsync("?status=SteamCuring_Completed"));
        Assert.Equal(["B-101", "B-201"], await GetNosAsync("?projectId=" + ProjectB));
        // No is a substring match, so 101 keeps A-101 and B-101 but not B-201.
        Assert.Equal(["A-101", "B-101"], await GetNosAsync("?no=101"));
    }

    [Fact]
    public async Task Counts_and_project_progress_follow_the_stages()
    {
        using var factory = new ProductionWebAppFactory();
        await SeedAsync(factory);
        using var scope = factory.Services.CreateScope();

        var counts = await scope.ServiceProvider.GetRequiredService<IProductionComponentAppService>().GetCountReportListAsync();
        var progress = await scope.ServiceProvider.GetRequiredService<IProductionReportAppService>().GetProjectProgressListAsync();

        // The order is total, then Binding through OutStorage: one Binding, two SteamCuring, one
        // OutStorage, and none at Framework or InStorage.
        Assert.Equal([4, 1, 0, 2, 0, 1], new[] { counts.TotalCount, counts.BindingCompletedCount, counts.FrameworkCompletedCount,
            counts.SteamCuringCompletedCount, counts.InStorageCompletedCount, counts.OutStorageCompletedCount });
        // Completed counts only OutStorage_Completed, so A has A-102 of two and B has none. The
        // items are sorted because the query order is not fixed.
        Assert.Equal(["A 1/2", "B 0/2"], progress.Items.Select(p => $"{p.ProjectName} {p.CompletedCount}/{p.TotalCount}").Order());
    }
}
