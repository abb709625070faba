/*
 * Lays out each page as a div holding a Blazor Bootstrap Sidebar beside a main area whose article
 * renders the routed Body. The sidebar gets its entries through SidebarDataProvider, which builds
 * a fixed nav list on the first request, keeps it in navItems, and lets each request shape that
 * list with ApplyTo.
 */
using BlazorBootstrap;
using Microsoft.AspNetCore.Components.Rendering;

namespace MtgCardKeeper.BlazorWasm.Archive;

public class HomeLayout2 : Microsoft.AspNetCore.Components.LayoutComponentBase
{
    /// <summary>
    /// Null until the sidebar first asks for data; after that it holds the cached list for the life
    /// of this layout instance.
    /// </summary>
    private IEnumerable<NavItem>? navItems;
    
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers 0 to 12 are fixed per call site so the renderer can match elements
        // between renders; keep each one constant and in increasing order.
        builder.OpenElement(0, "div");
          builder.AddAttribute(1, "class", "bb-page");
            
                builder.OpenComponent<Sidebar>(2);
                builder.AddComponentParameter(3, "Href", "/");
                builder.AddComponentParameter(4, "IconName", IconName.BootstrapFill);
                builder.AddComponentParameter(5, "Title", "Blazor Bootstrap");
                builder.AddComponentParameter(6, "DataProvider", new SidebarDataProviderDelegate(SidebarDataProvider));
                builder.CloseComponent();
            
            builder.AddMarkupContent(7, "\r\n\r\n    ");
            
            builder.OpenElement(8, "main");
                builder.AddMarkupContent(9, "<div class=\"bb-top-row px-4 d-flex justify-content-end\"><a href=\"https://docs.microsoft.com/aspnet/\" target=\"_blank\">About</a></div>\r\n\r\n        ");
                
                builder.OpenElement(10, "article");
                builder.AddAttribute(11, "class", "content px-4");
                    builder.AddContent(12, Body);
                builder.CloseElement();
            builder.CloseElement();

         builder.CloseElement();

    }

    async Task<SidebarDataProviderResult> SidebarDataProvider(SidebarDataProviderRequest request)
    {
        if (navItems is null)
        {
            navItems = GetNavItems();
        }

        // No real async work happens here; Task.FromResult only wraps the result to fit the
        // delegate's signature.
        return await Task.FromResult(request.ApplyTo(navItems));
    }

    IEnumerable<NavItem> GetNavItems()
    {
        navItems = new List<NavItem>()
        {
            new NavItem { Href = "/getting-started", IconName = IconName.HouseDoorFill, Text = "Getting Started" },
            new NavItem { Href = "/alerts", IconName = IconName.CheckCircleFill, Text = "Alerts" },
            new NavItem { Href = "/autocomplete", IconName = IconName.InputCursorText, Text = "Auto Complete" },
            new NavItem { Href = "/breadcrumb", IconName = IconName.SegmentedNav, Text = "Breadcrumb" },
            new NavItem { Href = "/sidebar", IconName = IconName.LayoutSidebarInset, Text = "Sidebar" },
        };

        return navItems;
    }
    
}
