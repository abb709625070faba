// Stand-in for Blazor.Bootstrap's Modal (the package is not served by NuGet here): hidden until
// ShowAsync, shown until HideAsync or its close button.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace BlazorBootstrap;

public class Modal : ComponentBase
{
    private bool isShown;

    [Parameter] public RenderFragment? HeaderTemplate { get; set; }
    [Parameter] public RenderFragment? BodyTemplate { get; set; }
    [Parameter] public RenderFragment? FooterTemplate { get; set; }

    public Task ShowAsync() => SetShown(true);

    public Task HideAsync() => SetShown(false);

    private Task SetShown(bool shown)
    {
        isShown = shown;
        return InvokeAsync(StateHasChanged);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "modal");
        builder.AddAttribute(2, "style", isShown ? "position:fixed;top:10%;left:10%;right:10%;background:#fff;border:1px solid #888;padding:0.5em;z-index:1055" : "display:none");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "modal-header");
        builder.AddContent(5, HeaderTemplate);
        builder.OpenElement(6, "button");
        builder.AddAttribute(7, "type", "button");
        builder.AddAttribute(8, "class", "btn-close");
        builder.AddAttribute(9, "aria-label", "Close");
        builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HideAsync));
        builder.AddContent(11, "×");
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "class", "modal-body");
        builder.AddContent(14, BodyTemplate);
        builder.CloseElement();
        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "class", "modal-footer");
        builder.AddContent(17, FooterTemplate);
        builder.CloseElement();
        builder.CloseElement();
    }
}
