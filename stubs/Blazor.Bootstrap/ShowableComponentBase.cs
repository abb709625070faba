// Part of the Blazor.Bootstrap stand-in (the package is not served by NuGet here): what its Offcanvas
// and Modal share, hidden until ShowAsync and shown until HideAsync or their close button.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace BlazorBootstrap;

public abstract class ShowableComponentBase : ComponentBase
{
    protected bool IsShown { get; private set; }

    public Task ShowAsync() => SetShown(true);

    public Task HideAsync() => SetShown(false);

    private Task SetShown(bool shown)
    {
        IsShown = shown;
        return InvokeAsync(StateHasChanged);
    }

    protected void AddCloseButton(RenderTreeBuilder builder, int sequence)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "type", "button");
        builder.AddAttribute(2, "class", "btn-close");
        builder.AddAttribute(3, "aria-label", "Close");
        builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HideAsync));
        builder.AddContent(5, "×");
        builder.CloseElement();
        builder.CloseRegion();
    }
}
