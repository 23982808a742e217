/*
 * Component selection page for binding inspections: the GET handler creates a new filter that
 * holds only the requested inspection type, using a subclass of the shared filter view model.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Production.Enums;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Inspections.Binding.Select;

public class InexModel:ProductionPageModel
{
	public ProductionComponentFilterInput Filter { get; set; }

	public virtual async Task OnGetAsync(ProductionInspectionType it)
	{
		Filter = new ProductionComponentFilterInput { InspectionType = it };
		await Task.CompletedTask;
	}
}

public class ProductionComponentFilterInput : Components.BaseProductionComponentFilterInputViewModel
{
	/// <summary>
	/// DynamicFormIgnore leaves this property out of ABP dynamic forms, so users cannot edit the
	/// inspection type.
	/// </summary>
	[DynamicFormIgnore]
	public ProductionInspectionType InspectionType { get; set; }
}
