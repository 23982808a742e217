/*
 * Filter fields shared by list pages; the Display names are keys looked up in the production
 * localization resource.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Components;

public class BaseProductionComponentFilterInputViewModel
{
    [Display(Name = "ProductionComponentProjectId")]
    public Guid? ProjectId { get; set; }

    [Display(Name = "ProductionComponentNo")]
    public string No { get; set; }
}
