/*
 * Builds a project dropdown widget. InvokeAsync fetches projects from the project service and
 * turns each into a select item, with the name as text and the id as value. It puts a blank entry
 * first, then renders the view with a model whose nullable ProjectId is bound to that list.
 */
using Zalvotia.Ics.ProjectManagement.Projects;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.Production.Web.Components.Production.ProductionProjectSelectInputWidget;

[Widget(
    StyleFiles = [ "/Components/Production/ProductionProjectSelectInputWidget/Default.cshtml.css" ],
    ScriptFiles = ["/Components/Production/ProductionProjectSelectInputWidget/Default.cshtml.js"]
    )]
public class ProductionProjectSelectInputWidgetViewComponent : AbpViewComponent
{
    private readonly IProjectInfoAppService _service;
    public ProductionProjectSelectInputWidgetViewComponent(IProjectInfoAppService service)
    {
        _service = service;
    }
    public async Task<IViewComponentResult> InvokeAsync()
    {
        var projects = await _service.GetAllListAsync("Default");
        // The id is written in string form so the selected value can bind back to the Guid?
        // ProjectId.
        List<SelectListItem> selectList = projects.Items.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
        // The empty first item lets the user leave the choice unset; with no projects the list
        // holds only this entry.
        selectList.Insert(0, new SelectListItem("", ""));
        return View("~/Components/Production/ProductionProjectSelectInputWidget/Default.cshtml",
            new ProductionProjectSelectInputWidgetViewModel() { ProjectItems = selectList }
            );
    }
}

public class ProductionProjectSelectInputWidgetViewModel
{
    [SelectItems(nameof(ProjectItems))]
    [Display(Name = "ProductionProjectSelectInputWidget")]
    public Guid? ProjectId { get; set; }
    public List<SelectListItem> ProjectItems { get; set; }
}
