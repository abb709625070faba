// Stand-in for Blazor.Bootstrap's Offcanvas (the package is not served by NuGet here): hidden until
// ShowAsync, shown until HideAsync or its close button; no CSS framework behind it.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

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

public class Offcanvas : ShowableComponentBase
{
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

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", ClassNames);
        // Whatever Placement is, a shown panel here is pinned to the bottom by inline style,
        // unlike Blazor.Bootstrap, whose placement class and Bootstrap's CSS and JavaScript
        // position and show it.
        builder.AddAttribute(2, "style", IsShown ? "position:fixed;left:0;right:0;bottom:0;background:#fff;border-top:1px solid #888;padding:0.5em;z-index:1045" : "display:none");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "offcanvas-header");
        builder.OpenElement(5, "h5");
        builder.AddAttribute(6, "class", "offcanvas-title");
        builder.AddContent(7, Title);
        builder.CloseElement();
        AddCloseButton(builder, 8);
        builder.CloseElement();
        builder.OpenElement(9, "div");
        builder.AddAttribute(10, "class", "offcanvas-body");
        builder.AddContent(11, BodyTemplate);
        builder.CloseElement();
        builder.CloseElement();
    }
}
