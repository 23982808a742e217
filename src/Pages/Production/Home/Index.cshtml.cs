/*
 * Dashboard page model for authenticated users. On GET it loads the components in the
 * steam-curing-completed status, the project progress report and the component count report. It
 * exposes each as a property for the view. The three service calls are awaited one after another.
 */
using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.Components.Dtos;
using Zalvotia.Ics.Production.Reports;
using Zalvotia.Ics.Production.Reports.Dtos;
using Microsoft.AspNetCore.Authorization;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Home;

[Authorize]
public class IndexModel : ProductionPageModel
{
    public List<ProductionComponentDto> ComponentStateList { get; set; }
    public List<ProjectProgressDto> ProjectProgressList { get; set; }
    public ProductionComponentAllCountReportDto ComponentCountDto { get; set; }
    private readonly IProductionComponentAppService _componentService;
    private readonly IProductionReportAppService _reportService;
    public IndexModel(IProductionComponentAppService componentService, IProductionReportAppService reportService)
    {
        _componentService = componentService;
        _reportService = reportService;
    }
    public virtual async Task OnGetAsync()
    {
        // Only components in the SteamCuring_Completed status are requested here, not every
        // component.
        var list = await _componentService.GetListAsync(
            new ProductionComponentGetListInput() { Status = Enums.ProductionComponentRequestStatus.SteamCuring_Completed });
        ComponentStateList = list.Items.ToList();
        var reports = await _reportService.GetProjectProgressListAsync();
        ProjectProgressList = reports.Items.ToList();
        ComponentCountDto = await _componentService.GetCountReportListAsync();
    }
}
