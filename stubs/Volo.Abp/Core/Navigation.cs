// Stand-in for ABP's Volo.Abp.UI.Navigation package: menus from the registered contributors.
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.UI.Navigation;

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public static class StandardMenus
{
    public const string Main = "Main";
}

public class AbpNavigationOptions
{
    public List<IMenuContributor> MenuContributors { get; } = new();
}

public class ApplicationMenu(string name)
{
    public string Name { get; } = name;

    public List<ApplicationMenuItem> Items { get; } = new();

    public void AddItem(ApplicationMenuItem item) => Items.Add(item);

    public bool TryRemoveMenuItem(string name) => Items.RemoveAll(item => item.Name == name) > 0;
}

/// <summary>
/// This stub accepts icon and order but drops them, and items keep insertion order; ABP stores both
/// and sorts items by order.
/// </summary>
public class ApplicationMenuItem(string name, string displayName, string url = null, string icon = null, int order = 1000)
{
    public string Name { get; } = name;

    public string DisplayName { get; } = displayName;

    public string Url { get; } = url;

    public List<ApplicationMenuItem> Items { get; } = new();

    public void AddItem(ApplicationMenuItem item) => Items.Add(item);
}

public class MenuConfigurationContext(ApplicationMenu menu, IServiceProvider serviceProvider)
{
    public const string PermissionClaimType = "Permission";

    public ApplicationMenu Menu { get; } = menu;

    public IServiceProvider ServiceProvider { get; } = serviceProvider;

    public IStringLocalizer GetLocalizer<TResource>() => ServiceProvider.GetRequiredService<IStringLocalizer<TResource>>();

    /// <summary>
    /// This stub only looks for a Permission claim with this name on the current user, and gives
    /// false with no request; ABP asks its permission checker instead.
    /// </summary>
    public Task<bool> IsGrantedAsync(string name) => Task.FromResult(
        ServiceProvider.GetRequiredService<IHttpContextAccessor>().HttpContext?.User.HasClaim(PermissionClaimType, name) == true);
}

public interface IMenuManager
{
    Task<ApplicationMenu> GetAsync(string name);
}

public class MenuManager(IServiceProvider serviceProvider, IOptions<AbpNavigationOptions> options) : IMenuManager, ITransientDependency
{
    public async Task<ApplicationMenu> GetAsync(string name)
    {
        var context = new MenuConfigurationContext(new ApplicationMenu(name), serviceProvider);
        foreach (var contributor in options.Value.MenuContributors)
        {
            await contributor.ConfigureMenuAsync(context);
        }
        return context.Menu;
    }
}
