/*
 * Adds a Production entry to the main menu and removes the ProjectManagement item from it. Under
 * Production it places either a plan group or a single daily plan link, chosen by a feature flag
 * and by the user's permissions. The Production entry is added only when it ends up with a child,
 * so a user with no plan permission sees no empty menu.
 */
using Zalvotia.Ics.Production.Localization;
using Microsoft.Extensions.Localization;
using System;
using System.Security.Claims;
using System.Threading.Tasks;
using Volo.Abp.UI.Navigation;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Features;

namespace Zalvotia.Ics.Production.Web.Menus;

public class ProductionAppMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // Any other menu passes through unchanged.
        if (context.Menu.Name == StandardMenus.Main)
        {
            await ConfigureMainMenuAsync(context);
        }

    }
    private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {

        var l = context.GetLocalizer<ProductionResource>();
        context.Menu.TryRemoveMenuItem("ProjectManagement");

        var prodMenu = new ApplicationMenuItem(
            "Production",
            l["Menu:Production"],
            icon: null,
            order: 1000
        );
        var planMenu = await GetPlanMenuGroupAsync(context);
        if (planMenu != null)
        {
            prodMenu.AddItem(planMenu);
        }

        if (prodMenu.Items.Count > 0)
        {
            context.Menu.AddItem(prodMenu);
        }
    }

    /// <summary>
    /// Returns null when nothing is granted, which the caller uses to skip the item.
    /// </summary>
    private async Task<ApplicationMenuItem?> GetPlanMenuGroupAsync(MenuConfigurationContext context)
    {
        var l = context.GetLocalizer<ProductionResource>();
        var featureChecker = context.ServiceProvider.GetRequiredService<IFeatureChecker>();
        var dailyPlan = new ApplicationMenuItem(
                        "Production.Plans.DailyPlan",
                        l["Menu:DailyPlan"],
                        url: "/Production/Plans/Daily"
                    );
        // With the feature on, the daily, weekly and monthly links are gathered under a Plans
        // group, and each link needs its own permission. For example, a user granted only
        // Production.WeeklyPlan gets a group with one item. With the feature off, only the bare
        // daily link is offered, and it needs Production.Plan.
        if (await featureChecker.IsEnabledAsync("Ics.Production.EnableMonthlyWeeklyPlan"))
        {
            var group = new ApplicationMenuItem(
                                "Production.Plans",
                                l["Menu:Plans"],
                                icon: null
                            );
            if (await context.IsGrantedAsync("Production.Plan"))
            {
                group.AddItem(dailyPlan);
            }
            if (await context.IsGrantedAsync("Production.WeeklyPlan"))
            {
                group.AddItem(new ApplicationMenuItem(
                    "Production.Plans.WeeklyPlan",
                    l["Menu:WeeklyPlan"],
                    url: "/Production/Plans/Weekly"
                ));
            }
            if (await context.IsGrantedAsync("Production.MonthlyPlan"))
            {
                group.AddItem(new ApplicationMenuItem(
                    "Production.Plans.MonthlyPlan",
                    l["Menu:MonthlyPlan"],
                    url: "/Production/Plans/Monthly"
                ));
            }
            // A group with no granted items falls through to null instead of becoming an empty
            // submenu.
            if (group.Items.Count > 0)
            {
                return group;
            }
        }
        else
        {
            if (await context.IsGrantedAsync("Production.Plan"))
            {
                return dailyPlan;
            }
        }
        return null;
    }
}
