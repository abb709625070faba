using Bunit;
using Microsoft.AspNetCore.Components;
using MtgCardKeeper.BlazorWasm.Archive;
using Xunit;

namespace MtgCardKeeper.Tests;

public class ArchiveComponentTests
{
    [Fact]
    public void HomeLayout2_lists_the_nav_items_of_its_data_provider_and_the_body()
    {
        using var context = new BunitContext();

        var layout = context.Render<HomeLayout2>(p => p.Add(l => l.Body, (RenderFragment)(b => b.AddContent(0, "Page body"))));

        // The links come from the sidebar's data provider, in its order, and the body fragment
        // lands in the layout's article element.
        Assert.Equal(["Getting Started", "Alerts", "Auto Complete", "Breadcrumb", "Sidebar"], layout.FindAll("nav a").Select(a => a.TextContent));
        Assert.Equal("/alerts", layout.FindAll("nav a")[1].GetAttribute("href"));
        Assert.Equal("Page body", layout.Find("article").TextContent);
    }

    [Fact]
    public void InheritComponentExample_drops_only_the_offcanvas_class_when_disabled()
    {
        using var context = new BunitContext();

        var withDefault = context.Render<InheritComponentExample>(p => p.Add(o => o.Class, "mine").Add(o => o.Size, BlazorBootstrap.OffcanvasSize.Large));
        var withoutDefault = context.Render<InheritComponentExample>(p => p.Add(o => o.EnableDefaultClass, false));

        // The class list reads offcanvas, then offcanvas-end from the default End placement, then
        // bb-offcanvas-lg from Size Large, and the user's class last.
        Assert.Equal("offcanvas offcanvas-end bb-offcanvas-lg mine", withDefault.Find("div").GetAttribute("class"));
        // Regular size adds no class, so disabling the default leaves only the placement class.
        Assert.Equal("offcanvas-end", withoutDefault.Find("div").GetAttribute("class"));
    }
}
