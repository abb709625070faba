// Stand-in for Blazor.Bootstrap's Offcanvas (the package is not served by NuGet here): hidden until
// ShowAsync, shown until HideAsync or its close button; no CSS framework behind it.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace BlazorBootstrap;

public enum Placement
{
    Start,
    End,
    Top,
    Bottom
}

public enum OffcanvasSize
{
    Regular,
    Small,
    Large
}

public static class OffcanvasExtensions
{
    public static string ToOffcanvasPlacementClass(this Placement placement) => "offcanvas-" + placement.ToString().ToLowerInvariant();

    public static string ToOffcanvasSizeClass(this OffcanvasSize size) =>
        size == OffcanvasSize.Regular ? "" : "bb-offcanvas-" + (size == OffcanvasSize.Small ? "sm" : "lg");
}

public class Offcanvas : ComponentBase
{
    private bool isShown;

    [Parameter] public string? Title { get; set; }
    [Parameter] public Placement Placement { get; set; } = Placement.End;
    [Parameter] public OffcanvasSize Size { get; set; } = OffcanvasSize.Regular;
    [Parameter] public string? Class { get; set; }
    [Parameter] public RenderFragment? BodyTemplate { get; set; }

    protected virtual string ClassNames => BuildClassNames(Class, ("offcanvas", true), (Placement.ToOffcanvasPlacementClass(), true), (Size.ToOffcanvasSizeClass(), true));

    /// <summary>
    /// The classes whose condition holds, then the user's class, space-separated.
    /// </summary>
    protected static string BuildClassNames(string? userClass, params (string cssClass, bool when)[] cssClassList) =>
        string.Join(" ", cssClassList.Where(c => c.when && !string.IsNullOrEmpty(c.cssClass)).Select(c => c.cssClass).Append(userClass).Where(c => !string.IsNullOrWhiteSpace(c)));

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
        builder.AddAttribute(1, "class", ClassNames);
        builder.AddAttribute(2, "style", isShown ? "position:fixed;left:0;right:0;bottom:0;background:#fff;border-top:1px solid #888;padding:0.5em;z-index:1045" : "display:none");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "offcanvas-header");
        builder.OpenElement(5, "h5");
        builder.AddAttribute(6, "class", "offcanvas-title");
        builder.AddContent(7, Title);
        builder.CloseElement();
        builder.OpenElement(8, "button");
        builder.AddAttribute(9, "type", "button");
        builder.AddAttribute(10, "class", "btn-close");
        builder.AddAttribute(11, "aria-label", "Close");
        builder.AddAttribute(12, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HideAsync));
        builder.AddContent(13, "×");
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "offcanvas-body");
        builder.AddContent(16, BodyTemplate);
        builder.CloseElement();
        builder.CloseElement();
    }
}
