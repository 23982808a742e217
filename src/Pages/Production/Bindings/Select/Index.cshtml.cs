/*
 * Page model for the binding selection page; it exposes a component filter view model, and its GET
 * handler does nothing.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Production.Web.Pages.Production.Components;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Bindings.Select;

public class IndexModel : ProductionPageModel
{
	public BaseProductionComponentFilterInputViewModel Filter { get; set; }

	public virtual async Task OnGetAsync()
	{

		await Task.CompletedTask;
	}
}
