// Stand-in for Blazor.Bootstrap's Modal (the package is not served by NuGet here): hidden until
// ShowAsync, shown until HideAsync or its close button.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace BlazorBootstrap;

public class Modal : ShowableComponentBase
{
    [Parameter] public RenderFragment? HeaderTemplate { get; set; }
    [Parameter] public RenderFragment? BodyTemplate { get; set; }
    [Parameter] public RenderFragment? FooterTemplate { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "modal");
        // Visibility is only this inline style, with no backdrop, unlike Blazor.Bootstrap, which
        // shows and hides the modal through Bootstrap's JavaScript.
        builder.AddAttribute(2, "style", IsShown ? "position:fixed;top:10%;left:10%;right:10%;background:#fff;border:1px solid #888;padding:0.5em;z-index:1055" : "display:none");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "modal-header");
        builder.AddContent(5, HeaderTemplate);
        AddCloseButton(builder, 6);
        builder.CloseElement();
        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "modal-body");
        builder.AddContent(9, BodyTemplate);
        builder.CloseElement();
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "modal-footer");
        builder.AddContent(12, FooterTemplate);
        builder.CloseElement();
        builder.CloseElement();
    }
}
