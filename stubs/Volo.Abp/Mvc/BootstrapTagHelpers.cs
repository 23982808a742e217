// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI.Bootstrap package: markers only, as the views are plain HTML.
using Microsoft.AspNetCore.Razor.TagHelpers;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form
{
    public class SelectItemsAttribute : Attribute
    {
        /// <summary>
        /// The name is dropped; ABP's attribute keeps it as ItemsListPropertyName.
        /// </summary>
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
