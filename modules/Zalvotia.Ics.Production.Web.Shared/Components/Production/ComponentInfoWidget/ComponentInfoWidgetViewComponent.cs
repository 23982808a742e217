/*
 * Renders one component's details, loaded by id through the app service, using the view named by
 * the static ViewName.
 */
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Zalvotia.Ics.Production.Components;

namespace Zalvotia.Ics.Production.Web.Components.Production.ComponentInfoWidget;

public class ComponentInfoWidgetViewComponent : AbpViewComponent
{
    /// <summary>
    /// Static, so one assignment applies to every instance; when it is null, MVC uses the default
    /// view.
    /// </summary>
    public static string ViewName { get; set; }

    private readonly IProductionComponentAppService _service;

    public ComponentInfoWidgetViewComponent(IProductionComponentAppService service)
    {
        _service = service;
    }

    public async Task<IViewComponentResult> InvokeAsync(Guid componentId)
    {
        // GetAsync throws when the id matches no component.
        return View(ViewName, await _service.GetAsync(componentId));
    }
}
