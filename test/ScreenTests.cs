/*
 * Renders pages over HTTP and checks their markup: each list page's status and filters, the served
 * list script, the signed-in home page, the binding inspection modal round trip, and the project
 * picker options.
 */
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using Zalvotia.Ics.Production.EntityFrameworkCore;

namespace Zalvotia.Ics.Production.WebApp.Tests;

/// <summary>
/// The list-page tests share one unseeded class fixture. Tests that need data or settings make
/// their own factory, because Settings are read once when the host starts.
/// </summary>
public class ScreenTests(ProductionWebAppFactory factory) : IClassFixture<ProductionWebAppFactory>
{
    /// <summary>
    /// The status pairs show each Select page asking for the stage before its list page's, e.g.
    /// Frameworks/Select shows Binding_Completed.
    /// </summary>
    [Theory]
    [InlineData("/Production/Bindings", "Binding_Completed")]
    [InlineData("/Production/Bindings/Select", "None")]
    [InlineData("/Production/Frameworks", "Framework_Completed")]
    [InlineData("/Production/Frameworks/Select", "Binding_Completed")]
    [InlineData("/Production/SteamCurings", "SteamCuring_Completed")]
    [InlineData("/Production/SteamCurings/Select", "Framework_Completed")]
    [InlineData("/Production/Components/InStorage?t=Beam", "InStorage_Completed")]
    [InlineData("/Production/Components/InStorage/Select/Inex?t=Beam", "SteamCuring_Completed")]
    [InlineData("/Production/Components/OutStorage?t=Beam", "OutStorage_Completed")]
    [InlineData("/Production/Components/OutStorage/Select/Inex?t=Beam", "InStorage_Completed")]
    [InlineData("/Production/Inspections/Binding/Select/Inex?it=Binding", "Binding_Completed")]
    public async Task Each_list_page_has_the_filter_and_a_list_of_its_status(string url, string status)
    {
        var html = await factory.CreateClient().GetStringAsync(url);

        Assert.Contains($"data-status=\"{status}\"", html);
        Assert.Contains("name=\"Filter.ProjectId\"", html);
        Assert.Contains("name=\"Filter.No\"", html);
        Assert.Contains("/Components/Production/ProductionProjectSelectInputWidget/Default.cshtml.js", html);
        // Only URLs with t=Beam should show the type label, and only it=Binding should show the
        // submit modal link.
        Assert.Equal(url.Contains("t=Beam"), html.Contains("Type: Beam"));
        Assert.Equal(url.Contains("it=Binding"), html.Contains("data-modal=\"/Production/Inspections/Binding/SubmitModal\""));
    }

    [Fact]
    public async Task The_list_script_is_served()
    {
        Assert.Contains("/api/production/components?", await factory.CreateClient().GetStringAsync("/Pages/Production/ComponentList.js"));
    }

    [Fact]
    public async Task Home_needs_sign_in_and_shows_cured_components_progress_and_counts()
    {
        using var seeded = new ProductionWebAppFactory();
        await ApplicationServiceTests.SeedAsync(seeded);

        // Auto redirect is off, so the sign-in challenge's redirect to the login page is seen as
        // it is.
        var anonymous = await seeded.CreateClient(new() { AllowAutoRedirect = false }).GetAsync("/Production/Home");
        var html = await (await seeded.SignInAsync("admin")).GetStringAsync("/Production/Home");

        Assert.StartsWith("/Account/Login", anonymous.Headers.Location.PathAndQuery);
        // The home list shows steam-cured components: B-101 appears, but Binding_Completed B-201
        // does not.
        Assert.Contains("<td>B-101</td>", html);
        Assert.DoesNotContain("<td>B-201</td>", html);
        // Project A has one of its two components out of storage, giving 1 / 2; the total covers
        // all four seeded components.
        Assert.Contains("<td>1 / 2</td>", html);
        Assert.Contains("<th>Total</th><td>4</td>", html);
    }

    [Fact]
    public async Task Submit_modal_shows_the_component_and_stores_the_inspection_in_whole_seconds()
    {
        using var seeded = new ProductionWebAppFactory();
        var componentId = await ApplicationServiceTests.SeedAsync(seeded);
        var client = seeded.CreateClient();

        var html = await client.GetStringAsync("/Production/Inspections/Binding/SubmitModal?componentId=" + componentId);
        // State 2 is Fail; the antiforgery token comes from the modal's GET response.
        var response = await client.PostAsync("/Production/Inspections/Binding/SubmitModal", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["ViewModel.ComponentId"] = componentId.ToString(),
            ["ViewModel.RecordTime"] = "2026-12-15T10:15:30.789",
            ["ViewModel.Position"] = "P1",
            ["ViewModel.State"] = "2",
            ["__RequestVerificationToken"] = ProductionWebAppFactory.GetAntiforgeryToken(html),
        }));

        Assert.Matches("<th>\\s*No.\\s*</th>\\s*<td>\\s*A-101", html);
        // The modal defaults State to Pass, whose value is 1.
        Assert.Contains("<option selected=\"selected\" value=\"1\">Pass</option>", html);
        var shownTime = DateTime.Parse(Regex.Match(html, "name=\"ViewModel.RecordTime\" value=\"([^\"]+)\"").Groups[1].Value);
        // The form is prefilled with the current time, with a minute of slack allowed.
        Assert.InRange(DateTime.Now - shownTime, TimeSpan.Zero, TimeSpan.FromMinutes(1));
        // The page handler answers 204 No Content on success.
        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
        using var scope = seeded.Services.CreateScope();
        var stored = Assert.Single(scope.ServiceProvider.GetRequiredService<ProductionDbContext>().ProductionInspectionBindings.ToList());
        // The posted .789 milliseconds are gone from the stored time, which keeps whole seconds
        // only.
        Assert.Equal((componentId, new DateTime(2026, 12, 15, 10, 15, 30), "P1"), (stored.ComponentId, stored.RecordTime, stored.Position));
    }

    [Fact]
    public async Task Project_picker_lists_the_default_projects_after_a_blank_option()
    {
        using var configured = new ProductionWebAppFactory();
        // Indexed keys build the Projects list that ProjectInfoAppService reads; a project is
        // listed only when its Category is Default.
        configured.Settings["ProjectManagement:Projects:0:Id"] = $"{ApplicationServiceTests.ProjectA}";
        configured.Settings["ProjectManagement:Projects:0:Name"] = "North yard";
        configured.Settings["ProjectManagement:Projects:0:Category"] = "Default";

        var html = await configured.CreateClient().GetStringAsync("/Production/Bindings");

        // The picker starts with a blank option, followed by the one configured project.
        Assert.Matches($"<select [^>]*>\\s*<option value=\"\"></option>\\s*<option value=\"{ApplicationServiceTests.ProjectA}\">North yard</option>\\s*</select>", html);
    }
}
