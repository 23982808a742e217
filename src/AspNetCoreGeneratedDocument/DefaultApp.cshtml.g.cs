#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Components_Production_ComponentInfoWidget_DefaultApp), @"mvc.1.0.view", @"/Components/Production/ComponentInfoWidget/DefaultApp.cshtml")]

namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Threading.Tasks;
    using Zalvotia.Ics.Production.Components.Dtos;
    using Zalvotia.Ics.Production.Localization;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Localization;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Razor.Internal;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.Hosting;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Table;

    [RazorSourceChecksum("Sha256", "483b59754c60f661b200c697e81317145e7c23fcd54551ed4cfa1efb2105a27d", "/Components/Production/ComponentInfoWidget/DefaultApp.cshtml")]
    [RazorSourceChecksum("Sha256", "12f2ecf13ffdd45d83b0198a52d2bd0972c59a17dc4da1c61d0a1974ddec9fda", "/Components/Production/_ViewImports.cshtml")]
    [RazorCompiledItemMetadata("Identifier", "/Components/Production/ComponentInfoWidget/DefaultApp.cshtml")]
    [System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
    internal sealed class Components_Production_ComponentInfoWidget_DefaultApp : RazorPage<ProductionComponentDto>
    {
        private const string IdPrefix = "483b59754c60f661b200c697e81317145e7c23fcd54551ed4cfa1efb2105a27d";

        private static readonly TagHelperAttribute HeadWidthAttribute =
            new TagHelperAttribute("style", new HtmlString("width:8rem"), HtmlAttributeValueStyle.DoubleQuotes);

        private readonly TagHelperRunner tagHelperRunner = new TagHelperRunner();
        private TagHelperExecutionContext tagHelperExecutionContext;
        private TagHelperScopeManager backingScopeManager;
        private AbpTableStyleTagHelper tableStyleTagHelper;
        private AbpTableHeadScopeTagHelper tableHeadScopeTagHelper;

        private TagHelperScopeManager ScopeManager
        {
            get
            {
                if (backingScopeManager == null)
                {
                    backingScopeManager = new TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return backingScopeManager;
            }
        }

        [RazorInject]
        public IHtmlLocalizer<ProductionResource> L { get; private set; }

        [RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }

        [RazorInject]
        public IUrlHelper Url { get; private set; }

        [RazorInject]
        public IViewComponentHelper Component { get; private set; }

        [RazorInject]
        public IJsonHelper Json { get; private set; }

        [RazorInject]
        public IHtmlHelper<ProductionComponentDto> Html { get; private set; }

        public override async Task ExecuteAsync()
        {
            ProductionComponentDto viewModel = Model;
            WriteLiteral("\r\n<style>\r\n    .abp-widget-wrapper[data-widget-name=\"ComponentInfoWidget\"] .my-info-table {\r\n        width: 100%;\r\n    }\r\n\r\n        .abp-widget-wrapper[data-widget-name=\"ComponentInfoWidget\"] .my-info-table th, .abp-widget-wrapper[data-widget-name=\"ComponentInfoWidget\"] .my-info-table td {\r\n            border: solid 1px #999;\r\n            padding: 0.2rem;\r\n        }\r\n\r\n        .abp-widget-wrapper[data-widget-name=\"ComponentInfoWidget\"] .my-info-table th {\r\n            text-align: right;\r\n            font-weight: 400;\r\n        }\r\n\r\n            .abp-widget-wrapper[data-widget-name=\"ComponentInfoWidget\"] .my-info-table th::after {\r\n                content: ':';\r\n            }\r\n\r\n        .abp-widget-wrapper[data-widget-name=\"ComponentInfoWidget\"] .my-info-table td {\r\n            color: blue;\r\n        }\r\n</style>\r\n<h5>构件信息</h5>\r\n<table class=\"my-info-table\">\r\n    <tbody>\r\n        ");
            await RenderRowAsync("7106", "7398", "8997", "ProductionComponentProjectId", () => viewModel.ProjectName, true);
            WriteLiteral("\r\n        ");
            await RenderRowAsync("11260", "11553", "13059", "ProductionComponentNo", () => viewModel.No, false);
            WriteLiteral("\r\n        ");
            await RenderRowAsync("15314", "15607", "17115", "ProductionComponentPile", () => viewModel.Pile, false);
            WriteLiteral("\r\n        ");
            await RenderRowAsync("19372", "19665", "21181", "ProductionComponentStraddleType", () => viewModel.StraddleType, false);
            WriteLiteral("\r\n        ");
            await RenderRowAsync("23446", "23739", "25249", "ProductionComponentLength", () => viewModel.Length, false);
            WriteLiteral("\r\n        ");
            await RenderRowAsync("27508", "27801", "29309", "ProductionComponentYZHP", () => viewModel.YZHP, false);
            WriteLiteral("\r\n        ");
            await RenderRowAsync("31566", "31859", "33369", "ProductionComponentSJJXZH", () => viewModel.SJJXZH, false);
            WriteLiteral("\r\n        ");
            await RenderRowAsync("35628", "35921", "37431", "ProductionComponentSJJDZH", () => viewModel.SJJDZH, false);
            WriteLiteral("\r\n        ");
            await RenderRowAsync("39692", "39985", "41495", "ProductionComponentXBJZ", () => viewModel.XBJZ, false);
            WriteLiteral("\r\n        ");
            await RenderRowAsync("43754", "44047", "45559", "ProductionComponentRemark", () => viewModel.Remark, false);
            WriteLiteral("\r\n    </tbody>\r\n</table>");
        }

        private async Task RenderRowAsync(string rowId, string headId, string cellId, string labelKey, Func<object> value, bool fixedHeadWidth)
        {
            tagHelperExecutionContext = ScopeManager.Begin("tr", TagMode.StartTagAndEndTag, IdPrefix + rowId, async () =>
            {
                WriteLiteral("\r\n            ");
                tagHelperExecutionContext = ScopeManager.Begin("th", TagMode.StartTagAndEndTag, IdPrefix + headId, () =>
                {
                    WriteLiteral("\r\n                ");
                    Write(L[labelKey]);
                    WriteLiteral("\r\n            ");
                    return Task.CompletedTask;
                });
                tableHeadScopeTagHelper = CreateTagHelper<AbpTableHeadScopeTagHelper>();
                tagHelperExecutionContext.Add(tableHeadScopeTagHelper);
                if (fixedHeadWidth)
                {
                    tagHelperExecutionContext.AddHtmlAttribute(HeadWidthAttribute);
                }
                await RunTagHelpersAsync();
                WriteLiteral("\r\n            ");
                tagHelperExecutionContext = ScopeManager.Begin("td", TagMode.StartTagAndEndTag, IdPrefix + cellId, () =>
                {
                    WriteLiteral("\r\n                ");
                    Write(value());
                    WriteLiteral("\r\n            ");
                    return Task.CompletedTask;
                });
                tableStyleTagHelper = CreateTagHelper<AbpTableStyleTagHelper>();
                tagHelperExecutionContext.Add(tableStyleTagHelper);
                await RunTagHelpersAsync();
                WriteLiteral("\r\n        ");
            });
            tableStyleTagHelper = CreateTagHelper<AbpTableStyleTagHelper>();
            tagHelperExecutionContext.Add(tableStyleTagHelper);
            await RunTagHelpersAsync();
        }

        private async Task RunTagHelpersAsync()
        {
            await tagHelperRunner.RunAsync(tagHelperExecutionContext);
            if (!tagHelperExecutionContext.Output.IsContentModified)
            {
                await tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(tagHelperExecutionContext.Output);
            tagHelperExecutionContext = ScopeManager.End();
        }
    }
}
