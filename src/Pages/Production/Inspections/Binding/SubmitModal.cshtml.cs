/*
 * Backs a modal that records a binding inspection for one component. GET prefills the form with
 * the component id, a Pass state and the current local time; POST maps the bound view model to a
 * create DTO and passes it to the binding inspection service.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Production.Components.Dtos;
using Zalvotia.Ics.Production.Enums;
using Zalvotia.Ics.Production.Inspections;
using Zalvotia.Ics.Production.Inspections.Dtos;
using Zalvotia.Ics.Production.Web.Pages.Production.Inspections.Binding.ViewModels;
using  Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Inspections.Binding;

public class SubmitModalModel : ProductionPageModel
{
    private readonly IProductionInspectionBindingAppService _service;
    
    [BindProperty]
    public SubmitProductionInspectionBindingViewModel ViewModel { get; set; }
    
    public ProductionComponentDto ComponentDto { get; set; }

    public SubmitModalModel(IProductionInspectionBindingAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync(Guid componentId)
    {
        ViewModel = new SubmitProductionInspectionBindingViewModel
        {
            ComponentId = componentId,
            State = ProductionInspectionState.Pass,
            RecordTime = DateTime.Now,
        };
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        // BindProperty fills ViewModel from the posted form before this runs, so the mapping sees
        // the user's edits rather than the GET defaults.
        await _service.CreateAsync(ObjectMapper.Map<SubmitProductionInspectionBindingViewModel, CreateProductionInspectionBindingDto>(ViewModel));
        // Responds with 204 and no body, so the modal's script receives no page to render.
        return NoContent();
    }
}
