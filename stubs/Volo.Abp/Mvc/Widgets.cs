// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI.Widgets package: the layout links the rendered widgets' files.
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.Widgets;

/// <summary>
/// This stub's attribute holds only the two file lists; ABP's also carries settings such as
/// RefreshUrl and RequiredPolicies.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class WidgetAttribute : Attribute
{
    public string[] StyleFiles { get; set; } = [];

    public string[] ScriptFiles { get; set; } = [];
}

public class WidgetViewComponentActivator : IViewComponentActivator
{
    public object Create(ViewComponentContext context)
    {
        var type = context.ViewComponentDescriptor.TypeInfo.AsType();
        if (type.GetCustomAttribute<WidgetAttribute>() is { } widget)
        {
            var items = context.ViewContext.HttpContext.Items;
            ((List<WidgetAttribute>)(items[typeof(WidgetAttribute)] ??= new List<WidgetAttribute>())).Add(widget);
        }
        var component = ActivatorUtilities.CreateInstance(context.ViewContext.HttpContext.RequestServices, type);
        if (component is ViewComponent viewComponent)
        {
            viewComponent.ViewComponentContext = context;
        }
        return component;
    }

    public void Release(ViewComponentContext context, object viewComponent)
    {
        (viewComponent as IDisposable)?.Dispose();
    }
}
