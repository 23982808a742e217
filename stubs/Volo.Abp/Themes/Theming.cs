// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI.Theming package: one plain theme with one layout.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theming;

public interface ITheme
{
    string GetLayout(string name);
}

public interface IThemeManager
{
    ITheme CurrentTheme { get; }
}

public class BasicTheme : ITheme
{
    public string GetLayout(string name) => "~/Themes/Basic/Application.cshtml";
}

public class ThemeManager : IThemeManager, ISingletonDependency
{
    public ITheme CurrentTheme { get; } = new BasicTheme();
}
