/*
 * Page model for the steam curing list page. GET does no work, and Filter only carries the
 * component filter inputs for the view.
 */
using Zalvotia.Ics.Production.Web.Pages.Production.Components;
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.Production.Web.Pages.Production.SteamCurings;

public class IndexModel : ProductionPageModel
{
    public BaseProductionComponentFilterInputViewModel Filter { get; set; } = default!;

    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
