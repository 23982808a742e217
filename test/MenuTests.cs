/*
 * Checks the main menu rendered in the page nav against the feature flag and the user's permission
 * claims, and checks that the registered contributors remove the project management item.
 */
using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Ics.Production.WebApp.Tests;

public class MenuTests
{
    [Theory]
    [InlineData(true, "admin", "<ul><li>Production<ul><li>Plans<ul><li><ahref=\"/Production/Plans/Daily\">Dailyplan</a></li>" +
        "<li><ahref=\"/Production/Plans/Weekly\">Weeklyplan</a></li><li><ahref=\"/Production/Plans/Monthly\">Monthlyplan</a></li></ul></li></ul></li></ul>")]
    [InlineData(false, "admin", "<ul><li>Production<ul><li><ahref=\"/Production/Plans/Daily\">Dailyplan</a></li></ul></li></ul>")]
    [InlineData(true, "guest", "<ul></ul>")]
    public async Task The_main_menu_shows_the_plans_the_feature_and_the_permissions_allow(bool monthlyWeeklyPlan, string userName, string expected)
    {
        using var factory = new ProductionWebAppFactory();
        // Set before the first request, because the factory reads Settings when the host is built.
        factory.Settings["Features:Ics.Production.EnableMonthlyWeeklyPlan"] = monthlyWeeklyPlan.ToString();

        // The nav is read from the Bindings page after signing in with the given user name.
        var html = await (await factory.SignInAsync(userName)).GetStringAsync("/Production/Bindings");

        // Whitespace is stripped from the nav contents, which is why the expected strings read
        // <ahref and Dailyplan.
        Assert.Equal(expected, Regex.Replace(Regex.Match(html, "<nav>(.*)</nav>", RegexOptions.Singleline).Groups[1].Value, "\\s+", ""));
    }

    [Fact]
    public async Task The_project_management_item_is_removed_from_the_main_menu()
    {
        using var factory = new ProductionWebAppFactory();
        using var scope = factory.Services.CreateScope();
        // Builds the context directly rather than through MenuManager, so both items exist before
        // the contributors run.
        var context = new MenuConfigurationContext(new ApplicationMenu(StandardMenus.Main), scope.ServiceProvider);
        context.Menu.AddItem(new ApplicationMenuItem("ProjectManagement", "Projects"));
        context.Menu.AddItem(new ApplicationMenuItem("Other", "Other"));

        foreach (var contributor in scope.ServiceProvider.GetRequiredService<IOptions<AbpNavigationOptions>>().Value.MenuContributors)
        {
            await contributor.ConfigureMenuAsync(context);
        }

        Assert.Equal(["Other"], context.Menu.Items.Select(item => item.Name));
    }
}
