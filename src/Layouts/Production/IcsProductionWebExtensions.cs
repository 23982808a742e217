/*
 * Extension methods on the ABP ITheme that return fixed app-relative Razor layout paths for list,
 * project and project component type pages; the theme argument is never read.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Theming;

namespace Zalvotia.Ics.Production.Web.Layouts.Production;

public static class IcsProductionWebExtensions
{
	public static string GetListApplicationLayout(this ITheme theme)
	{
		return "~/Layouts/Production/ListApplication.cshtml";
	}

	public static string GetProjectApplicationLayout(this ITheme theme)
	{
		return "~/Layouts/Production/ProjectApplication.cshtml";
	}
	
	public static string GetProjectComponentTypeApplicationLayout(this ITheme theme)
	{
		return "~/Layouts/Production/ProjectComponentTypeApplication.cshtml";
	}
}
