// Stand-in for Blazor.Bootstrap's Sidebar (the package is not served by NuGet here): its title, then
// the nav items of its data provider as links.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace BlazorBootstrap;

public enum IconName
{
    BootstrapFill,
    CheckCircleFill,
    HouseDoorFill,
    InputCursorText,
    LayoutSidebarInset,
    SegmentedNav
}

public class NavItem
{
    public string? Href { get; set; }
    public IconName IconName { get; set; }
    public string? Text { get; set; }
}

public class SidebarDataProviderRequest
{
    public SidebarDataProviderResult ApplyTo(IEnumerable<NavItem> data) => new() { Data = data };
}

public class SidebarDataProviderResult
{
    public IEnumerable<NavItem>? Data { get; init; }
}

public delegate Task<SidebarDataProviderResult> SidebarDataProviderDelegate(SidebarDataProviderRequest request);

public class Sidebar : ComponentBase
{
    private IEnumerable<NavItem> items = [];

    [Parameter] public string? Href { get; set; }
    /// <summary>
    /// IconName, here and on NavItem, is never rendered, unlike Blazor.Bootstrap's Sidebar, which
    /// draws an icon beside the brand and each link.
    /// </summary>
    [Parameter] public IconName IconName { get; set; }
    [Parameter] public string? Title { get; set; }
    [Parameter] public SidebarDataProviderDelegate? DataProvider { get; set; }

    protected override async Task OnParametersSetAsync()
    {
        if (DataProvider is not null)
        {
            items = (await DataProvider(new SidebarDataProviderRequest())).Data ?? [];
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "bb-sidebar");
        builder.OpenElement(2, "a");
        builder.AddAttribute(3, "class", "sidebar-brand");
        builder.AddAttribute(4, "href", Href);
        builder.AddContent(5, Title);
        builder.CloseElement();
        builder.OpenElement(6, "nav");
        foreach (var item in items)
        {
            builder.OpenElement(7, "a");
            builder.AddAttribute(8, "class", "nav-link");
            builder.AddAttribute(9, "href", item.Href);
            builder.AddContent(10, item.Text);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
    }
}
