/*
 * Page model for selecting out-storage components; the GET handler copies the query value t into
 * Type, which is an empty string when t is not supplied.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Production.Web.Pages.Production.Components;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Components.OutStorage.Select;

public class InexModel : ProductionPageModel
{
	public string Type { get; set; }
	public BaseProductionComponentFilterInputViewModel Filter { get; set; }

	public virtual async Task OnGetAsync(string t = "")
	{
		Type = t;
		await Task.CompletedTask;
	}
}
