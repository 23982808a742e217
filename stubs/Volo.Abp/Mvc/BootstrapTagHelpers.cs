// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI.Bootstrap package (not served here): the attributes and
// tag helpers this project names. The views here are plain HTML, so they only mark members.
using Microsoft.AspNetCore.Razor.TagHelpers;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form
{
    public class SelectItemsAttribute : Attribute
    {
        public SelectItemsAttribute(string itemsListPropertyName)
        {
        }
    }

    public class DynamicFormIgnoreAttribute : Attribute
    {
    }

    public class TextAreaAttribute : Attribute
    {
        public int Rows { get; set; }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Table
{
    public class AbpTableStyleTagHelper : TagHelper
    {
    }

    public class AbpTableHeadScopeTagHelper : TagHelper
    {
    }
}
